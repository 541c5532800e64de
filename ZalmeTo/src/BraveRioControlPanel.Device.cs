/*
 * Sets up a device control panel: the constructor groups the channel setting controls into two
 * arrays, marks some of them with KBEn, and fills the mode combo boxes from enum values. It then
 * hosts a diagnostics module inside DiagPnl and builds the HDMI format mapping. Assigning Device
 * passes the device to the diagnostics module and starts new run-time statistics for it.
 * UpdateInfo copies the device's settings into the mirrored copy, redraws the UI from them and
 * refreshes diagnostics, so Device must be set before it does anything.
 */
using System;
using System.Windows.Forms;
using ZendaLio;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        /// <summary>
        /// Sized to match the constructor's assignments exactly: 16 channel controls here and 9 in
        /// DefCsiArr, each set at a fixed index.
        /// </summary>
        private MPChannelSettingItem[] PhtCsiArr = new MPChannelSettingItem[16];
        private MPChannelSettingItem[] DefCsiArr = new MPChannelSettingItem[9];
        // =======Public Member Variable
        public bool EnableDefWingradient = true;

        public BraveRioControlPanel()
        {
            InitializeComponent();
            // Layout is suspended while the controls are filled and resumed at the end of the
            // constructor, so it runs once instead of after every change.
            this.SuspendLayout();
            SettingsUIChangeEnable = false;
            // init. set
            {
                PhtCsiArr[0] = PhtChKdCsi;
                PhtCsiArr[1] = PhtChNxCsi;
                PhtCsiArr[2] = PhtChNyCsi;
                PhtCsiArr[3] = PhtChNzCsi;
                PhtCsiArr[4] = PhtChNxAddNyCsi;
                PhtCsiArr[5] = PhtChNx2AddNy2Csi;
                PhtCsiArr[6] = PhtChMinCsi;
                PhtCsiArr[7] = PhtChMaxCsi;
                PhtCsiArr[8] = PhtChMinMaxCsi;
                PhtCsiArr[9] = PhtChMidCsi;
                PhtCsiArr[10] = PhtChUniMaxCsi;
                PhtCsiArr[11] = PhtChRCsi;
                PhtCsiArr[12] = PhtChGCsi;
                PhtCsiArr[13] = PhtChBCsi;
                PhtCsiArr[14] = PhtChIRCsi;
                PhtCsiArr[15] = PhtChUVCsi;
                // KBEn is set on only 7 of the 16 channels here, and on 6 of the 9 in the Def
                // group below.
                PhtChKdCsi.KBEn = true;
                PhtChNxCsi.KBEn = true;
                PhtChNyCsi.KBEn = true;
                PhtChNzCsi.KBEn = true;
                PhtChNxAddNyCsi.KBEn = true;
                PhtChNx2AddNy2Csi.KBEn = true;
                PhtChUniMaxCsi.KBEn = true;

                DefCsiArr[0] = DefChGrayCsi;
                DefCsiArr[1] = DefChDiffuseCsi;
                DefCsiArr[2] = DefChSpecularCsi;
                DefCsiArr[3] = DefChSRatioCsi;
                DefCsiArr[4] = DefChPhaseXCsi;
                DefCsiArr[5] = DefChPhaseYCsi;
                DefCsiArr[6] = DefChRCsi;
                DefCsiArr[7] = DefChGCsi;
                DefCsiArr[8] = DefChBCsi;
                DefChGrayCsi.KBEn = true;
                DefChDiffuseCsi.KBEn = true;
                DefChSpecularCsi.KBEn = true;
                DefChSRatioCsi.KBEn = true;
                DefChPhaseXCsi.KBEn = true;
                DefChPhaseYCsi.KBEn = true;

                // Each combo item's index equals the enum's integer value, so SelectedIndex can be
                // cast straight back to the enum. An int with no named member would show as its
                // number.
                M2DMonoHDRCbb.Items.Clear();
                for (int i = 0; i <= 7; i++)
                {
                    M2DMonoHDRCbb.Items.Add(((HDRModeType)i).ToString());
                }
                M2DMonoRPTCbb.Items.Clear();
                for (int i = 0; i <= 3; i++)
                {
                    M2DMonoRPTCbb.Items.Add(((RPTModeType)i).ToString());
                }
                M2DRGBHDRCbb.Items.Clear();
                for (int i = 0; i <= 7; i++)
                {
                    M2DRGBHDRCbb.Items.Add(((HDRModeType)i).ToString());
                }
                M2DRGBRPTCbb.Items.Clear();
                for (int i = 0; i <= 3; i++)
                {
                    M2DRGBRPTCbb.Items.Add(((RPTModeType)i).ToString());
                }
                PhtHDRCbb.Items.Clear();
                for (int i = 0; i <= 7; i++)
                {
                    PhtHDRCbb.Items.Add(((HDRModeType)i).ToString());
                }

                // The Pht and Def groups list only RPT values 0 and 1, while the 2D groups list 0
                // to 3.
                PhtRPTCbb.Items.Clear();
                for (int i = 0; i <= 1; i++)
                {
                    PhtRPTCbb.Items.Add(((RPTModeType)i).ToString());
                }
                DefHDRCbb.Items.Clear();
                for (int i = 0; i <= 7; i++)
                {
                    DefHDRCbb.Items.Add(((HDRModeType)i).ToString());
                }

                DefRPTCbb.Items.Clear();
                for (int i = 0; i <= 1; i++)
                {
                    DefRPTCbb.Items.Add(((RPTModeType)i).ToString());
                }

                // A new diagnostics module is created for each panel and docked to fill DiagPnl.
                DiagModule = new BraveRioDiagnosticsModule();
                DiagModule.Parent = DiagPnl;
                DiagModule.Dock = DockStyle.Fill;

                WinGSettingXYAlgorithmMode.Items.Clear();
                for (int i = 0; i <= 1; i++)
                {
                    WinGSettingXYAlgorithmMode.Items.Add(((WinGradientXYMode)i).ToString());
                }
                // Index 0 corresponds to WinGradientXYMode value 0.
                WinGSettingXYAlgorithmMode.SelectedIndex = 0;
            }
            // init. HDMI format mapping table
            InitializeHDMIFormatMapping();


            this.ResumeLayout();
        }

        public ZendaLio.BraveRio Device
        {
            get
            {
                return m_Device;
            }
            set
            {
                // m_Device is assigned first because the statistics constructor below reads it
                // back through the Device getter. Each assignment replaces the previous statistics
                // object.
                m_Device = value;
                DiagModule.Device = value;
                TimeStatistics = new CameraRunTimeStatistics(Device);
            }
        }

        public ZendaLio.SettingsStructType MirroredSettings
        {
            get
            {
                return m_MirroredSettings;
            }
            set
            {
                // Assigning here also redraws the UI, whereas UpdateInfo writes the field directly
                // and then redraws once itself.
                m_MirroredSettings = value;
                UpdateUIAccordingtoSettings();
            }
        }

        public void UpdateInfo()
        {
            // Any exception is swallowed, for example when m_Device is still null, so a failed
            // refresh leaves the UI unchanged with no error shown.
            try
            {
                m_MirroredSettings = m_Device.Settings;
                UpdateUIAccordingtoSettings();
                DiagModule.UpdateInfo();
            }
            catch (Exception)
            {
            }
        }
    }
}
