/*
 * Tool window that keeps one DefectPixelList and moves it between the device, native detection and
 * list files. Init must run after construction: it registers the window for language changes and,
 * if the device is open, takes over the device's list and correction switch. Detecting from the
 * device, detecting from the frame MainFrm last received, and loading a file all clear the list in
 * place and refill it. Writing to the device and saving send the list out unchanged. Each of these
 * actions ends by refreshing the count label, and closing the form disposes the list.
 */
using System;
using System.Windows.Forms;
using LorbeVan.Core.Utils;
using ZendaLio;
using ZalmeTo;

namespace LorbeVan.ToolWindows
{
    /// <summary>
    /// 坏点检测工具窗口：检测坏点、写入设备、开关坏点校正、保存/加载坏点列表文件
    /// </summary>
    public partial class DetectDefectPixels : MPGrayStyleForm, ILanguage
    {
        #region 公共属性
        BraveRio m_Device = null;
        public BraveRio Device
        {
            get { return m_Device; }
            set { m_Device = value; }
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// Set by Init; supplies LangManager for translations and DataController.LastFrame for
        /// detection from the shown frame.
        /// </summary>
        private MainFrm mainFrm;
        // 当前的坏点列表（检测、加载或从设备读出），窗口关闭时释放
        private DefectPixelList defectPixels = new DefectPixelList();
        #endregion

        public DetectDefectPixels()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor only builds the controls; the device, the owner and the initial list
        /// come from this call.
        /// </summary>
        public void Init(BraveRio device, MainFrm form)
        {
            Device = device;
            mainFrm = form;
            if (mainFrm != null)
            {
                mainFrm.LangManager.Add(this);
            }
            ApplyLanguage();

            // 设备已打开时读出设备中的坏点列表和校正开关
            try
            {
                DeviceUtils.CheckState(Device);
                // The device list is read before the empty initial list is disposed, so if the
                // read throws, the old list stays valid.
                DefectPixelList devicePixels = Device.DefectPixels;
                defectPixels.Dispose();
                defectPixels = devicePixels;
                EnableCkb.Checked = Device.DefectPixelsEnable;
            }
            catch (Exception ex)
            {
                // A failure here, such as no open device, is only logged; the window keeps its
                // empty list and an unchecked box.
                Console.WriteLine("读取设备坏点信息失败: " + ex.Message);
            }
            UpdateCount();
        }

        #region 按钮事件
        private void DetectFromDeviceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The settings are written back afterwards, also when detection fails, which takes
                // the device out of detection mode into the mode it had.
                SettingsStructType oldSettings = SettingContextSwitchUtils.Save(Device, false);
                try
                {
                    Device.SwitchToDefectPixelDetectionMode();
                    // Cleared first so the result holds only pixels found in this run; if
                    // detection throws, the list may be left empty.
                    defectPixels.Clear();
                    // The up-down ranges from 1 to int.MaxValue with a default of 70, so the cast
                    // cannot overflow.
                    Calib.AutoDetectDefectPixels(Device, defectPixels, (int)ThresholdNud.Value);
                }
                finally
                {
                    Device.Settings = oldSettings;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            UpdateCount();
        }

        private unsafe void DetectFromFrameBtn_Click(object sender, EventArgs e)
        {
            CombinedDataFrameType lastFrame = mainFrm.DataController.LastFrame;
            ManagedDataFrameStruct dataFrame = lastFrame.DataFrame;
            // A null buffer means MainFrm has not received any frame yet.
            if (dataFrame.Data == null)
            {
                MessageBox.Show(MPLanguage.Translate("No frame is shown."));
                return;
            }

            try
            {
                defectPixels.Clear();
                // The native call reads the shown frame in place through a pinned pointer.
                fixed (byte* data = dataFrame.Data)
                {
                    // The pointer is valid only inside the fixed block, so this struct must not be
                    // kept after the native call.
                    UnmanagedDataFrameStruct unmanagedData = new UnmanagedDataFrameStruct
                    {
                        FrameInfo = dataFrame.FrameInfo,
                        Data = data,
                    };
                    Calib.AutoDetectDefectPixelsFromDataFrame(ref unmanagedData, defectPixels, (int)ThresholdNud.Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            UpdateCount();
        }

        private void WriteToDeviceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceUtils.CheckState(Device);
                // The current list is written as it is, including an empty one left by a failed
                // detection.
                Device.DefectPixels = defectPixels;
                MessageBox.Show(MPLanguage.Translate("Save successful"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(MPLanguage.Translate("Save failed") + " " + ex.Message);
            }
        }

        // Click (not CheckedChanged), so only the user's click writes the device.
        private void EnableCkb_Click(object sender, EventArgs e)
        {
            try
            {
                DeviceUtils.CheckState(Device);
                // WinForms has already toggled Checked when Click fires, so this writes the newly
                // chosen state.
                Device.DefectPixelsEnable = EnableCkb.Checked;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Undoes the click so the box shows the state before the failed write.
                EnableCkb.Checked = !EnableCkb.Checked;
            }
        }

        private void SaveListBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            // Cancelling leaves the list untouched.
            if (save.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                Calib.SaveDefectPixelList(save.FileName, defectPixels);
                MessageBox.Show(MPLanguage.Translate("Save successful"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(MPLanguage.Translate("Save failed") + " " + ex.Message);
            }
        }

        private void LoadListBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            if (open.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // If loading throws, the list may be left cleared, and the count below will show
                // that.
                defectPixels.Clear();
                Calib.LoadDefectPixelList(open.FileName, defectPixels);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            UpdateCount();
        }
        #endregion

        private void UpdateCount()
        {
            // For example, "Defect Pixels: 12": the translated prefix followed by the list's
            // count.
            CountLbl.Text = string.Format("{0} {1}", MPLanguage.Translate("Defect Pixels:"), defectPixels.Count);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Disposed after base, so FormClosed handlers can still read the list.
            defectPixels.Dispose();
        }

        public void ApplyLanguage()
        {
            Text = MPLanguage.Translate("Detect Defect Pixels");
            ThresholdLbl.Text = MPLanguage.Translate("Threshold:");
            DetectFromDeviceBtn.Text = MPLanguage.Translate("Detect From Device");
            DetectFromFrameBtn.Text = MPLanguage.Translate("Detect From Shown Frame");
            WriteToDeviceBtn.Text = MPLanguage.Translate("Write To Device");
            EnableCkb.Text = MPLanguage.Translate("Enable Defect Pixel Correction");
            SaveListBtn.Text = MPLanguage.Translate("Save List");
            LoadListBtn.Text = MPLanguage.Translate("Load List");
            // The count label holds a translated prefix, so it is rebuilt whenever the language
            // changes.
            UpdateCount();
        }
    }
}
