/*
 * Hosts the main window of a camera-device client and drives each data frame from the device to
 * the display. Construction builds the display, control, data-controller and status-strip panels,
 * wires the device callbacks, registers every panel for language switching, and loads flat-field
 * (FFC) and colour-matrix (CCM) references from config files. Each frame enters DataHandler, which
 * can correct the colour or mono planes in place, optionally append WinGradient output, record the
 * frame as the last one seen, and pass it to the data controller and to OnDataFrameUpdated
 * subscribers. Menu handlers save or load frames, settings and snapshots, switch devices, cycle
 * full-screen layouts and open tool or wizard windows, most file actions first requiring the
 * device to be held.
 */
using LorbeVan.Core.Configs;
using ZendaLio;
using ZalmeTo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace LorbeVan
{
    public partial class MainFrm : Form, ILanguage
    {
        /// <summary>
        /// Single device handle created in InitDevice and shared with the control panel, the status
        /// strip and every tool or wizard window opened from the menus.
        /// </summary>
        protected BraveRio Device;
        public BraveRioDisplayPanel DisplayPanel;
        public BraveRioControlPanel ControlPanel;
        public BraveRioDataController DataController;
        protected MPStatusStrip MainStatusStrip;

        #region FFC Controls
        /// <summary>
        /// Gates colour FFC in DataHandler; the constructor always overwrites this start value from
        /// the config files, as do ReloadFFCConfiguration and DisableFFC.
        /// </summary>
        public bool isProcessFFCValid = true;
        /// <summary>
        /// Gates the mono FFC path in DataHandler, which also requires flatFieldImageMono to match
        /// the frame size before correcting.
        /// </summary>
        public bool isProcessFFCMonoValid = true;
        /// <summary>
        /// Colour FFC engine given its reference images by SetReferenceImage; public so tool
        /// windows receiving this form can reach it.
        /// </summary>
        public PslibNET.Ps.Process.FFC ffc = new PslibNET.Ps.Process.FFC();
        public PslibNET.Ps.Process.FFCMono ffcMono = new PslibNET.Ps.Process.FFCMono();
        /// <summary>
        /// Recomputed on every frame in DataHandler.
        /// </summary>
        public bool IsDataSuitableForFFCReference = false;// 用来判断当前显示的数据是否可以用于生成FFC参考图像
        /// <summary>
        /// Three-channel flat-field image read with load flag 1; the dark-current partner is only
        /// an empty image.
        /// </summary>
        public PslibNET.Ps.Image flatFieldImage;
        public PslibNET.Ps.Image darkCurrentImage;
        /// <summary>
        /// Single-channel flat-field reference read with load flag 0; its rows, columns and
        /// channels are compared with each mono plane before correcting it.
        /// </summary>
        public PslibNET.Ps.Image flatFieldImageMono;
        public PslibNET.Ps.Image darkCurrentImageMono;
        #endregion

        #region CCM Controls
        /// <summary>
        /// Gates CCM in DataHandler; set false unless the config is enabled, present and yields a
        /// matrix.
        /// </summary>
        public bool isProcessCCMValid = true;
        public PslibNET.Ps.Process.CCM ccm = new PslibNET.Ps.Process.CCM();
        private PslibNET.Ps.Image ccmMatrix;
        #endregion

        #region Language Manager
        /// <summary>
        /// Every ILanguage in this list has ApplyLanguage called by SetLanguage; the constructor
        /// adds the form and its three panels before the first language is set.
        /// </summary>
        public List<ILanguage> LangManager = new List<ILanguage>();
        #endregion

        #region Expansion: OnDataFrameUpdated
        /// <summary>
        /// Raised at the end of DataHandler with the frame as handed to the data controller, after
        /// any correction and WinGradient merge.
        /// </summary>
        public event Action<ManagedDataFrameStruct> OnDataFrameUpdated;
        #endregion

        /// <summary>
        /// Order matters here: the panels must exist before InitDevice, because the device log
        /// callback is ControlPanel.HandleLog, and the device must exist before it is handed to
        /// ControlPanel and the status strip.
        /// </summary>
        public MainFrm()
        {
            // Creates the designer controls, including the host panels the code below parents
            // into.
            InitializeComponent();

            // Layout is suspended while the three panels and the status strip are parented, and
            // resumed once language has been applied.
            SuspendLayout();
            
            // Init DisplayPanel
            DisplayPanel = new BraveRioDisplayPanel();
            // When the display panel applies settings they flow through
            // DisplayPanelApplySettingsHandler to both the control panel mirror and the device.
            DisplayPanel.ApplySettingsInDisplayCallBack = new BraveRioDisplayPanel.ApplySettingsInDisplayCallBackType(DisplayPanelApplySettingsHandler);
            DisplayPanel.Parent = DisplayPnl;
            DisplayPanel.Dock = DockStyle.Fill;

            // Init ControlPanel
            ControlPanel = new BraveRioControlPanel();
            ControlPanel.Parent = ControlPnl;
            ControlPanel.Dock = DockStyle.Fill;

            // Init DataController
            DataController = new BraveRioDataController();
            DataController.Parent = DataControllerPnl;
            DataController.Dock = DockStyle.Top;
            // The data controller pushes what it handles to the display panel, so frames reach the
            // screen through DataController.HandleData rather than directly.
            DataController.Displayer = DisplayPanel;

            // Init MainStatusStrip
            MainStatusStrip = new MPStatusStrip();
            MainStatusStrip.Parent = StatusPnl;
            MainStatusStrip.AutoSize = true;
            MainStatusStrip.Margin = new Padding(3, 4, 3, 4);
            MainStatusStrip.MaximumSize = new Size(5000, 26);
            MainStatusStrip.MinimumSize = new Size(200, 26);
            MainStatusStrip.Dock = DockStyle.Bottom;
            // Power warnings may arrive off the UI thread; HandlePowerWarning marshals them back
            // and debounces them with _powerWarningDisplayed.
            MainStatusStrip.SetPowerWarningCallback(HandlePowerWarning);

            // Init Device
            InitDevice();
            // Both consumers share the same device instance, so state changes they make are seen
            // everywhere.
            ControlPanel.Device = Device;
            MainStatusStrip.Device = Device;
            // Correct Event Binding
            ControlPanel.TimeStatistics.TimeLimitReached += CameraStatistics_TimeLimitReached;

            // Register Language
            LangManager.Add(this);
            LangManager.Add(DisplayPanel);
            LangManager.Add(ControlPanel);
            LangManager.Add(DataController);
            SetDefaultLanguage();

            // Init GlobalTranslate
            Core.Framework.MPGlobalTranslate.InitGlobalTranslationRes();

            ResumeLayout();

            // The image runtime is initialised before any reference image below is read or any
            // image object is created.
            PslibNET.Ps.Runtime.Init();// 初始化PS库运行时环境

            // Load FFC Configuration
            var appConfig = Core.Configs.ApplicationConfig.Load();

            // FFC is loaded only if enabled in the application config and its own config file
            // exists; any other outcome clears both FFC flags, so no stale reference is applied.
            if (appConfig.Process.FFC.Enable)
            {
                if (Core.Configs.FFCConfig.Exists())
                {
                    var ffcConfig = Core.Configs.FFCConfig.Load();// 读取本地保存的FFC配置文件

                    string flatFieldImagePath = ffcConfig.Params.FlatFieldImagePath;
                    string darkCurrentImagePath = ffcConfig.Params.DarkCurrentImagePath;
                    string flatFieldImagePathMono = ffcConfig.Params.flatFieldMonoImagePath;
                    string darkCurrentImagePathMono = ffcConfig.Params.darkCurrentMonoImagePath;

                    // A colour reference is used only if its path is non-empty and the file
                    // exists; the mono reference is judged separately, so either one can be active
                    // without the other.
                    if (!string.IsNullOrEmpty(flatFieldImagePath) && System.IO.File.Exists(flatFieldImagePath))
                    {
                        flatFieldImage = PslibNET.Ps.IO.ReadImage(flatFieldImagePath, 1);
                        darkCurrentImage = new PslibNET.Ps.Image();// 这里只需要创建一个空的图像对象即可
                        // The dark-current argument is an empty image, so correction uses only the
                        // flat-field reference.
                        ffc.SetReferenceImage(flatFieldImage, darkCurrentImage);
                        isProcessFFCValid = true;// 标记当前为有效FFC格式文件
                    }
                    else
                    {
                        isProcessFFCValid = false;
                    }

                    if (!string.IsNullOrEmpty(flatFieldImagePathMono) && System.IO.File.Exists(flatFieldImagePathMono))
                    {
                        flatFieldImageMono = PslibNET.Ps.IO.ReadImage(flatFieldImagePathMono, 0);
                        darkCurrentImageMono = new PslibNET.Ps.Image();// 这里只需要创建一个空的图像对象即可
                        ffcMono.SetReferenceImage(flatFieldImageMono, darkCurrentImageMono);
                        isProcessFFCMonoValid = true;// 标记当前为有效FFC格式文件
                    }
                    else
                    {
                        isProcessFFCMonoValid = false;
                    }
                }
                else
                {
                    isProcessFFCValid = false;
                    isProcessFFCMonoValid = false;// 如果FFC配置文件不存在，则标记为无效FFC格式文件
                }
            }
            else
            {
                isProcessFFCValid = false;
                isProcessFFCMonoValid = false;
            }

            if (appConfig.Process.CCM.Enable)
            {
                if (Core.Configs.CCMConfig.Exists())
                {
                    var ccmConfig = Core.Configs.CCMConfig.Load();// 读取本地保存的CCM配置文件
                    
                    // ToMatrix is checked for null here and called again below to get the array
                    // used.
                    bool isValid = (ccmConfig.Params != null  
                                    && ccmConfig.Params.ToMatrix() != null);
                    if (isValid) {
                        // 获取CCM矩阵
                        float[,] ccmMatrixArray = ccmConfig.Params.ToMatrix();
                        float exposureEV = ccmConfig.Params.ExposureEV;

                        // 用矩阵数组创建Image对象
                        PslibNET.Ps.Image ccmMatrixImage = PslibNET.Ps.Image.FromArray<float>(ccmMatrixArray);

                        // 创建CCM参考对象
                        ccm.SetCCMMatrix(ccmMatrixImage);
                        ccm.SetExposureEV(exposureEV);
                        isProcessCCMValid = true;
                    } else {
                        isProcessCCMValid = false;// 如果CCM配置文件加载失败
                    }
                    
                }
                else
                {
                    isProcessCCMValid = false;// 如果CCM配置文件不存在，则标记为无效CCM格式文件
                }
            }
            else
            {
                isProcessCCMValid = false;
            }

            // 初始化电源警告重置定时器
            _powerWarningResetTimer = new System.Windows.Forms.Timer();
            // 3000 ms after the timer is started, which happens only after the user closes the
            // power-warning dialog, the flag is cleared so a later warning can show again.
            _powerWarningResetTimer.Interval = 3000; // 3秒后重置，足够防止快速重复触发
            _powerWarningResetTimer.Tick += (s, e) => 
            {
                // The flag is reset with Interlocked because HandlePowerWarning tests it with
                // CompareExchange from the callback thread.
                System.Threading.Interlocked.Exchange(ref _powerWarningDisplayed, 0);
                _powerWarningResetTimer.Stop();
            };

        }

        /// <summary>
        /// Virtual so a derived form can build the device differently; it relies on ControlPanel
        /// already existing for the log callback.
        /// </summary>
        protected virtual void InitDevice()
        {
            Device = new BraveRio(LogMediaType.BraveRio_Log_File, 1, true);

            // Device log output, state changes, head packs and frames are each routed into this
            // form or its panels through these four callbacks.
            Device.SetLogCallBack(ControlPanel.HandleLog);

            Device.SetDeviceStateChangeCallBack(DeviceStateChangeHandler);
            Device.SetHeadPackCallBack(HeadPackHandler);
            Device.SetDataCallBack(DataHandler);
        }

        /// <summary>
        /// Shutdown releases the power-warning timer and any buffer from a loaded data file, then
        /// blocks in CloseSensor until the device reports closed, and only then closes the display
        /// panel and status strip.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 停止定时器防止内存泄漏
            if (_powerWarningResetTimer != null)
            {
                _powerWarningResetTimer.Stop();
                _powerWarningResetTimer.Dispose();
            }
            
            // LoadDataPtr is non-zero only after a successful LoadDataMnt_Click, which hands
            // ownership of that buffer to this form.
            if (LoadDataPtr != IntPtr.Zero) Utils.FreeBufferMemory(LoadDataPtr);

            CloseSensor();
            DisplayPanel.Close();
            MainStatusStrip.Close();
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            // LoadLogoImg returns the picture box's own image, so the SDK version text is drawn
            // onto the shown logo itself.
            Image img = LoadLogoImg();
            Graphics g = Graphics.FromImage(img);
            Font f = new Font("微软雅黑", 50, FontStyle.Regular, GraphicsUnit.Pixel);
            // Text is drawn at pixel (5, 315) with a 50-pixel font, coordinates in the logo
            // image's own pixels, not the picture box's.
            g.DrawString("  SDK V" + BraveRio.GetSDKVersion().ToString(), f, Brushes.White, 5, 315);
            LogoPcb.Image = img;
            f.Dispose();

            // Refresh paints the window before device discovery and opening block the UI thread.
            Refresh();

            // Find device
            Device.UpdateDeviceList();

            // Open device
            int DeviceCount = Device.GetDeviceCount();
            DeviceInfoStructType[] DeviceInfoList = null;
            // With zero devices the list stays null and both loops are skipped, so start-up
            // proceeds with no open device.
            if (DeviceCount > 0) DeviceInfoList = new DeviceInfoStructType[DeviceCount];
            for (int i = 0; i < DeviceCount; i++) DeviceInfoList[i] = Device.GetDeviceInfo(i);
            // Devices are tried in enumeration order and the first that OpenDevice accepts wins;
            // later ones are not opened.
            for (int i = 0; i < DeviceCount; i++) if (OpenDevice(DeviceInfoList[i])) break;

            // The field defaults make this first call take the last branch of FullScreenMnt_Click,
            // leaving a maximized, sizable window with m_IsFullScreen false.
            FullScreenMnt_Click(this, new EventArgs());
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even when a child control has
        /// focus; F6 is handled separately as the full-screen menu shortcut.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 flips the control panel's hold checkbox, whose own handlers act on the
                // device.
                ControlPanel.HoldCkb.Checked = !ControlPanel.HoldCkb.Checked;
            }
            else if (e.KeyCode == Keys.F7)
            {
                DataController.AddInputDataToBuffer();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Virtual so a derived form can provide another base image for the logo and version text.
        /// </summary>
        protected virtual Image LoadLogoImg()
        {
            return LogoPcb.Image;
        }

        /// <summary>
        /// Starts true so Save Data refuses until a frame arrives; LoadDataMnt_Click sets it again
        /// when it frees the buffer LastData points into.
        /// </summary>
        protected bool LastDataIsNull = true;
        /// <summary>
        /// Decides whether DataHandler passes settings to the data controller and whether a saved
        /// file is flagged as carrying settings.
        /// </summary>
        protected bool LastDataHasSetting;
        protected SettingsStructType LastDataSetting;
        /// <summary>
        /// Raw frame kept from the last DataHandler call; its Data pointer may be SDK-owned or,
        /// after a file load, point into LoadDataPtr.
        /// </summary>
        protected UnmanagedDataFrameStruct LastData;
        protected ManagedDataFrameStruct LastDataManaged;
        /// <summary>
        /// Buffer from Utils.LoadDataFrame, held until the next load or form close, where it is
        /// released with Utils.FreeBufferMemory.
        /// </summary>
        protected IntPtr LoadDataPtr = IntPtr.Zero;
        /// <summary>
        /// Serialises device-list refreshes from the drop-down and its timer with the
        /// auto-reconnect toggling around them.
        /// </summary>
        protected object updateDeviceLocker = new object();
        protected ProcessWinGradient processWinGradient = new ProcessWinGradient();
        /// <summary>
        /// Auto-reconnect is disabled while opening so a reconnect attempt cannot interfere, and
        /// re-enabled only after success; on failure the method returns with it still off.
        /// </summary>
        private bool OpenDevice(DeviceInfoStructType DeviceInfo)
        {
            Device.SetAutoReconnect(false);

            System.Threading.Thread.Sleep(10);
            if (!Device.Open(DeviceInfo))
            {
                return false;
            }

            Device.SetAutoReconnect(true);

            // Waits at most 20 polls of 50 ms, about 1 second, for the state to leave Closed, then
            // continues regardless.
            int cnt = 0;
            while (Device.DeviceState == DeviceStateType.DeviceState_Closed && cnt++ < 20) System.Threading.Thread.Sleep(50);

            // 检查设备所需最低SDK版本
            if (Device.CurrentDeviceInfo.MinimumSDKVersion > BraveRio.GetSDKVersion())
            {
                MessageBox.Show("Device required minimum SDK version is higher than current SDK version. Please use new version of SDK.");
            }
            else if (Device.CurrentDeviceInfo.FWVersion < 302.55f)
            {
                MessageBox.Show("Current SDK do not support FW version elder than 302.55.");
            }

            return true;
        }



        /// <summary>
        /// On close, time statistics are disabled before the panels are told about the state, then
        /// both the control panel and status strip receive every state.
        /// </summary>
        protected void DeviceStateChangeHandler(DeviceStateType DeviceState)
        {
            if (DeviceState == DeviceStateType.DeviceState_Closed)
            {
                ControlPanel.TimeStatistics.EnableStatistics(false);
            }
            ControlPanel.HandleDeviceStateChangeEvent(DeviceState);
            MainStatusStrip.HandleDeviceStateChangeEvent(DeviceState);
        }

        /// <summary>
        /// Head packs are fanned out to the control panel and status strip, in that order.
        /// </summary>
        protected void HeadPackHandler(HeadPackStructType HeadPack)
        {
            ControlPanel.HandleHeadPack(HeadPack);
            MainStatusStrip.HandleHeadPack(HeadPack);
        }

        /// <summary>
        /// Device list from the last menu refresh, compared by count and serial number to decide
        /// whether the menu needs rebuilding; null when no devices were found.
        /// </summary>
        DeviceInfoStructType[] LastUpdatedDeviceList;
        // Temp Var
        bool isFromLoad = false;

        // 电源警告显示标志
        private int _powerWarningDisplayed = 0;
        
        // 定时器用于重置标志
        private System.Windows.Forms.Timer _powerWarningResetTimer;

        /// <summary>
        /// Called from the device callback for live frames and directly from LoadDataMnt_Click for
        /// file frames; isFromLoad tells the two apart.
        /// </summary>
        protected unsafe void DataHandler(DataFormatType DataFormat, UnmanagedDataFrameStruct DataFrame)
        {
            // The raw frame is kept so Save Data can write it later with LastDataSetting.
            LastData = DataFrame; // 非托管

            // For live frames the current control-panel settings are recorded; for a loaded file
            // the settings read from the file were already set by LoadDataMnt_Click and must not
            // be overwritten.
            if (!isFromLoad)
            {
                LastDataHasSetting = true;
                LastDataSetting = ControlPanel.MirroredSettings;
            }
            LastDataIsNull = false;
            // Cleared each time so only the single frame that followed a load is treated as
            // loaded.
            isFromLoad = false;

            /* !!!!!!!!!!! 以下是托管数据 !!!!!!!!!!!
             * !!!!!!!!!! 注意内存安全      !!!!!!!!!!!
             */

            ManagedDataFrameStruct managedData = DataFrame.ToManaged();
            // Working mode picks which channel planes are corrected; modes not listed leave all
            // indexes at -1 and skip correction.
            WorkingModeType wm = managedData.FrameInfo.BasicSettings.WorkingMode.Mode;
            int height = managedData.Height();
            int width = managedData.Width();

            // 对当前数据进行处理
            double processTimeMs = 0;

            // 分通道图像节点
            int RawNodeR = -1;
            int RawNodeG = -1;
            int RawNodeB = -1;
            // mono模式的灰度信息节点
            int MonoIndex = -1;

            // Colour modes fill the three RGB plane indexes, Mono2DWhite fills only the mono
            // index, and Mono fills both, with the three gray planes taking the R, G and B slots.
            switch (wm)
            {
                case WorkingModeType.BraveRio_Mode_Mono2DWhite:
                    MonoIndex = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_Grayscale);
                    break;
                case WorkingModeType.BraveRio_Mode_Color3D:
                    RawNodeR = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_R);
                    RawNodeG = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_G);
                    RawNodeB = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_B);
                    break;
                case WorkingModeType.BraveRio_Mode_Color:
                    RawNodeR = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_R_Raw);
                    RawNodeG = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_G_Raw);
                    RawNodeB = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_B_Raw);
                    break;
                case WorkingModeType.BraveRio_Mode_Mono:
                    MonoIndex = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_Grayscale_Raw);
                    RawNodeR = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_Gray_A);
                    RawNodeG = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_Gray_B);
                    RawNodeB = managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_Gray_C);
                    break;
            }
            // True only when neither FFC path is active, meaning frames shown have not passed
            // through either FFC correction below.
            IsDataSuitableForFFCReference = (!isProcessFFCValid && !isProcessFFCMonoValid);

            // All three plane indexes must be found; if any is -1, colour FFC and CCM are both
            // skipped for this frame.
            if (RawNodeR != -1 && RawNodeG != -1 && RawNodeB != -1)
            {
                // The managed array is pinned so its address stays fixed while the image objects
                // wrap it; the pointers are valid only inside this block.
                fixed (byte* p = managedData.Data) {
                    /*
                    * 这里利用了非托管的内存缓冲区
                    * 将这个内存地址传递给ps.Image
                    * 这样就创建出了一个非托管的内存缓冲区
                    */
                    byte* ptrR = p + RawNodeR * height * width;
                    byte* ptrG = p + RawNodeG * height * width;
                    byte* ptrB = p + RawNodeB * height * width;
                    // Each image wraps its plane in place as 8-bit single channel, so CopyTo into
                    // it rewrites the frame data itself.
                    PslibNET.Ps.Image r = new PslibNET.Ps.Image(height, width, PslibNET.Ps.Types.MatType.PS_8UC1, (IntPtr)ptrR);
                    PslibNET.Ps.Image g = new PslibNET.Ps.Image(height, width, PslibNET.Ps.Types.MatType.PS_8UC1, (IntPtr)ptrG);
                    PslibNET.Ps.Image b = new PslibNET.Ps.Image(height, width, PslibNET.Ps.Types.MatType.PS_8UC1, (IntPtr)ptrB);


                    // 执行FFC计算
                    if (isProcessFFCValid)
                    {
                        DateTime _ATS_start = DateTime.Now;

                        PslibNET.Ps.Image dst_r = new PslibNET.Ps.Image();
                        PslibNET.Ps.Image dst_g = new PslibNET.Ps.Image();
                        PslibNET.Ps.Image dst_b = new PslibNET.Ps.Image();
                        // Results go to separate output images first and are then copied back onto
                        // the wrapped planes.
                        ffc.ProcessSplitChannels(r, g, b, dst_r, dst_g, dst_b);

                        // 将FFC计算结果写回到原图像数据中
                        dst_r.CopyTo(r);
                        dst_g.CopyTo(g);
                        dst_b.CopyTo(b);

                        DateTime _ATS_end = DateTime.Now;

                        // 计算时间差并显示结果
                        TimeSpan timeDiff = _ATS_end - _ATS_start;
                        Console.WriteLine($"FFC计算耗时: {timeDiff.TotalMilliseconds} ms");
                        // Each stage adds its elapsed milliseconds to processTimeMs, which the
                        // display panel receives once all stages are done.
                        processTimeMs += timeDiff.TotalMilliseconds;
                    }

                    // CCM runs after FFC and so works on the already flat-field-corrected planes
                    // when both are enabled.
                    if (isProcessCCMValid)
                    {
                        DateTime _ATS_start = DateTime.Now;
                        PslibNET.Ps.Image dst_r = new PslibNET.Ps.Image();
                        PslibNET.Ps.Image dst_g = new PslibNET.Ps.Image();
                        PslibNET.Ps.Image dst_b = new PslibNET.Ps.Image();
                        ccm.ProcessSplitChannels(r, g, b, dst_r, dst_g, dst_b);
                        // 将CCM计算结果写回到原图像数据中
                        dst_r.CopyTo(r);
                        dst_g.CopyTo(g);
                        dst_b.CopyTo(b);
                        DateTime _ATS_end = DateTime.Now;
                        // 计算时间差并显示结果
                        TimeSpan timeDiff = _ATS_end - _ATS_start;
                        Console.WriteLine($"CCM计算耗时: {timeDiff.TotalMilliseconds} ms");
                        processTimeMs += timeDiff.TotalMilliseconds;
                    }
                }

            }

            // mono数据节点，仅执行FFC处理
            if (MonoIndex != -1)
            {
                // Mono correction requires its own FFC flag and runs independently of the colour
                // branch.
                if (isProcessFFCMonoValid)
                {
                    fixed (byte* p = managedData.Data)
                    {
                        /*
                        * 这里利用了非托管的内存缓冲区
                        * 将这个内存地址传递给ps.Image
                        * 这样就创建出了一个非托管的内存缓冲区
                        */
                        byte* ptr = p + MonoIndex * height * width;
                        PslibNET.Ps.Image mono = new PslibNET.Ps.Image(height, width, PslibNET.Ps.Types.MatType.PS_8UC1, (IntPtr)ptr);
                        // The wrapped plane must match the mono reference in rows, columns and
                        // channels; otherwise an error box is shown and the plane is left
                        // uncorrected.
                        if (mono.Rows() == flatFieldImageMono.Rows() && mono.Cols() == flatFieldImageMono.Cols() && mono.Channels() == flatFieldImageMono.Channels())
                        {
                            DateTime _ATS_start = DateTime.Now;
                            PslibNET.Ps.Image mono_dst = new PslibNET.Ps.Image();
                            // Output goes to a separate image and is copied back so the original
                            // frame bytes are replaced.
                            ffcMono.Process(mono, mono_dst);
                            // 将FFC计算结果写回到原图像数据中
                            mono_dst.CopyTo(mono);
                            DateTime _ATS_end = DateTime.Now;
                            // 计算时间差并显示结果
                            TimeSpan timeDiff = _ATS_end - _ATS_start;
                            Console.WriteLine($"FFCMono计算耗时: {timeDiff.TotalMilliseconds} ms");
                            processTimeMs += timeDiff.TotalMilliseconds;
                        }
                        else
                        {
                            MessageBox.Show(ZalmeTo.MPLanguage.Translate("FFC Error: Input image size must match flat field image size"), ZalmeTo.MPLanguage.Translate("Tip"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            

            // 供给wingradient进行执行
            if (
                // 可以检查一下此时自适应WG是否开启（建议检查，避免计算量浪费）
                managedData.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.BraveRio_Mode_Mono &&
                ControlPanel.EnableDefWingradient &&
                // 数据不带条纹
                managedData.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_RawStripeImage) == -1 &&
                managedData.FrameInfo.BasicSettings.WorkingMode.IsRaw == 0
                )
            {
                // WinGradient runs only for non-raw Mono frames without a raw stripe plane and
                // only when the control panel enables it; validity is checked on the copied params
                // before Mode is replaced.
                WinGradientParamStruct wingradientparam = ControlPanel.WinGradientParam;
                bool needProcess = false;
                if (wingradientparam.IsValid() == true) { needProcess = true; }
                // Mode comes from LastDataSetting, which for a live frame was just copied from the
                // control panel and for a loaded file holds the file's settings.
                wingradientparam.Mode = (int)LastDataSetting.DeflectometrySettings.AlgorithmMode;
                // 这里判断wg算法是否开启
                if (needProcess)
                {
                    DateTime _ATS_start = DateTime.Now;
                    /* 0.set a new dataframe for wingradient;
                     * 1.Call wingradient process() to sent out the wingradient data;
                     * 2.Copy to merge two DataFrames togethor.
                     */
                    UnmanagedDataFrameStruct wingradientDataframe = new UnmanagedDataFrameStruct();

                    // Output frame declares three data planes with all content slots cleared, for
                    // the process call to fill.
                    wingradientDataframe.FrameInfo.DataInfo.DataNumber = 3;
                    wingradientDataframe.FrameInfo.DataInfo.ChannelContentSequence.Clear();// 清空三个插槽

                    // Three planes of width*height bytes are allocated in unmanaged memory as the
                    // output buffer.
                    IntPtr ptr = Marshal.AllocHGlobal(managedData.Width() * managedData.Height() * 3);
                    wingradientDataframe.Data = (byte*)ptr;
                    // Runs on the raw frame DataFrame, not on managedData, so it does not see the
                    // FFC or CCM results written above.
                    bool result = processWinGradient.Process(ref DataFrame, ref wingradientDataframe, wingradientparam);
                    DateTime _ATS_end = DateTime.Now;
                    TimeSpan timeDiff = _ATS_end - _ATS_start;
                    Console.WriteLine($"WinGradient计算耗时: {timeDiff.TotalMilliseconds} ms");
                    processTimeMs += timeDiff.TotalMilliseconds;
                    if (result)
                    {
                        var managedData2 = wingradientDataframe.ToManaged();
                        // On success the WinGradient planes are converted and merged into the
                        // frame that will be handed on; on failure the frame is handed on
                        // unchanged.
                        managedData = Utils.MergeDataFrames(managedData, managedData2);
                    }
                    if (ptr != IntPtr.Zero)
                    {
                        // The output buffer is released after the merge and its pointer cleared
                        // from the output frame.
                        Marshal.FreeHGlobal(ptr);
                        ptr = IntPtr.Zero;
                        wingradientDataframe.Data = null;
                    }
                }
            }

            // Total post-processing time is truncated to whole milliseconds.
            DisplayPanel.PostProcessTime = (int)processTimeMs;

            LastDataManaged = managedData;
            // Without settings the frame goes alone; otherwise with the recorded settings and a
            // true flag.
            if (!LastDataHasSetting) DataController.HandleData(managedData);
            else DataController.HandleData(managedData, LastDataSetting, true);

            // Bypass the OnDataFrameUpdated event to self-subscribe events
            OnDataFrameUpdated?.Invoke(LastDataManaged);

            // Call DoEvents() to handle other UI events functionality in time
            Application.DoEvents();
            // Application.DoEvents lets queued UI messages run before the next frame; GC.Collect
            // then runs a full collection once per frame.
            GC.Collect();
        }


        #region UIs Actions

        /// <summary>
        /// Display-panel settings are mirrored into the control panel before being written to the
        /// device.
        /// </summary>
        private void DisplayPanelApplySettingsHandler(object Sender, SettingsStructType Settings)
        {
            ControlPanel.MirroredSettings = Settings;
            Device.Settings = Settings;
        }

        private void deviceToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Opening the Device menu forces a rebuild, then the 300 ms timer keeps polling while
            // the menu stays open; closing it stops the timer.
            UpdateDeviceList(true);
            DeviceListUpdateTmr.Enabled = true;
        }

        private void deviceToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            DeviceListUpdateTmr.Enabled = false;
        }

        private void DeviceListUpdateTmr_Tick(object sender, EventArgs e)
        {
            UpdateDeviceList(false);
        }

        /// <summary>
        /// Refreshes the SDK device list and rebuilds the menu entries only if the set of devices
        /// changed or ForceRefresh is set.
        /// </summary>
        private void UpdateDeviceList(bool ForceRefresh = false)
        {
            int DeviceCount = 0;
            // Auto-reconnect is paused around enumeration and resumed afterwards, all under the
            // lock so overlapping refreshes don't interleave the toggles.
            lock (updateDeviceLocker)
            {
                Device.SetAutoReconnect(false);
                System.Threading.Thread.Sleep(10);
                Device.UpdateDeviceList();
                DeviceCount = Device.GetDeviceCount();
                Device.SetAutoReconnect(true);
            }

            bool NeedNotRefresh = true;
            // A rebuild is needed unless the previous list was empty and there are still none, or
            // the counts match; with two devices before and three now this sets false at once.
            if (!(LastUpdatedDeviceList == null && DeviceCount == 0) && !(LastUpdatedDeviceList != null && DeviceCount == LastUpdatedDeviceList.Length)) NeedNotRefresh = false;
            else
            {
                // With matching counts, any serial number differing at the same index marks the
                // list as changed; with no devices the loop does not run.
                for (int i = 0; i < DeviceCount; i++)
                {
                    if (LastUpdatedDeviceList[i].DeviceSerialNumber != Device.GetDeviceInfo(i).DeviceSerialNumber)
                    {
                        NeedNotRefresh = false;
                        break;
                    }
                }
            }

            if (!NeedNotRefresh || ForceRefresh)
            {
                // Only items carrying a Tag are device entries, so the No Device item, the
                // separator and Close survive; i is stepped back because removal shifts later
                // items down.
                for (int i = 0; i < deviceToolStripMenuItem.DropDownItems.Count; i++)
                {
                    if (deviceToolStripMenuItem.DropDownItems[i].Tag != null)
                    {
                        deviceToolStripMenuItem.DropDownItems.Remove(deviceToolStripMenuItem.DropDownItems[i]);
                        --i;
                    }
                }

                if (DeviceCount == 0)
                {
                    // No Device is shown only when the list is empty, and LastUpdatedDeviceList
                    // goes back to null to match the comparison above.
                    LastUpdatedDeviceList = null;
                    NoDeviceMnt.Visible = true;
                }
                else
                {
                    LastUpdatedDeviceList = new DeviceInfoStructType[DeviceCount];
                    NoDeviceMnt.Visible = false;
                }

                for (int i = 0; i < DeviceCount; i++)
                {
                    DeviceInfoStructType DeviceInfo = Device.GetDeviceInfo(i);
                    ToolStripMenuItem DeviceItemMnt = new ToolStripMenuItem(DeviceInfo.DeviceName + "  " + DeviceInfo.DeviceSerialNumber);
                    DeviceItemMnt.Tag = DeviceInfo;
                    DeviceItemMnt.Click += new EventHandler(DeviceItemMnt_Click);
                    // The currently open device is checked, matched by serial number.
                    if (Device.CurrentDeviceInfo.DeviceSerialNumber == DeviceInfo.DeviceSerialNumber) DeviceItemMnt.Checked = true;
                    LastUpdatedDeviceList[i] = DeviceInfo;
                    // Inserting at i puts device entries first, ahead of No Device, the separator
                    // and Close.
                    deviceToolStripMenuItem.DropDownItems.Insert(i, DeviceItemMnt);
                }
            }
        }

        /// <summary>
        /// The clicked entry is checked before opening is attempted; its Tag holds the device info
        /// stored by UpdateDeviceList.
        /// </summary>
        private void DeviceItemMnt_Click(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).Checked = true;
            if (!OpenDevice((DeviceInfoStructType)((ToolStripMenuItem)sender).Tag)) MessageBox.Show("Open device failed");
        }

        /// <summary>
        /// Auto-reconnect is disabled first so the device does not reopen itself after the close.
        /// </summary>
        private void CloseSensor()
        {
            Device.SetAutoReconnect(false);

            // Hold is requested and the device closed on a worker task; a failure to set hold is
            // ignored and the close is still attempted.
            System.Threading.Tasks.Task Task = new System.Threading.Tasks.Task(() =>
            {
                try
                {
                    BasicSettingsStructType BasicSettings = Device.BasicSettings;
                    BasicSettings.HoldState = 1;
                    Device.BasicSettings = BasicSettings;
                }
                catch (Exception) { }
                Device.Close();
            });
            Task.Start();

            // The UI thread pumps messages every 100 ms while waiting so state-change callbacks
            // keep being handled; it returns only once the device reports Closed.
            while (Device.DeviceState != DeviceStateType.DeviceState_Closed)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Returns false only when a device is open and not held; with no device or a closed one,
        /// file operations are allowed.
        /// </summary>
        private bool CheckConfiguredDeviceStatus()
        {
            if (Device != null && Device.DeviceState != DeviceStateType.DeviceState_Closed && Device.HoldState == 0)
            {
                MessageBox.Show(ZalmeTo.MPLanguage.Translate("Please hold the device before doing any file operation"));
                return false;
            }
            return true;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseSensor();
        }

        private void ExitMnt_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoadSettingMnt_Click(object sender, EventArgs e)
        {
            OpenFileDialog Open = new OpenFileDialog();
            Open.Filter = "MP Setting File|*.mphdcset";
            Open.FileName = "Hdc_Settings.mphdcset";
            if (Open.ShowDialog() != DialogResult.OK) return;
            try
            {
                // Settings are loaded only into an open device; with none open the chosen file is
                // ignored and no message appears.
                if (Device != null && Device.DeviceState != DeviceStateType.DeviceState_Closed)
                {
                    Device.LoadDeviceSettingsFromFile(Open.FileName);
                    // The control panel reloads its view from the device after the file is
                    // applied.
                    ControlPanel.UpdateInfo();
                    MessageBox.Show(MPLanguage.Translate("Setting file loaded successfully."));
                }
            }
            catch (Exception)
            {
                MessageBox.Show(MPLanguage.Translate("Setting file load failed."));
            }
        }

        private void SaveSettingMnt_Click(object sender, EventArgs e)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "MP Setting File|*.mphdcset";
            Save.FileName = "Hdc_Settings.mphdcset";
            if (Save.ShowDialog() != DialogResult.OK) return;

            try
            {
                Device.SaveDeviceSettingsToFile(Save.FileName);
                MessageBox.Show(MPLanguage.Translate("Setting file saved successfully."));
            }
            catch
            {
                MessageBox.Show(MPLanguage.Translate("Setting file save failed."));
            }
        }

        private void SaveDataMnt_Click(object sender, EventArgs e)
        {
            bool result = false;
            // Refuses while the device runs unheld, then requires at least one frame since
            // start-up or since the last freed load buffer.
            if (!CheckConfiguredDeviceStatus()) return;
            if (LastDataIsNull)
            {
                MessageBox.Show("No data can be saved");
            }
            else
            {
                SaveFileDialog Save = new SaveFileDialog();
                Save.Filter = "MP Data File|*.mphdcdat";
                Save.FileName = "Hdc_DataExport.mphdcdat";
                if (Save.ShowDialog() != DialogResult.OK) return;

                // Settings are copied into a temporary unmanaged buffer for the save call and
                // released right after.
                IntPtr SettingBufferPtr = Marshal.AllocHGlobal(Marshal.SizeOf(ControlPanel.MirroredSettings));
                Marshal.StructureToPtr(LastDataSetting, SettingBufferPtr, true);
                // The flag byte records whether the settings block is meaningful, 1 for yes and 0
                // for no.
                result = Utils.SaveDataFrame(LastData, Save.FileName, LastDataHasSetting ? (byte)1 : (byte)0, SettingBufferPtr);
                Marshal.FreeHGlobal(SettingBufferPtr);

                if (result) MessageBox.Show(MPLanguage.Translate("Data exported successfully"));
                else MessageBox.Show(MPLanguage.Translate("Data export failed"));
            }
        }

        private unsafe void LoadDataMnt_Click(object sender, EventArgs e)
        {
            UnmanagedDataFrameStruct LoadData = new UnmanagedDataFrameStruct();
            // The held-device check runs before the dialog, so nothing is freed or changed when it
            // fails.
            if (!CheckConfiguredDeviceStatus()) return;
            OpenFileDialog Open = new OpenFileDialog();
            Open.Filter = "MP Data File|*.mphdcdat";
            Open.FileName = "Hdc_DataExport.mphdcdat";
            if (Open.ShowDialog() != DialogResult.OK) return;

            // Any earlier loaded buffer is freed before loading a new one; if the last frame still
            // points into it, LastDataIsNull is set so Save Data cannot write from freed memory.
            if (LoadDataPtr != IntPtr.Zero)
            {
                if ((IntPtr)LastData.Data == LoadDataPtr) LastDataIsNull = true;
                Utils.FreeBufferMemory(LoadDataPtr);
                LoadDataPtr = IntPtr.Zero;
            }

            byte HsBit = 0;
            SettingsStructType Settings = new SettingsStructType();
            if (Utils.LoadDataFrame(ref LoadData, Open.FileName, ref HsBit, ref Settings))
            {
                // The new buffer is owned here until the next load or form close.
                LoadDataPtr = (IntPtr)LoadData.Data;
                LastDataHasSetting = HsBit == 0 ? false : true;
                LastDataSetting = Settings;
                // Settings from the file are stored first and isFromLoad is set so DataHandler
                // keeps them rather than taking the control panel's.
                isFromLoad = true;
                DataHandler(LoadData.FrameInfo.DataInfo.DataFormat, LoadData);
                MessageBox.Show(MPLanguage.Translate("Data imported successfully"));
            }
            else MessageBox.Show(MPLanguage.Translate("Data import failed"));
        }

        private void LoadWinGSettingMnt_Click(object sender, EventArgs e)
        {
            OpenFileDialog Open = new OpenFileDialog();
            Open.Filter = "WinGradient Settings File|*.wingset";
            Open.FileName = "Hdc_WinGSettings.wingset";
            if (Open.ShowDialog() != DialogResult.OK) return;
            WinGradientParamStruct outWinGradientParam = new WinGradientParamStruct();
            // The file's WinGradient parameters are read into a fresh struct, which is then handed
            // to the control panel.
            bool result = Process.LoadWinGradientParam(Open.FileName, ref outWinGradientParam);
            if (!result)
            {
                MessageBox.Show(MPLanguage.Translate("Setting file load failed."));
            }
            ControlPanel.UpdateNewWinGradientParam(outWinGradientParam);
        }

        private void SaveWinGSettingMnt_Click(object sender, EventArgs e)
        {
            SaveFileDialog Save = new SaveFileDialog();
            Save.Filter = "WinGradient Settings File|*.wingset";
            Save.FileName = "Hdc_WinGSettings.wingset";
            if (Save.ShowDialog() != DialogResult.OK) return;
            // The control panel's current WinGradient parameters are what gets written.
            WinGradientParamStruct outWinGradientParam = ControlPanel.WinGradientParam;
            bool result = Process.SaveWinGradientParam(Save.FileName, ref outWinGradientParam);

            if (!result)
            {
                MessageBox.Show(MPLanguage.Translate("Save failed"));
            }
        }

        /// <summary>
        /// One handler serves all four snapshot items; the clicked item's Text picks the file
        /// format, so the Bmp sub-items "8bits" and "24bits" keep the Bmp default.
        /// </summary>
        private void saveSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CheckConfiguredDeviceStatus()) return;
            string outputFileType = string.Empty;
            System.Drawing.Imaging.ImageFormat imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
            ToolStripMenuItem clickItem = sender as ToolStripMenuItem;
            if (clickItem != null)
            {
                outputFileType = clickItem.Text;
            }
            if (!string.IsNullOrEmpty(outputFileType))
            {
                // These items' texts are not changed by ApplyLanguage, so the literal comparisons
                // match in either language.
                if (outputFileType == "Bmp") imageFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                if (outputFileType == "Png") imageFormat = System.Drawing.Imaging.ImageFormat.Png;
                if (outputFileType == "Jpeg") imageFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
            }


            MPFolderBrowserDialog folderDlg = new MPFolderBrowserDialog();
            if (folderDlg.ShowDialog(this) != DialogResult.OK) return;

            string[] filenames = null;
            Bitmap[] allBitmaps = null;
            // Only the 8bits item exports as 8-bit indexed; every other item exports 24-bit RGB.
            if (sender as ToolStripMenuItem == bitsToolStripMenuItem)
            {
                DisplayPanel.ExportAllBMP(ref filenames, ref allBitmaps, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            } else
            {
                DisplayPanel.ExportAllBMP(ref filenames, ref allBitmaps, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            }

            bool isok = true;
            try
            {
                // With no bitmaps the method returns inside the try, so neither success nor
                // failure is reported.
                if (allBitmaps == null || allBitmaps.Length == 0 || allBitmaps[0] == null)
                {
                    return;
                }
                //  将Bmps中的每一张图像保存为指定的格式
                string outputTimeIndex = "#" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-ffff");
                for (int i = 0; i < filenames.Length; i++)
                {
                    // libgdiplus (Mono) does not map '\' in paths, so the platform separator is used.
                    allBitmaps[i].Save(folderDlg.SelectedPath + System.IO.Path.DirectorySeparatorChar + filenames[i] + outputTimeIndex + "." + imageFormat.ToString().ToLower(), imageFormat);
                }

            }
            catch
            {
                // Any exception from a save marks the whole batch failed; files already written
                // stay on disk.
                isok = false;
            }

            if (isok) MessageBox.Show(MPLanguage.Translate("Save snapshoots to file success"));
            else MessageBox.Show(MPLanguage.Translate("Save snapshoots to file failed"));
        }
        /// <summary>
        /// With these start values the call in MainFrm_Load lands in the last branch; after that
        /// each click cycles: display area full screen, then borderless maximized window, then
        /// sizable window.
        /// </summary>
        private bool m_IsFullScreen = true;
        private int m_FullScreenState = 1;// 0：左侧不全屏，右侧全屏；1：左侧右侧都全屏
        private void FullScreenMnt_Click(object sender, EventArgs e)
        {
            // From the sizable window, the combined display and data-controller panel moves into
            // the black panel laid over everything below the menu bar, hiding the left control
            // column.
            if (!m_IsFullScreen)
            {
                // The form is hidden while its window state and border change and shown again
                // afterwards.
                Visible = false;
                WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.None;
                Visible = true;

                FullScreenPnl.Visible = true;
                FullScreenPnl.Location = new Point(0, menuStrip1.Size.Height);
                // Fills the window width and its height less the menu bar's height.
                FullScreenPnl.Size = new Size(Size.Width, Size.Height - menuStrip1.Size.Height);
                
                CombinedPnl.Parent = FullScreenPnl;
                CombinedPnl.Invalidate();
                DataController.Invalidate();

                m_FullScreenState = 0;
                m_IsFullScreen = true;
            }
            else if (m_IsFullScreen && m_FullScreenState == 0)
            {
                // The combined panel returns to its normal host and the overlay is hidden, leaving
                // a borderless maximized window with both columns.
                CombinedPnl.Parent = RightPnl;
                FullScreenPnl.Visible = false;
                Visible = false;
                WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.None;
                Visible = true;
                m_FullScreenState = 1;
            }
            else
            {
                // Last step of the cycle: the window regains a sizable border and m_IsFullScreen
                // goes false so the next click starts again.
                WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.Sizable;
                m_IsFullScreen = false;
            }
        }
        private void SaveBufferedDataToFilesMnt_Click(object sender, EventArgs e)
        {
            // Returns early with a message when the data controller has nothing buffered, before
            // any folder is chosen.
            if (DataController.BufferedDataCount <= 0)
            {
                MessageBox.Show(ZalmeTo.MPLanguage.Translate("No buffered data to save"));
                return;
            }
            MPFolderBrowserDialog folderDlg = new MPFolderBrowserDialog();
            if (folderDlg.ShowDialog(this) != DialogResult.OK) return;

            bool result = DataController.SaveAllBufferedDataToFolder(folderDlg.SelectedPath);
            if (result) MessageBox.Show(ZalmeTo.MPLanguage.Translate("Save buffered data to file success"));
            else MessageBox.Show(ZalmeTo.MPLanguage.Translate("Save buffered data to file failed"));
        }
        private void LoadFilesToBufferedData_Click(object sender, EventArgs e)
        {
            MPFolderBrowserDialog folderDlg = new MPFolderBrowserDialog();
            if (folderDlg.ShowDialog(this) != DialogResult.OK) return;

            bool result = DataController.LoadFolderToDataBuffer(folderDlg.SelectedPath);
            if (result) MessageBox.Show(ZalmeTo.MPLanguage.Translate("Load buffer data from file success"));
            else MessageBox.Show(ZalmeTo.MPLanguage.Translate("Load buffer data from file failed"));
        }

        private void SetCalibParmsForLightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolWindows.SetCalibParamsForLight SetWin = new ToolWindows.SetCalibParamsForLight();
            SetWin.Show();
            SetWin.BringToFront();
            // These tool windows receive the device and this form, giving them access to its
            // public FFC, CCM and panel members.
            SetWin.Init(Device,this);
        }

        private void AutoWhiteBalanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var whiteBalanceForm = new ToolWindows.AutoWhiteBalance();
            whiteBalanceForm.Show();
            whiteBalanceForm.BringToFront();
            whiteBalanceForm.Init(Device, this);
        }

        private void autoWhiteBalanceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            WizardWindows.AutoWhiteBalanceWizard AutoWhiteBalanceWizardForm = new WizardWindows.AutoWhiteBalanceWizard();
            AutoWhiteBalanceWizardForm.Init(Device, this);
            AutoWhiteBalanceWizardForm.StartPosition = FormStartPosition.CenterParent;
            // Wizards are modal, so BringToFront runs only after the wizard has closed.
            AutoWhiteBalanceWizardForm.ShowDialog();
            AutoWhiteBalanceWizardForm.BringToFront();
        }

        private void detectDefectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var DetectDefectPixels = new ToolWindows.DetectDefectPixels();
            DetectDefectPixels.Init(Device, this);
            DetectDefectPixels.Show();
            DetectDefectPixels.BringToFront();
        }


        private void lightInstallationWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WizardWindows.LightInstallationWizard LightInstallationWizardForm = new WizardWindows.LightInstallationWizard();
            LightInstallationWizardForm.Init(Device, this);
            LightInstallationWizardForm.StartPosition = FormStartPosition.CenterParent;
            LightInstallationWizardForm.ShowDialog(this);
            LightInstallationWizardForm.BringToFront();
        }

        private void phtAngleWizardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WizardWindows.PhtAngleWizard PhtAngleWizardForm = new WizardWindows.PhtAngleWizard();
            PhtAngleWizardForm.Init(Device, this);
            PhtAngleWizardForm.StartPosition = FormStartPosition.CenterParent;
            PhtAngleWizardForm.ShowDialog(this);
            PhtAngleWizardForm.BringToFront();
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ContactFrm ContactForm = new ContactFrm();
            ContactForm.StartPosition = FormStartPosition.CenterParent;
            ContactForm.ShowDialog(this);
            ContactForm.BringToFront();
        }

        // 警告处理回调函数
        protected void CameraStatistics_TimeLimitReached(object source, EventArgs args)
        {
            Console.WriteLine("警告：相机Mono模式运行时间已达到3分钟！");

            // 在UI线程上执行操作
            this.BeginInvoke(new Action(() =>
            {
                // Settings are read, hold set, and written back as a whole, then the device is
                // given time to reach standby; a wait failure is ignored.
                SettingsStructType Settings = Device.Settings;
                Settings.BasicSettings.HoldState = 1;

                Device.Settings = Settings;
                try { Utils.WaitUntilStandBy(Device, 50); } catch (Exception) { }

                ControlPanel.UpdateInfo();
                // Statistics are switched off before the notice is shown, so the limit is not
                // reported again until re-enabled elsewhere.
                ControlPanel.TimeStatistics.EnableStatistics(false);
                MessageBox.Show(this, MPLanguage.Translate("Notice: The ringlight has been running continuously for three minutes in mono2d mode. It is recommended to pause operation; otherwise, excessive heating may cause the light source to fail."));
            }));
        } 

        // 电源检测警告处理方法
        private void HandlePowerWarning(object sender, PowerWarningArgs args)
        {
            Console.WriteLine($"[DEBUG] 电源警告触发: {args.WarningMessage}, 当前标志值: {_powerWarningDisplayed}");
            
            // Only the call that changes the flag from 0 to 1 shows a dialog; others arriving
            // meanwhile are logged and dropped.
            if (System.Threading.Interlocked.CompareExchange(ref _powerWarningDisplayed, 1, 0) == 0)
            {
                this.BeginInvoke(new Action(() => 
                {
                    Console.WriteLine("[DEBUG] 进入UI线程操作");
                    try
                    {
                        // 有Device类检测电源状态异常，执行特定操作
                        
                        // 检查设备状态，确保设备不为null且已连接
                        if (Device != null && Device.DeviceState != DeviceStateType.DeviceState_Closed)
                        {
                            // The device is held only when present and not closed; a standby wait
                            // failure is logged and the dialog is still shown.
                            Device.HoldState = (byte)1;
                            try
                            {
                                Utils.WaitUntilStandBy(Device, 50);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("[DEBUG] 电源警告无法暂停设备: " + ex.Message);
                            }
                            ControlPanel.UpdateInfo();
                        }
                        else
                        {
                            Console.WriteLine("[DEBUG] 设备为null或已断开连接, 跳过暂停操作");
                        }

                        // 弹出警告的顺序不能更改，否则可能会导致异常没有执行
                        string caption = MPLanguage.Translate("Power Warning");
                        string template = MPLanguage.Translate("Power anomaly detected: {0}\n\nThe device has been automatically paused to protect the hardware. Please reduce the load before resuming operation.");
                        string message = string.Format(template, args.WarningMessage);
                        
                        // 检查定时器状态
                        Console.WriteLine($"[DEBUG] 定时器状态 - 启用: {_powerWarningResetTimer.Enabled}, 间隔: {_powerWarningResetTimer.Interval}ms");
                        
                        // The dialog is modal, so the reset timer below starts only after it is
                        // dismissed; the flag therefore stays set while it is open and for 3 s
                        // more.
                        MessageBox.Show(this, message, caption, 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        // 强制启动定时器
                        Console.WriteLine("[DEBUG] 启动重置定时器");
                        // The timer's Tick clears the flag and stops the timer, re-arming the
                        // warning.
                        _powerWarningResetTimer.Start();
                        Console.WriteLine($"[DEBUG] 定时器已启动, 状态: {_powerWarningResetTimer.Enabled}");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("[DEBUG] 严重错误: " + ex.Message);
                        Console.WriteLine("[DEBUG] 异常堆栈: " + ex.StackTrace);
                        MessageBox.Show(MPLanguage.Translate("Error") + ": " + ex.Message);
                        // 异常时立即重置标志
                        int oldFlag = System.Threading.Interlocked.Exchange(ref _powerWarningDisplayed, 0);
                        Console.WriteLine($"[DEBUG] 异常后重置标志, 原值: {oldFlag}, 现值: {_powerWarningDisplayed}");
                    }
                }));
            }
            else
            {
                Console.WriteLine("[DEBUG] 已有电源警告对话框显示, 跳过此次警告");
            }
        }
        #endregion

        #region Language Manager

        private void chineseMnt_Click(object sender, EventArgs e)
        {
            SetLanguage("zh-CN");
        }

        private void englishMnt_Click(object sender, EventArgs e)
        {
            SetLanguage("en-US");
        }

        /// <summary>
        /// zh-CN and zh-Hans select Chinese; every other culture name, including en-US and en,
        /// selects English.
        /// </summary>
        private void SetDefaultLanguage()
        {
            string cultureName = System.Globalization.CultureInfo.CurrentUICulture.Name;

            switch (cultureName)
            {
                case "zh-CN":
                case "zh-Hans":
                    SetLanguage("zh-CN");
                    break;
                case "en-US":
                case "en":
                    SetLanguage("en-US");
                    break;
                default:
                    SetLanguage("en-US");
                    break;
            }
        }

        /// <summary>
        /// Any code other than zh-CN or en-US falls back to en-US, then the translation library and
        /// global translation are switched before each registered component reapplies its texts.
        /// </summary>
        public void SetLanguage(string lan)
        {
            if (lan != "zh-CN" && lan != "en-US") lan = "en-US";
            MPLanguage.SetLanguage(lan);
            // 追加全局翻译库
            Core.Framework.MPGlobalTranslate.SetLocalClutrue(lan);
            foreach (ILanguage Lang in LangManager)
            {
                Lang.ApplyLanguage();
            }
        }

        /// <summary>
        /// Snapshot format items and the language items are left unchanged by this method.
        /// </summary>
        public void ApplyLanguage()
        {
            fileToolStripMenuItem.Text = MPLanguage.Translate("File");
            LoadDataMnt.Text = MPLanguage.Translate("Load Data");
            LoadFilesToBufferedData.Text = MPLanguage.Translate("Load Files to Buffered Data");
            SaveDataMnt.Text = MPLanguage.Translate("Save Data");
            SaveBufferedDataToFilesMnt.Text = MPLanguage.Translate("Save Buffered Data to Files");
            saveSnapshotToolStripMenuItem.Text = MPLanguage.Translate("Save Snapshot");
            LoadSettingMnt.Text = MPLanguage.Translate("Load Settings");
            SaveSettingMnt.Text = MPLanguage.Translate("Save Settings");
            LoadWinGSettingMnt.Text = MPLanguage.Translate("Load WinGradient Settings");
            SaveWinGSettingMnt.Text = MPLanguage.Translate("Save WinGradient Settings");
            ExitMnt.Text = MPLanguage.Translate("Exit");
            settingToolStripMenuItem.Text = MPLanguage.Translate("Display");
            FullScreenMnt.Text = MPLanguage.Translate("Enter / Exit Full Screen");
            deviceToolStripMenuItem.Text = MPLanguage.Translate("Device");
            NoDeviceMnt.Text = MPLanguage.Translate("No Device");
            closeToolStripMenuItem.Text = MPLanguage.Translate("Close");
            toolsToolStripMenuItem.Text = MPLanguage.Translate("Tools");
            calculateCalibParmsForLightToolStripMenuItem.Text = MPLanguage.Translate("Set CalibParms For Light");
            autoWhiteBalanceToolStripMenuItem.Text = MPLanguage.Translate("Auto White Balance");
            languageToolStripMenuItem.Text = MPLanguage.Translate("Language");
            helpToolStripMenuItem.Text = MPLanguage.Translate("Help");
            settingWizardsToolStripMenuItem.Text = MPLanguage.Translate("Settings Wizards");
            autoWhiteBalanceToolStripMenuItem1.Text = MPLanguage.Translate("Auto White Balance");
            lightInstallationWizardToolStripMenuItem1.Text = MPLanguage.Translate("Light Installation Wizard");
            phtAngleWizardToolStripMenuItem1.Text = MPLanguage.Translate("Pht. Angle Wizard");
            aboutUsToolStripMenuItem.Text = MPLanguage.Translate("About");
        }

        #endregion

        #region FFC 控制方法

        // FFC校正工具窗口事件
        private void FFCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolWindows.FFCToolWindow ffcToolForm = new ToolWindows.FFCToolWindow();
            ffcToolForm.Init(Device, this);
            ffcToolForm.Show();
            ffcToolForm.BringToFront();
        }

        /// <summary>
        /// 重新加载FFC配置文件
        /// </summary>
        public void ReloadFFCConfiguration()
        {
            try
            {
                // Load FFC Configuration
                var appConfig = Core.Configs.ApplicationConfig.Load();
                
                if (appConfig.Process.FFC.Enable)
                {
                    if (Core.Configs.FFCConfig.Exists())
                    {
                        var ffcConfig = Core.Configs.FFCConfig.Load();
                        LoadFFCImages(ffcConfig);
                    }
                    else
                    {
                        DisableFFC();
                    }
                }
                else
                {
                    DisableFFC();
                }
                
                Console.WriteLine("FFC配置重新加载完成");
            }
            catch (Exception ex)
            {
                Console.WriteLine("FFC配置重新加载失败: " + ex.Message);
            }
        }

        /// <summary>
        /// 设置FFC开关状态
        /// </summary>
        public void SetFFCEnabled(bool enabled)
        {
            // The new state is saved to the application config first and then applied by
            // reloading, so the change persists across restarts.
            try
            {
                var appConfig = Core.Configs.ApplicationConfig.Load();
                appConfig.Process.FFC.Enable = enabled;
                appConfig.Save();
                
                // 重新加载配置
                ReloadFFCConfiguration();
                
                Console.WriteLine("FFC开关已设置为: " + (enabled ? "启用" : "禁用"));
            }
            catch (Exception ex)
            {
                Console.WriteLine("设置FFC开关失败: " + ex.Message);
            }
        }

        /// <summary>
        /// 加载FFC图像
        /// </summary>
        private void LoadFFCImages(Core.Configs.FFCConfig config)
        {
            string flatFieldImagePath = config.Params.FlatFieldImagePath;
            string darkCurrentImagePath = config.Params.DarkCurrentImagePath;

            if (!string.IsNullOrEmpty(flatFieldImagePath) && System.IO.File.Exists(flatFieldImagePath))
            {
                // Flag 1 reads the colour reference and flag 0 the mono one, matching the
                // constructor; each dark-current partner is an empty image.
                flatFieldImage = PslibNET.Ps.IO.ReadImage(flatFieldImagePath, 1);
                darkCurrentImage = new PslibNET.Ps.Image();
                ffc.SetReferenceImage(flatFieldImage, darkCurrentImage);
                isProcessFFCValid = true;
            }
            else
            {
                isProcessFFCValid = false;
            }

            string flatFieldImagePathMono = config.Params.flatFieldMonoImagePath;
            string darkCurrentImagePathMono = config.Params.darkCurrentMonoImagePath;

            if (!string.IsNullOrEmpty(flatFieldImagePathMono) && System.IO.File.Exists(flatFieldImagePathMono))
            {
                flatFieldImageMono = PslibNET.Ps.IO.ReadImage(flatFieldImagePathMono, 0);
                darkCurrentImageMono = new PslibNET.Ps.Image();
                ffcMono.SetReferenceImage(flatFieldImageMono, darkCurrentImageMono);
                isProcessFFCMonoValid = true;
            }
            else
            {
                isProcessFFCMonoValid = false;
            }
        }

        /// <summary>
        /// 禁用FFC
        /// </summary>
        private void DisableFFC()
        {
            isProcessFFCValid = false;
            isProcessFFCMonoValid = false;
        }

        #endregion

    }
}
