/*
 * Lets the user switch flat-field correction on or off and save the current frame as a gray or RGB
 * reference image. Init connects the window to the main form in three ways: checkbox changes go
 * out through OnFFCEnabledChanged to SetFFCEnabled, each data-frame update recomputes which save
 * buttons are enabled, and each successful save raises OnFFCConfigChanged so the main form reloads
 * its configuration. The save handlers read the main form's last frame and map its working mode to
 * channel indices. They then build a bitmap and write it to a path read from FFCConfig. Init has
 * to run before the buttons can do anything useful, and Dispose detaches the frame handler that
 * Init attached.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using LorbeVan.Core.Configs;
using LorbeVan.Core.Utils;
using ZendaLio;
using ZalmeTo;


namespace LorbeVan.ToolWindows
{
    /// <summary>
    /// FFC工具窗口 - 用于保存参考图像
    /// </summary>
    public partial class FFCToolWindow : MPGrayStyleForm , ILanguage
    {
        /// <summary>
        /// Kept as a field so Dispose can remove this exact delegate instance; a new lambda written
        /// there would not match, and the subscription would stay.
        /// </summary>
        private Action<ManagedDataFrameStruct> dataFrameHandler;
        /// <summary>
        /// Set only by Init. While it is null, button updates return early, and the save handlers
        /// end in their catch blocks with the generic failure message.
        /// </summary>
        private MainFrm mainFrm;
        private BraveRio m_Device = null;
        
        public BraveRio Device
        {
            get { return m_Device; }
            set { m_Device = value; }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public FFCToolWindow()
        {
            // 初始化组件
            InitializeComponent();
        }
        
        /// <summary>
        /// 初始化FFC窗口
        /// </summary>
        /// <param name="device">设备对象</param>
        /// <param name="form">主窗口</param>
        public void Init(BraveRio device, MainFrm form)
        {
            Device = device;
            mainFrm = form;
            
            // 主窗口重载功能
            if (mainFrm != null)
            {
                // These handlers are attached before LoadFFCEnabledState runs, so setting the
                // checkbox from configuration can already raise CheckedChanged and forward the
                // stored state to the main form.
                OnFFCConfigChanged += () => mainFrm.ReloadFFCConfiguration();
                OnFFCEnabledChanged += (enabled) =>
                {
                    mainFrm.SetFFCEnabled(enabled);
                    UpdateButtonsAvailability();
                };
                
                // 初始化FFC开关状态
                LoadFFCEnabledState();
                
                // 订阅数据帧更新事件
                dataFrameHandler = (dataFrame) => UpdateButtonsAvailability();
                // UpdateButtonsAvailability moves itself onto the UI thread, so this handler works
                // whichever thread raises the event.
                mainFrm.OnDataFrameUpdated += dataFrameHandler;
            }

            if (mainFrm != null)
            {
                // Registers the window, which implements ILanguage, with the main form's language
                // manager.
                mainFrm.LangManager.Add(this);
            }
            // 初始化语言界面文本
            ApplyLanguage();
            
            // 初始状态更新按钮
            UpdateButtonsAvailability();
        }
        
        /// <summary>
        /// 加载FFC启用状态
        /// </summary>
        private void LoadFFCEnabledState()
        {
            // A load failure is only logged. The checkbox then keeps its current state, and
            // nothing is forwarded to the main form.
            try
            {
                var appConfig = ApplicationConfig.Load();
                ffcEnabledCheckBox.Checked = appConfig.Process.FFC.Enable;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"加载FFC状态失败: {ex.Message}");
            }
        }
        
        #region 事件处理
        

        /// <summary>
        /// FFC开关状态改变事件处理
        /// </summary>
        private void FfcEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Raises OnFFCEnabledChanged only when the sender is a CheckBox, passing its new
                // checked state.
                var checkBox = sender as CheckBox;
                if (checkBox != null)
                {
                    OnFFCEnabledChanged?.Invoke(checkBox.Checked);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"FFC开关更改失败: {ex.Message}");
            }
        }

        /// <summary>
        /// 灰度另存为彩色复选框改变事件处理
        /// </summary>
        private void GraySaveAsColorCKB_CheckedChanged(object sender, EventArgs e)
        {
            UpdateButtonsAvailability();
        }
        
        #region UI状态更新
        
        /// <summary>
        /// 更新按钮可用状态
        /// </summary>
        private void UpdateButtonsAvailability()
        {
            // When called off the UI thread, the method reposts itself with BeginInvoke and
            // returns at once, so control properties are only touched on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(UpdateButtonsAvailability));
                return;
            }

            try
            {
                if (mainFrm == null || SaveGrayBtn == null || SaveColorBtn == null)
                    return;

                bool isDataSuitable = GetIsDataSuitableForFFCReference();
                bool graySaveAsColor = GraySaveAsColorCKB?.Checked ?? false;

                // 统一使用相同的按钮可用条件
                bool shouldEnableGraySave;
                // The gray button always follows isDataSuitable; the color button follows it only
                // while the checkbox is unchecked. Example: data suitable and checkbox checked
                // gives gray enabled and color disabled; data not suitable disables both.
                if (graySaveAsColor)
                {
                    // 灰度另存为彩色时，只禁用彩色保存按钮
                    shouldEnableGraySave = isDataSuitable;
                    SaveGrayBtn.Enabled = shouldEnableGraySave;
                    SaveColorBtn.Enabled = false;
                }
                else
                {
                    shouldEnableGraySave = isDataSuitable; 
                    SaveGrayBtn.Enabled = shouldEnableGraySave;
                    SaveColorBtn.Enabled = shouldEnableGraySave;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"更新按钮状态失败: {ex.Message}");
            }
        }
        
        /// <summary>
        /// 检查数据是否适合FFC参考
        /// </summary>
        private bool GetIsDataSuitableForFFCReference()
        {
            if (mainFrm == null) return false;
            
            try
            {
                // Any exception from the main form's property counts as "not suitable", so the
                // buttons end up disabled instead of the error escaping the event.
                return mainFrm.IsDataSuitableForFFCReference;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"检查数据适用性失败: {ex.Message}");
                return false;
            }
        }
        
        #endregion
        
        #region 保存功能
        
        /// <summary>
        /// 保存灰度图像按钮点击事件
        /// </summary>
        private void SaveGrayBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取当前数据帧
                var dataFrame = mainFrm.DataController.LastFrame.DataFrame;
                // The working mode decides which channel holds the gray image; see
                // GetGrayChannelIndex.
                WorkingModeType mode = dataFrame.FrameInfo.BasicSettings.WorkingMode.Mode;

                // 获取灰度通道索引
                int grayIndex = GetGrayChannelIndex(dataFrame, mode);
                if (grayIndex < 0)
                {
                    ShowError("当前工作模式不支持灰度图像保存");
                    return;
                }

                // Rejects an index past the end, e.g. 3 when the frame has channels 0 to 2, so
                // CreateGrayBitmap only receives an index of an existing channel.
                if (grayIndex >= dataFrame.Channel())
                {
                    ShowError("未找到有效的灰度通道");
                    return;
                }

                // 加载FFC配置
                var ffcConfig = FFCConfig.Load();

                // 检查是否需要保存为彩色图像
                bool saveAsColor = GraySaveAsColorCKB.Checked;

                // 创建图像
                System.Drawing.Bitmap bitmap = CreateGrayBitmap(dataFrame, grayIndex, saveAsColor);

                if (bitmap == null)
                {
                    ShowError("图像生成失败");
                    return;
                }

                // 确定保存路径
                string savePath = saveAsColor ? ffcConfig.Params.FlatFieldImagePath : ffcConfig.Params.flatFieldMonoImagePath;

                ImageUtils.SaveBitmap(bitmap, savePath);
                // 释放资源
                bitmap.Dispose();

                Console.WriteLine($"灰度图像保存成功: {(saveAsColor ? "24位彩色" : "8位灰度")} -> {savePath}");
                ShowSuccess("灰度图像保存成功");

                // 触发配置更改事件
                OnFFCConfigChanged?.Invoke();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"保存灰度图像失败: {ex.Message}");
                ShowError($"保存失败");
            }
        }
        
        /// <summary>
        /// 保存彩色图像按钮点击事件
        /// </summary>
        private void SaveColorBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // 获取当前数据帧
                var dataFrame = mainFrm.DataController.LastFrame.DataFrame;
                    WorkingModeType mode = dataFrame.FrameInfo.BasicSettings.WorkingMode.Mode;

                    // 获取RGB通道索引
                    int indexR, indexG, indexB;
                    // This returns true for every supported mode even when a content type is
                    // missing, so the indices are range-checked separately below.
                    if (!GetRGBChannelIndices(dataFrame, mode, out indexR, out indexG, out indexB))
                    {
                        ShowError("当前工作模式不支持彩色图像保存");
                        return;
                    }

                // 检查通道索引有效性
                int[] rgbIndices = { indexR, indexG, indexB };
                if (!AreValidChannelIndices(rgbIndices, dataFrame.Channel()))
                {
                    ShowError("当前工作模式不支持彩色图像保存");
                    return;
                }
                // 创建RGB图像
                System.Drawing.Bitmap bitmap = dataFrame.GetRGBBitmap(indexR, indexG, indexB);

                if (bitmap == null)
                {
                    ShowError("图像生成失败");
                    return;
                }

                // 加载FFC配置并保存图像
                var ffcConfig = FFCConfig.Load();
                // The target path is read from a freshly loaded FFCConfig on every save, not
                // cached in the window.
                ImageUtils.SaveBitmap(bitmap, ffcConfig.Params.FlatFieldImagePath);

                // 释放资源
                bitmap.Dispose();

                Console.WriteLine($"彩色图像保存成功: {mode} -> {ffcConfig.Params.FlatFieldImagePath}");
                ShowSuccess("彩色图像保存成功");

                // 触发配置更改事件
                OnFFCConfigChanged?.Invoke();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"保存彩色图像失败: {ex.Message}");
                ShowError($"保存失败");
            }
        }
        
        /// <summary>
        /// 获取灰度通道索引
        /// </summary>
        private int GetGrayChannelIndex(ManagedDataFrameStruct dataFrame, WorkingModeType mode)
        {
            // 使用 ManagedDataFrameStruct 的内置方法获取通道索引
            var channelSequence = dataFrame.FrameInfo.DataInfo.ChannelContentSequence;

            // Fluor is handled here and in GetRGBChannelIndices, so in that mode both the gray
            // save and the color save can proceed.
            switch (mode)
            {
                case WorkingModeType.SingleWave:
                    return channelSequence.GetContentIndex(ImageContentType.Mono);
                    
                case WorkingModeType.Fluor:
                    return channelSequence.GetContentIndex(ImageContentType.FluorMono);
                default:
                    return -1; // 不支持的灰度保存模式
            }
        }
        
        /// <summary>
        /// 获取RGB通道索引
        /// </summary>
        private bool GetRGBChannelIndices(ManagedDataFrameStruct dataFrame, WorkingModeType mode, 
            out int indexR, out int indexG, out int indexB)
        {
            // 使用 ManagedDataFrameStruct 的内置方法获取RGB通道索引
            var channelSequence = dataFrame.FrameInfo.DataInfo.ChannelContentSequence;
            // Preset to -1 so that, in unsupported modes, the out values are ones
            // AreValidChannelIndices would reject.
            indexR = indexG = indexB = -1;

            switch (mode)
            {
                case WorkingModeType.Polarized:

                    indexR = channelSequence.GetContentIndex(ImageContentType.PolarizedR);
                    indexG = channelSequence.GetContentIndex(ImageContentType.PolarizedG);
                    indexB = channelSequence.GetContentIndex(ImageContentType.PolarizedB);
                    return true;
                    
                case WorkingModeType.RGB:
                    indexR = channelSequence.GetContentIndex(ImageContentType.Red);
                    indexG = channelSequence.GetContentIndex(ImageContentType.Green);
                    indexB = channelSequence.GetContentIndex(ImageContentType.Blue);
                    return true;
                    
                case WorkingModeType.Fluor:
                    indexR = channelSequence.GetContentIndex(ImageContentType.FluorR);
                    indexG = channelSequence.GetContentIndex(ImageContentType.FluorG);
                    indexB = channelSequence.GetContentIndex(ImageContentType.FluorB);
                    return true;
                    
                default:
                    return false; // 不支持的RGB保存模式
            }
        }
        
        /// <summary>
        /// 检查通道索引是否有效
        /// </summary>
        private bool AreValidChannelIndices(int[] indices, int totalChannels)
        {
            // Example: {2,1,0} with 3 channels passes. {2,-1,0} or {3,1,0} fails at the first
            // out-of-range entry.
            foreach (int index in indices)
            {
                if (index < 0 || index >= totalChannels)
                    return false;
            }
            return true;
        }
        
        /// <summary>
        /// 创建灰度位图
        /// </summary>
        private System.Drawing.Bitmap CreateGrayBitmap(ManagedDataFrameStruct dataFrame, int grayIndex, bool saveAsColor)
        {
            // 使用 ManagedDataFrameStruct 的内置方法创建位图
            System.Drawing.Bitmap bitmap = dataFrame.GetGrayBitmap((byte)grayIndex);
            
            if (bitmap == null)
                return null;

            if (!saveAsColor)
                return bitmap;
            
            // 如果需要保存为彩色，转换为24位彩色图像
            System.Drawing.Bitmap colorBitmap = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            
            // DrawImage copies the source pixels into the 24bpp RGB target. The using block
            // disposes the Graphics before the source bitmap is released.
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(colorBitmap))
            {
                graphics.DrawImage(bitmap, 0, 0);
            }
            
            // The source is disposed here. The caller owns the returned bitmap and must dispose
            // it, as both save handlers do.
            bitmap.Dispose();
            return colorBitmap;
        }
        #endregion
        
        #region 用户提示
        
        /// <summary>
        /// 显示错误提示
        /// </summary>
        private void ShowError(string message)
        {
            MessageBox.Show(message, "失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        /// <summary>
        /// 显示成功提示
        /// </summary>
        private void ShowSuccess(string message)
        {
            // Only the success text goes through MPLanguage.Translate, so the Chinese literals
            // passed in act as translation keys; ShowError shows its text unchanged.
            MessageBox.Show(MPLanguage.Translate(message), "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 语言界面初始化
        /// </summary>
        public void ApplyLanguage()
        {
            // These texts replace the ones set by the designer. Invalidate then repaints the form
            // with the new texts.
            if (ffcEnabledCheckBox != null)
                ffcEnabledCheckBox.Text = MPLanguage.Translate("Enable FFC");
            if (GraySaveAsColorCKB != null)
                GraySaveAsColorCKB.Text = MPLanguage.Translate("Save Gray as RGB Ref");
            if (SaveGrayBtn != null)
                SaveGrayBtn.Text = MPLanguage.Translate("Save Gray Image");
            if (SaveColorBtn != null)
                SaveColorBtn.Text = MPLanguage.Translate("Save Color Image");
            this.tipsLbl.TipsText = MPLanguage.Translate("●Turn off FFC before capturing the reference image.");
            Invalidate();
        }
        #endregion
        
        #endregion

        #region 事件

        /// <summary>
        /// FFC配置更改事件
        /// </summary>
        public event Action OnFFCConfigChanged;

        /// <summary>
        /// FFC启用状态更改事件
        /// </summary>
        public event Action<bool> OnFFCEnabledChanged;

        #endregion
        
        #region 释放资源
        
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The main form's event is detached only on explicit disposal; afterwards the main
            // form no longer reaches this window through dataFrameHandler.
            if (disposing)
            {
                // 取消事件订阅
                if (mainFrm != null)
                {
                    mainFrm.OnDataFrameUpdated -= dataFrameHandler;
                }
            }
            base.Dispose(disposing);
        }
        
        #endregion
    }
}
