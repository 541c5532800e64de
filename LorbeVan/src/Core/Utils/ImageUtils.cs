using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LorbeVan.Core.Extention;
using ZendaLio;
using ZalmeTo;

namespace LorbeVan.Core.Utils
{
    public static class ImageUtils
    {
        /// <summary>
        /// 保存图像，格式由扩展名决定（未知扩展名按Bmp保存），目录不存在时自动创建
        /// </summary>
        public static void SaveBitmap(Bitmap bitmap, string path)
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            bitmap.Save(path, GetImageFormat(path));
        }

        private static ImageFormat GetImageFormat(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".png":
                    return ImageFormat.Png;
                case ".jpg":
                case ".jpeg":
                    return ImageFormat.Jpeg;
                case ".tif":
                case ".tiff":
                    return ImageFormat.Tiff;
                default:
                    return ImageFormat.Bmp;
            }
        }

        /// <summary>
        /// 用白平衡任务配置拍摄一帧，显示到displayBox并画出ROI，返回ROI的平均色彩。
        /// The shot is taken with AutoWhiteBalanceLib's task settings for lightType (3 channel raw, software
        /// trigger) keeping the device's current light settings, so the planes 0/1/2 are R/G/B; the
        /// settings before the shot are restored afterwards. An empty ROIRect means the whole frame.
        /// </summary>
        public static void UpdateDisplayBoxWithROI(BraveRio Device, MPDisplayer2D displayBox,
            LightSourceSelectionType lightType, out ByteColor avgColor)
        {
            ManagedDataFrameStruct dataFrame;

            SettingsStructType oldSettings = SettingContextSwitchUtils.Save(Device, true);
            try
            {
                SettingsStructType taskSettings = oldSettings;
                AutoWhiteBalanceLib.GetTaskDefaultSettingsByLightType(ref taskSettings, lightType, false, false);
                Device.Settings = taskSettings;
                ZendaLio.Utils.WaitUntilStandBy(Device, 50);
                SnapUtils.SnapManagedDataFrameStruct(Device, out dataFrame);
            }
            finally
            {
                SettingContextSwitchUtils.Restore(Device, false, oldSettings);
            }

            // 修正ROI参数并求ROI区域的平均色彩
            AutoWhiteBalanceLib.MakeROIParamValid(0, 0, dataFrame.Width(), dataFrame.Height());
            Rectangle roi = AutoWhiteBalanceLib.ROIRect;
            avgColor = dataFrame.GetRectAvgColor(roi);

            Bitmap bitmap = dataFrame.GetRGBBitmap(0, 1, 2);
            Action show = () =>
            {
                displayBox.Bitmap = bitmap;
                displayBox.PaintRectList = new List<Rectangle> { roi };
            };
            // Called from worker threads by the wizard pages, so the control is updated on its own thread.
            if (displayBox.InvokeRequired)
            {
                displayBox.BeginInvoke(show);
            }
            else
            {
                show();
            }
        }
    }
}
