/*
 * Sets up the device for photometric-stereo light angle adjustment and writes light calibration
 * parameters worked out from a slant and two initial angles. SetTaskContext saves the current
 * settings into oldSettings for the caller to restore later. It then switches to Color3D mode with
 * command trigger and the operational hold state, and adds output channel bit 10. Start does not
 * need that context: it reads the device calibration, has the device fill it from the angles, and
 * writes it back.
 */
using System;
using ZendaLio;
using LorbeVan.Core.Utils;

namespace LorbeVan.Core
{
    /// <summary>
    /// 光度立体光源角度调整算法库：按倾角和初始角度计算光源校正参数并写入设备。
    /// </summary>
    public static class PhtLightAdjustmentLib
    {
        // 切换到任务配置：光度立体模式、软触发、运行状态，使SnapUtils能拍到光度立体图像
        public static void SetTaskContext(ZendaLio.BraveRio Device,
            out SettingsStructType oldSettings, out SettingsStructType newSettings)
        {
            DeviceUtils.CheckState(Device);

            oldSettings = SettingContextSwitchUtils.Save(Device, true);
            newSettings = Device.Settings;
            newSettings.BasicSettings.WorkingMode = new WorkingModeStructType
            {
                Mode = WorkingModeType.BraveRio_Mode_Color3D,
                IsRaw = 0,
            };
            // SlantAdvanced显示的归一化最大值(UniMax, 位10)通道
            newSettings.PhotometricSettings.OutputSetting.OutputChannelEnable |= 1 << 10;
            newSettings.BasicSettings.TriggerSource = TriggerSourceType.Command;
            newSettings.BasicSettings.HoldState = (byte)MPDeviceState.OPERATIONAL;
            // All changes reach the device in this one assignment; the edits above only touch the
            // local struct.
            Device.Settings = newSettings;
            ZendaLio.Utils.WaitUntilStandBy(Device, 50);
        }

        /// <summary>
        /// 由倾角和快速/标准模式初始角度计算光源校正参数并写入设备
        /// </summary>
        /// <exception cref="InvalidOperationException">The device could not compute the parameters.</exception>
        public static bool Start(ZendaLio.BraveRio Device, float slant, float angle0Fast, float angle0Std)
        {
            DeviceUtils.CheckState(Device);

            CalibrationStructType calib = Device.Calibration;
            // The call takes the angles first and the slant last, which is a different order from
            // Start's own parameters.
            if (!Device.SetCalibParmsForLightFromAngle(angle0Fast, angle0Std, slant, ref calib))
            {
                throw new InvalidOperationException("Set calibration parameters for light fail!");
            }
            Device.Calibration = calib;
            // Failure is reported by the exception above, so this path only ever returns true.
            return true;
        }
    }
}
