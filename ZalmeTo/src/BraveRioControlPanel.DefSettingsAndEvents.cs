/*
 * Turns panel control events into device settings and UI updates. Deflectometry edits are gathered
 * into m_MirroredSettings and pushed to m_Device as one block. Window-gradient controls and
 * WinGradientParam are kept in step in both directions, and isWinGParamInInit stops the control
 * handler from firing back while values are loaded. HandleHeadPack and
 * HandleDeviceStateChangeEvent queue their control updates with BeginInvoke and then forward the
 * event to DiagModule. Handlers that write to the device first ask IsDeviceUpdateNeeded(sender);
 * UI-only adjustments placed before that check run on every call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZendaLio;
using ZalmeTo;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        #region Events
        /// <summary>
        /// Shared handler for every deflectometry control. It first adjusts panel visibility and
        /// phase-channel coefficients, then, if allowed, rebuilds the whole DeflectometrySettings
        /// from the controls and assigns it to the device. Last, it derives the window-gradient
        /// enable state and coefficients from the result.
        /// </summary>
        private void DefSettingsChangedHandler(object sender, EventArgs e)
        {
            // UpdateAlgorithm UI
            bool xy = DefAlgorithmModeXXRbt.Checked || DefAlgorithmModeXYRbt.Checked || DefAlgorithmModeYYRbt.Checked;
            // The period B panel is shown only for the two-direction modes XX, XY and YY; the
            // single-direction X and Y modes hide it.
            DefPeriodBPnl.Visible = xy;
            // Compensation panels are shown only when their period is 0. Phase B compensation also
            // needs a two-direction mode.
            DefPhaseACompensationPnl.Visible = DefPeriodAIsi.Value == 0;
            DefPhaseBCompensationPnl.Visible = DefPeriodBIsi.Value == 0 && xy;
            // A non-zero period A pins the phase X channel to K=40.6, B=127 and disables editing
            // of K/B. The writes are bracketed by BlockCallback true/false, so they are made while
            // the control's callback is blocked. Period 0 only re-enables editing and keeps the
            // current K/B.
            if (DefPeriodAIsi.Value != 0)
            {
                DefChPhaseXCsi.BlockCallback = true;
                DefChPhaseXCsi.K = 40.6f;
                DefChPhaseXCsi.B = 127;
                DefChPhaseXCsi.KBEn = false;
                DefChPhaseXCsi.BlockCallback = false;
            }
            else
            {
                DefChPhaseXCsi.KBEn = true;
            }
            // Same rule for period B and the phase Y channel.
            if (DefPeriodBIsi.Value != 0)
            {
                DefChPhaseYCsi.BlockCallback = true;
                DefChPhaseYCsi.K = 40.6f;
                DefChPhaseYCsi.B = 127;
                DefChPhaseYCsi.KBEn = false;
                DefChPhaseYCsi.BlockCallback = false;
            }
            else
            {
                DefChPhaseYCsi.KBEn = true;
            }

            // Everything above runs even when no device write follows. Only the copy into
            // m_MirroredSettings and the device assignment below are gated.
            if (!IsDeviceUpdateNeeded(sender)) return;

            // Combo indices are cast straight to the enums, so the item order in each combo must
            // match the enum value order.
            m_MirroredSettings.DeflectometrySettings.HDRMode = (HDRModeType)DefHDRCbb.SelectedIndex;
            m_MirroredSettings.DeflectometrySettings.RPTMode = (RPTModeType)DefRPTCbb.SelectedIndex;
            m_MirroredSettings.DeflectometrySettings.ExposureIntensityMain = DefMainExpIFsi.Value;
            m_MirroredSettings.DeflectometrySettings.ExposureIntensityTexture = DefTextureExpIFsi.Value;

            // Radio buttons are checked in this priority order. If none of XY, X, Y or XX is
            // checked, the mode falls back to PSM_XY_YY.
            if (DefAlgorithmModeXYRbt.Checked)
                m_MirroredSettings.DeflectometrySettings.AlgorithmMode = DeflectometryAlgorithmModeType.PSM_XY_YX;
            else if (DefAlgorithmModeXRbt.Checked)
                m_MirroredSettings.DeflectometrySettings.AlgorithmMode = DeflectometryAlgorithmModeType.PSM_X;
            else if (DefAlgorithmModeYRbt.Checked)
                m_MirroredSettings.DeflectometrySettings.AlgorithmMode = DeflectometryAlgorithmModeType.PSM_Y;
            else if (DefAlgorithmModeXXRbt.Checked)
                m_MirroredSettings.DeflectometrySettings.AlgorithmMode = DeflectometryAlgorithmModeType.PSM_XY_XX;
            else
                m_MirroredSettings.DeflectometrySettings.AlgorithmMode = DeflectometryAlgorithmModeType.PSM_XY_YY;

            // Periods are narrowed to ushort, so the selector values must stay within 0..65535.
            m_MirroredSettings.DeflectometrySettings.PeriodA = (ushort)DefPeriodAIsi.Value;
            m_MirroredSettings.DeflectometrySettings.PeriodB = (ushort)DefPeriodBIsi.Value;
            

            // Reset the mask to 0, then OR in one bit per enabled channel at that channel's
            // BitPosition. Example: enabled channels at bit positions 0 and 2 give 0b101 = 5.
            m_MirroredSettings.DeflectometrySettings.OutputSetting.OutputChannelEnable = 0;
            for (int i = 0; i < DefCsiArr.Length; i++)
                m_MirroredSettings.DeflectometrySettings.OutputSetting.OutputChannelEnable |= (ushort)(DefCsiArr[i].ChannelEnabled ? 1 << DefCsiArr[i].BitPosition : 0);
            // A zero mask is never sent. The first channel is switched on in the UI and its bit is
            // added, so at least one output channel stays enabled.
            if (m_MirroredSettings.DeflectometrySettings.OutputSetting.OutputChannelEnable == 0)
            {
                DefCsiArr[0].ChannelEnabled = true;
                m_MirroredSettings.DeflectometrySettings.OutputSetting.OutputChannelEnable |= (ushort)(1 << DefCsiArr[0].BitPosition);
            }
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_K = DefChGrayCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_B = DefChGrayCsi.B;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Diffuse_K = DefChDiffuseCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Diffuse_B = DefChDiffuseCsi.B;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Specular_K = DefChSpecularCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.Specular_B = DefChSpecularCsi.B;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.SRatio_K = DefChSRatioCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.SRatio_B = DefChSRatioCsi.B;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseX_K = DefChPhaseXCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseX_B = DefChPhaseXCsi.B;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseY_K = DefChPhaseYCsi.K;
            m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseY_B = DefChPhaseYCsi.B;

            m_MirroredSettings.DeflectometrySettings.CompensationSetting.A0 = CompDefA0Flv.Value;
            m_MirroredSettings.DeflectometrySettings.CompensationSetting.Ak = CompDefAkFlv.Value;
            m_MirroredSettings.DeflectometrySettings.CompensationSetting.B0 = CompDefB0Flv.Value;
            m_MirroredSettings.DeflectometrySettings.CompensationSetting.Bk = CompDefBkFlv.Value;

            // The fully rebuilt settings block is assigned in one step, after all fields above are
            // filled.
            m_Device.DeflectometrySettings = m_MirroredSettings.DeflectometrySettings;

            // The window-gradient option can be enabled only when the gray, phase X and phase Y
            // channels are all output and Utils.IsCudaDeviceAvailable() reports true.
            if (DefChGrayCsi.ChannelEnabled && DefChPhaseXCsi.ChannelEnabled && DefChPhaseYCsi.ChannelEnabled && Utils.IsCudaDeviceAvailable())
            {
                DefWinGradientEnCkb.Enabled = true;
            }
            else
            {
                DefWinGradientEnCkb.Enabled = false;
            }
            // Both conditions are needed, so disabling the checkbox also turns the feature off
            // even if the checkbox is still checked.
            EnableDefWingradient = DefWinGradientEnCkb.Enabled && DefWinGradientEnCkb.Checked;

            // The window-gradient parameters take the gray K/B and only the K of each phase
            // channel from the settings just built.
            WinGradientParam.GrayMeanK = m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_K;
            WinGradientParam.GrayMeanB = m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_B;
            WinGradientParam.PhaseXK = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseX_K;
            WinGradientParam.PhaseYK = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseY_K;

        }
        /// <summary>
        /// Routes each window-gradient control to its one field of WinGradientParam by comparing
        /// sender. Returns at once while UpdateNewWinGradientParam is writing values into the
        /// controls.
        /// </summary>
        private void DefSettingsWinGChangedHandler(object sender, EventArgs e)
        {
            //当UI被更新时的事件响应
            if (isWinGParamInInit) 
                return;
            // After a new small window size is stored, the big size is re-clamped so it is never
            // smaller.
            if (sender == WinGSettingSWSize)
            {
                WinGradientParam.SmallWindowSize = (byte)WinGSettingSWSize.Value;
                EnsureWinGBigWindowSize();
            }
            else if (sender == WinGSettingBWSize)
            {
                // The big size is not stored directly; it goes through the clamp so it cannot drop
                // below the small size.
                EnsureWinGBigWindowSize();
            }
            else if (sender == WinGSettingSWDiffMixWeight)
            {
                WinGradientParam.SmallWindowDiffMixWeight = (float)WinGSettingSWDiffMixWeight.Value;
            }
            else if (sender == WinGSettingSDiffThresh)
            {
                // Same pairing as the window sizes: a new small threshold re-clamps the big one.
                WinGradientParam.SmallDiffThresh = (float)WinGSettingSDiffThresh.Value;
                EnsureWinGBigDiffThresh();
            }
            else if (sender == WinGSettingBDiffThresh)
            {
                EnsureWinGBigDiffThresh();
            }
            else if (sender == WinGSettingSDiffK)
            {
                WinGradientParam.SmallDiffK = (ushort)WinGSettingSDiffK.Value;
            }
            else if (sender == WinGSettingBDiffK)
            {
                WinGradientParam.BigDiffK = (ushort)WinGSettingBDiffK.Value;
            }
            else if (sender == WinGSettingXDiffDirIsPos)
            {
                // The checkbox state is stored as a ushort flag, 1 when checked and 0 when not;
                // UpdateControlsFromWinGradientParam maps it back with == 1.
                WinGradientParam.IsXDiffReversed = (ushort)((WinGSettingXDiffDirIsPos.Checked) ? 1 : 0);
            }
            else if (sender == WinGSettingYDiffDirIsPos)
            {
                WinGradientParam.IsYDiffReversed = (ushort)((WinGSettingYDiffDirIsPos.Checked) ? 1 : 0);
            }
            else if (sender == WinGSettingXYAlgorithmMode)
            {
                int value = WinGSettingXYAlgorithmMode.SelectedIndex;
                // The combo index is cast to WinGradientXYMode, so the combo items must follow the
                // enum order.
                WinGradientParam.XYMode = (WinGradientXYMode)value;
            }
        }
        /// <summary>
        /// Stores max(big control value, SmallWindowSize) as BigWindowSize and writes it back to
        /// the control. Example: small 7 and big control 5 give BigWindowSize 7, and the control
        /// shows 7.
        /// </summary>
        private void EnsureWinGBigWindowSize()
        {
            var bigWindowSize = (byte)WinGSettingBWSize.Value;
            WinGradientParam.BigWindowSize = bigWindowSize < WinGradientParam.SmallWindowSize ? WinGradientParam.SmallWindowSize : bigWindowSize;
            WinGSettingBWSize.Value = WinGradientParam.BigWindowSize;
        }
        /// <summary>
        /// Same clamp for thresholds. Example: SmallDiffThresh 0.3 and big control 0.2 give
        /// BigDiffThresh 0.3.
        /// </summary>
        private void EnsureWinGBigDiffThresh()
        {
            var bigDiffThresh = (float)WinGSettingBDiffThresh.Value;
            WinGradientParam.BigDiffThresh = bigDiffThresh < WinGradientParam.SmallDiffThresh ? WinGradientParam.SmallDiffThresh : bigDiffThresh;
            WinGSettingBDiffThresh.Value = WinGradientParam.BigDiffThresh;
        }
        /// <summary>
        /// Pushes every WinGradientParam field into its control. Only UpdateNewWinGradientParam
        /// calls it, with isWinGParamInInit set.
        /// </summary>
        private void UpdateControlsFromWinGradientParam()
        {
            WinGSettingSWSize.Value = WinGradientParam.SmallWindowSize;
            WinGSettingBWSize.Value = WinGradientParam.BigWindowSize;
            WinGSettingSWDiffMixWeight.Value = WinGradientParam.SmallWindowDiffMixWeight;
            WinGSettingSDiffThresh.Value = WinGradientParam.SmallDiffThresh;
            WinGSettingBDiffThresh.Value = WinGradientParam.BigDiffThresh;
            WinGSettingSDiffK.Value = WinGradientParam.SmallDiffK;
            WinGSettingBDiffK.Value = WinGradientParam.BigDiffK;
            WinGSettingXDiffDirIsPos.Checked = WinGradientParam.IsXDiffReversed == 1;
            WinGSettingYDiffDirIsPos.Checked = WinGradientParam.IsYDiffReversed == 1;
            WinGSettingXYAlgorithmMode.SelectedIndex = (int)WinGradientParam.XYMode;
        }
        /// <summary>
        /// Replaces the parameter set and shows it. isWinGParamInInit is held true while the
        /// controls are written. Change events those writes raise then return early and do not
        /// overwrite fields or run the big/small clamps on partly loaded values.
        /// </summary>
        public void UpdateNewWinGradientParam(WinGradientParamStruct param)
        {
            WinGradientParam = param;
            isWinGParamInInit = true;
            UpdateControlsFromWinGradientParam();
            isWinGParamInInit = false;
        }
        /// <summary>
        /// Handles a new head pack every time a new one arrives. It should be called by panel user.
        /// </summary>
        /// <param name="HeadPack">New head pack</param>
        public void HandleHeadPack(HeadPackStructType HeadPack)
        {
            try
            {
                // The IO label colours are queued to the UI thread. Bit 0 of EXTIOInput drives I0
                // and bit 1 drives I1: green when set, red when clear.
                this.BeginInvoke((Action)(() =>
                {
                    if ((HeadPack.DebugInfo.EXTIOInput & 1) == 1) I0Lbl.BackColor = UIUtils.ColorMediumGreen;
                    else I0Lbl.BackColor = UIUtils.ColorMediumRed;
                    if ((HeadPack.DebugInfo.EXTIOInput & 2) == 2) I1Lbl.BackColor = UIUtils.ColorMediumGreen;
                    else I1Lbl.BackColor = UIUtils.ColorMediumRed;
                }));
                // Statistics are switched by peak level only in Rectified_Color2D mode. In any
                // other mode they are switched off on every head pack.
                if (HeadPack.BasicSettings.WorkingMode.Mode == WorkingModeType.Rectified_Color2D && TimeStatistics != null)
                {
                    // CurrentPeak is scaled by 1/100. On at >= 3.0, off below 2.9, and left as is
                    // in between, so small jitter does not toggle it. Example: 295 gives 2.95,
                    // which changes nothing.
                    float peak = HeadPack.DebugInfo.CurrentPeak / 100f;
                    if (peak >= 3.0)
                    {
                        if (!TimeStatistics.isEnabled)
                        {
                            TimeStatistics.EnableStatistics(true);
                            TimeStatistics.isEnabled = true;
                        }
                        
                    }
                    else
                    {
                        if (peak < 2.9 && TimeStatistics.isEnabled)
                        {
                            TimeStatistics.EnableStatistics(false);
                            TimeStatistics.isEnabled = false;
                        }
                    }
                }
                else if (TimeStatistics != null)
                {
                    TimeStatistics.EnableStatistics(false);
                    TimeStatistics.isEnabled = false;
                }

            }
            catch
            {
                // An exception here skips DiagModule for this pack. The queued lambda runs later,
                // so its own exceptions do not arrive in this catch.
                return;
            }
            DiagModule.HandleHeadPack(HeadPack);
        }
        
        /// <summary>
        /// Handles a device state change event. It should be called by panel user.
        /// </summary>
        /// <param name="DeviceState">New device state</param>
        public void HandleDeviceStateChangeEvent(DeviceStateType DeviceState)
        {
            // The UI update is queued, while DiagModule is told at once below. DiagModule may
            // therefore see the state before the panel shows it.
            this.BeginInvoke((Action)(() =>
            {
                try
                {
                    // NotExist disables all settings panels; any other state enables them.
                    if (DeviceState == DeviceStateType.NotExist)
                    {
                        SettingsUIChangeEnable = false;
                    }
                    else
                    {
                        SettingsUIChangeEnable = true;
                        if(Device!=null)
                        {
                            // FunctionAvailability bits 0 to 3 enable the Mono2D, Color2D, Pht and
                            // Def working-mode buttons, one bit each.
                            UInt32 availability = Device.CurrentDeviceInfo.FunctionAvailability;
                            WorkingModeMono2DRbt.Enabled = (availability & 1) != 0;
                            WorkingModeColor2DRbt.Enabled = (availability & 2) != 0;
                            WorkingModePhtRbt.Enabled = (availability & 4) != 0;
                            WorkingModeDefRbt.Enabled = (availability & 8) != 0;
                        }
                        // UpdateInfo also runs on every report of Idle, not only after the device
                        // returns from NotExist.
                        if ((LastDeviceState == DeviceStateType.NotExist) || (DeviceState == DeviceStateType.Idle))//设备第一次重新启动时，通过这个更新UI上的参数
                        {
                            UpdateInfo();
                        }
                    }
                    // Reached only if nothing above threw. After an exception LastDeviceState
                    // keeps its old value, so a following state is judged against it.
                    LastDeviceState = DeviceState;
                }
                catch { }
            }));
            DiagModule.HandleDeviceStateChangeEvent(DeviceState);
        }

        #region Update state
        /// <summary>
        /// This state defines if control settings change events participate or discarded. Note that SettingsUIChangeEnable is not set by this class but the one that owns this UI,
        /// so that the setting enable state can be fully controlled.
        /// </summary>
        public bool SettingsUIChangeEnable
        {
            get { return m_SettingsUIChangeEnable; }
            // Stores the flag and enables or disables all eight settings panels together, so their
            // controls cannot be edited while the flag is false.
            set
            {
                m_SettingsUIChangeEnable = value;
                WorkingModePnl.Enabled = value;
                FunctionSettingsPnl.Enabled = value;
                SensorSettingsPnl.Enabled = value;
                LightSettingsPnl.Enabled = value;
                IOSettingsPnl.Enabled = value;
                TriggerSourcePnl.Enabled = value;
                DefaultSettingPnl.Enabled = value;
                HoldTriggerPnl.Enabled = value;
            }
        }

        #endregion

        /// <summary>
        /// Handles a log string coming from master device. It should be called by panel user.
        /// </summary>
        /// <param name="LogStr">The log string</param>
        public void HandleLog(string LogStr)
        {
            // An empty or null string only adds a console warning; it is still passed to
            // DiagModule.
            if (string.IsNullOrEmpty(LogStr)) System.Console.WriteLine("Warning: Received an empty log string");
            DiagModule.HandleLog(LogStr);
        }

        private void SaveDefaultSettingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // A false result and an exception both show the same failure message.
                if (Device.SaveSettingsAsDefault()) MessageBox.Show("Default settings saved successfully.");
                else MessageBox.Show("Default settings saving failed.");
            }
            catch (Exception) { MessageBox.Show("Default settings saving failed."); }
        }

        private void LoadDefaultSettingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // UpdateInfo runs only after a successful load, so the controls show the loaded
                // values before the success message.
                if (Device.LoadDefaultSettings())
                {
                    UpdateInfo();
                    MessageBox.Show("Default settings loaded successfully.");
                }
                else MessageBox.Show("Default settings loading failed.");
            }
            catch (Exception) { MessageBox.Show("Default settings loading failed."); }
        }

        private void RefreshIOBtn_Click(object sender, EventArgs e)
        {
            // Reads the inputs from the device on demand and colours the labels with the same bit
            // mapping as HandleHeadPack. Here the read runs directly on the UI thread.
            if (!IsDeviceUpdateNeeded(sender)) return;
            try
            {
                byte input = Device.EXTIOInput;
                if ((input & 1) == 1) I0Lbl.BackColor = UIUtils.ColorMediumGreen; else I0Lbl.BackColor = UIUtils.ColorMediumRed;
                if ((input & 2) == 2) I1Lbl.BackColor = UIUtils.ColorMediumGreen; else I1Lbl.BackColor = UIUtils.ColorMediumRed;
            }
            catch { MessageBox.Show("IO state update failed"); }
        }

        /// <summary>
        /// isSoftwareTriggerProcessing drops clicks while a trigger is in progress. With a delay,
        /// this covers the whole wait.
        /// </summary>
        private void TriggerBtn_Click(object sender, EventArgs e)
        {
            if (isSoftwareTriggerProcessing) { return; }
            isSoftwareTriggerProcessing = true;
            // When the delay enable state is 0, the trigger fires at once on the UI thread.
            if (softwareTriggerDelayEnableState == 0)
            {
                m_Device.FireSoftwareTrigger();
                isSoftwareTriggerProcessing = false;
            }
            else
            {
                // A background thread disables the button, sleeps softwareTriggerDelayMS, then
                // fires the trigger on the UI thread through Invoke. The finally block re-enables
                // the button and clears the flag even if the trigger throws. sender must be a
                // Button.
                new System.Threading.Thread((System.Threading.ThreadStart)(() => 
                {
                    try
                    {
                        this.Invoke((Action)(() => { ((Button)sender).Enabled = false; }));
                        System.Threading.Thread.Sleep(this.softwareTriggerDelayMS);
                        Invoke((Action)(() => { m_Device.FireSoftwareTrigger(); }));
                    }
                    finally
                    {
                        this.Invoke((Action)(() => { ((Button)sender).Enabled = true; isSoftwareTriggerProcessing = false; }));
                    }
                })).Start();
            }
        }

        #endregion

        /// <summary>
        /// Forwards the radio change to the Mono2D settings handler.
        /// </summary>
        private void M2DMONORingLightRbt_CheckedChanged(object sender, EventArgs e)
        {
            var checked_ = (sender as MPRadioButton).Checked;
            this.Mono2DSettingsChangedHandler(sender, e);
        }
        /// <summary>
        /// Every radio in the group raises this event. The early return lets only the newly checked
        /// LCB button go on.
        /// </summary>
        private void HDMIVideoFormatLCBRbt_CheckedChanged(object sender, EventArgs e)
        {
            // this event is triggered when updateUI is called, so handle it like this
            if (!HDMIVideoFormatLCBRbt.Checked) return;

            // Firmware below 303.3 gets a warning, and the light settings are not applied.
            if (m_Device.CurrentDeviceInfo.FWVersion < 303.3f)  
            {
                this.Invoke((Action)(() =>
                {
                    System.Windows.Forms.MessageBox.Show(MPLanguage.Translate("Please upgrade firmware to version 303.30 or above."),
                        MPLanguage.Translate("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }));
                return;
            }
            LightSettingsChangeHandler(sender, e);
        }

        /// <summary>
        /// A sender that is not a CheckBox is ignored. The flip is written straight to the device,
        /// with no IsDeviceUpdateNeeded check.
        /// </summary>
        private void ImageFlipXCkb_CheckedChanged(object sender, EventArgs e)
        {
            var ckb = sender as CheckBox;
            if (ckb == null) return;
            m_Device.FlipXEnable = ckb.Checked;
        }

        private void ImageFlipYCkb_CheckedChanged(object sender, EventArgs e)
        {
            var ckb = sender as CheckBox;
            if (ckb == null) return;
            m_Device.FlipYEnable = ckb.Checked;
        }
    }
}
