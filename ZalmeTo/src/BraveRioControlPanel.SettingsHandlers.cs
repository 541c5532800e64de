/*
 * Copies the panel's control values into the mirrored settings copy, one settings group at a time,
 * and then assigns that whole group to the device. Six handlers do this for sensor, light, IO,
 * mono 2D, colour 2D and photometric settings, and each one first asks
 * IsDeviceUpdateNeeded(sender) and returns early on false. When a handler returns early, the
 * mirror is left untouched. The mono and colour handlers update panel visibility before that
 * check, so the layout follows the radio buttons even when nothing is written. The two HDMI
 * helpers move the video format between the mirror and the radio buttons through
 * hdmiFormatMapping, and the software trigger delay handler only stores values in fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZendaLio;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        #region Panel Action

        /// <summary>
        /// Serves as the shared change handler for the sensor controls. It refills every field of
        /// m_MirroredSettings.SensorSettings from the UI and pushes the group to m_Device.
        /// </summary>
        private void SensorSettingsChangedHandler(object sender, EventArgs e)
        {
            // When this check fails, the mirror keeps its previous sensor values and the device is
            // not written.
            if (!IsDeviceUpdateNeeded(sender))
                return;

            // Checkboxes are stored as byte flags, 1 for checked and 0 for unchecked, the same
            // encoding used by every handler below.
            m_MirroredSettings.SensorSettings.BinningState = (byte)(BinningStateCkb.Checked ? 1 : 0);

            // The control value is narrowed with an explicit cast, so the control's range has to
            // fit a byte.
            m_MirroredSettings.SensorSettings.UserGain = (byte)GainIsi.Value;

            // The four ROI fields are held as byte ratios, each read from its own control and
            // narrowed the same way as the gain.
            m_MirroredSettings.SensorSettings.ROIDefinition.ROIX0Ratio = (byte)ROIX0Isi.Value;
            m_MirroredSettings.SensorSettings.ROIDefinition.ROIY0Ratio = (byte)ROIY0Isi.Value;
            m_MirroredSettings.SensorSettings.ROIDefinition.ROIWidthRatio = (byte)ROIWidthIsi.Value;
            m_MirroredSettings.SensorSettings.ROIDefinition.ROIHeightRatio = (byte)ROIHeightIsi.Value;

            m_MirroredSettings.SensorSettings.AutoSleepEnableState = (byte)(AutoSleepEnableCkb.Checked ? 1 : 0);
            // The auto-sleep delay is narrowed to ushort, so its control's range has to fit 0 to
            // 65535.
            m_MirroredSettings.SensorSettings.AutoSleepDelayMS = (ushort)AutoSleepDelayIsi.Value;

            // The group is assigned only after every field is filled, so the device receives one
            // complete sensor group rather than one update per field.
            m_Device.SensorSettings = m_MirroredSettings.SensorSettings;
        }

        /// <summary>
        /// Unlike the other handlers, this one has no IsDeviceUpdateNeeded check and writes nothing
        /// to the mirror or the device. It only records the enable flag and the delay in fields for
        /// later use.
        /// </summary>
        private void SensorSettingsChangedHandler_SoftwareTriggerDelay(object sender, EventArgs e)
        {
            softwareTriggerDelayEnableState = (byte)(SoftwareTriggerDelayEnCkb.Checked ? 1 : 0);
            // The value is stored without a cast, in whatever type softwareTriggerDelayMS has.
            softwareTriggerDelayMS = SoftwareTriggerDelayIsi.Value;
        }

        /// <summary>
        /// Works in the mirror-to-UI direction. It checks the first radio button in
        /// hdmiFormatMapping whose format equals the mirrored VideoFormat and stops there. If no
        /// entry matches, no button is changed and the earlier selection stays on screen.
        /// </summary>
        private void UpdateHDMIFormatRadioButtons()
        {
            HDMIVideoFormatType format = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat;
            foreach (KeyValuePair<RadioButton, HDMIVideoFormatType> kvp in hdmiFormatMapping)
            {
                if (kvp.Value == format)
                {
                    // Checking one radio button clears the other radio buttons in the same
                    // container, so only the matching format is shown as selected.
                    kvp.Key.Checked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Works in the UI-to-mirror direction. The first checked button in hdmiFormatMapping sets
        /// VideoFormat. If no button is checked, the format is left as it was. Nothing is sent to
        /// the device here, so the caller has to push LightSettings afterwards.
        /// </summary>
        private void SaveHDMIFormatSettings()
        {
            foreach (var kvp in hdmiFormatMapping)
            {
                if (kvp.Key.Checked)
                {
                    m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = kvp.Value;
                    return;
                }
            }
        }

        /// <summary>
        /// Refills all of m_MirroredSettings.LightSettings from the UI: ring light, HDMI, screen,
        /// external light and black coefficients. It then pushes the whole group to the device.
        /// </summary>
        private void LightSettingsChangeHandler(object sender, EventArgs e)
       {
            if (!IsDeviceUpdateNeeded(sender))
                return;

            m_MirroredSettings.LightSettings.RingLightExpICoef = ExpICoefRLFlv.Value;
            m_MirroredSettings.LightSettings.RingLightRChCoef = RChCoefRLFlv.Value;
            m_MirroredSettings.LightSettings.RingLightGChCoef = GChCoefRLFlv.Value;
            m_MirroredSettings.LightSettings.RingLightBChCoef = BChCoefRLFlv.Value;
            m_MirroredSettings.LightSettings.RingLightIRChCoef = IRChCoefRLFlv.Value;
            m_MirroredSettings.LightSettings.RingLightUVChCoef = UVChCoefRLFlv.Value;

            // The format is picked here by an explicit else-if chain, not through
            // hdmiFormatMapping. The first checked button wins, and if none is checked the format
            // keeps its previous value. A button missing from this chain is ignored by this
            // handler even if the mapping lists it.
            if (HDMIVideoFormat0Rbt.Checked) { m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1280x720; }
            else if (HDMIVideoFormat1Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1280x1024;}
            else if (HDMIVideoFormat2Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1366x768; }
            else if (HDMIVideoFormat3Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1440x900; }
            else if (HDMIVideoFormat4Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1400x1050; }
            else if (HDMIVideoFormat5Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1600x900; }
            else if (HDMIVideoFormat6Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1680x1050; }
            else if (HDMIVideoFormat7Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1920x1080; }
            else if (HDMIVideoFormat8Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_1920x1200; }
            else if (HDMIVideoFormat9Rbt.Checked){ m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_2048x1080; }
            else if (HDMIVideoFormatLCBRbt.Checked) { m_MirroredSettings.LightSettings.HDMISetting.VideoFormat = HDMIVideoFormatType.HDMI_VIDEO_TYPE_LCBMode; }

            // The two HDMI checkbox flags are written as 1 or 0.
            m_MirroredSettings.LightSettings.HDMISetting.VSyncEnable = (byte)(HDMIEnableVSyncCkb.Checked ? 1 : 0);
            m_MirroredSettings.LightSettings.HDMISetting.ClearAfterExposure = (byte)(HDMIClearAfterExposureCkb.Checked ? 1 : 0);

            // The mask keeps only the low 8 bits, so values above 255 wrap instead of clamping.
            // For example, 300 & 0xFF gives 44.
            m_MirroredSettings.LightSettings.HDMISetting.ScreenDelayMS = (byte)(HDMIDelayIsi.Value & 0xFF);
            // The gamma index is stored as a signed byte, so its control may go negative but must
            // stay within -128 to 127.
            m_MirroredSettings.LightSettings.HDMISetting.GammaCorrectionIndex = (sbyte)HDMIGammaIsi.Value;

            // The screen has R, G and B channel coefficients only, where the ring light above has
            // five channels.
            m_MirroredSettings.LightSettings.ScreenExpICoef = ExpICoefSCRFlv.Value;
            m_MirroredSettings.LightSettings.ScreenRChCoef = RChCoefSCRFlv.Value;
            m_MirroredSettings.LightSettings.ScreenGChCoef = GChCoefSCRFlv.Value;
            m_MirroredSettings.LightSettings.ScreenBChCoef = BChCoefSCRFlv.Value;

            // The external light uses four numbered channels, Ch0 to Ch3, plus its own exposure
            // coefficient.
            m_MirroredSettings.LightSettings.ExternalLightExpICoef = ExpICoefEXLFlv.Value;
            m_MirroredSettings.LightSettings.ExternalLightCh0Coef = Ch0CoefEXLFlv.Value;
            m_MirroredSettings.LightSettings.ExternalLightCh1Coef = Ch1CoefEXLFlv.Value;
            m_MirroredSettings.LightSettings.ExternalLightCh2Coef = Ch2CoefEXLFlv.Value;
            m_MirroredSettings.LightSettings.ExternalLightCh3Coef = Ch3CoefEXLFlv.Value;

            // The black exposure coefficient has a single value and no channel coefficients.
            m_MirroredSettings.LightSettings.BlackExpICoef = ExpICoefBlackLtFlv.Value;

            // Pushes the complete light group, including the HDMI sub-settings filled above, in
            // one assignment.
            m_Device.LightSettings = m_MirroredSettings.LightSettings;
        }
        /// <summary>
        /// Handles both the output toggle buttons and the IO configuration controls. The two output
        /// states are kept as bits 0 and 1 of EXTIOOutput, and the rest of the IO group is rebuilt
        /// from the UI on every call.
        /// </summary>
        private void IOSettingsChangedHandler(object sender, EventArgs e)
        {
            if (!IsDeviceUpdateNeeded(sender))
                return;

            // The current output states come from the mirror, not from a control. The toggle
            // buttons therefore flip the stored state instead of setting an absolute one.
            bool AllowO0Out = (m_MirroredSettings.IOSettings.EXTIOOutput & 0x01) == 0x01;
            bool AllowO1Out = (m_MirroredSettings.IOSettings.EXTIOOutput & 0x02) == 0x02;

            // Only the button that raised the event flips its bit. Any other sender leaves both
            // bits as stored and still repaints the labels and rewrites the rest of the group.
            // Example: EXTIOOutput is 0x01 and ToogleO1Btn is clicked, so O0 stays true, O1
            // becomes true, and the result is 3.
            if (sender == ToogleO0Btn) AllowO0Out = !AllowO0Out;
            if (sender == ToogleO1Btn) AllowO1Out = !AllowO1Out;

            // Green marks an enabled output and red a disabled one, so the labels always match the
            // bits about to be stored.
            O0Lbl.BackColor = AllowO0Out ? UIUtils.ColorMediumGreen : UIUtils.ColorMediumRed;
            O1Lbl.BackColor = AllowO1Out ? UIUtils.ColorMediumGreen : UIUtils.ColorMediumRed;

            // Rebuilds the mask from the two flags only, with 1 for O0 and 2 for O1, so any higher
            // bits in EXTIOOutput are cleared.
            m_MirroredSettings.IOSettings.EXTIOOutput = (byte)((AllowO0Out ? 1 : 0) + (AllowO1Out ? 2 : 0));

            // These are independent ifs, not else-if. If several buttons were checked, the last
            // one listed would win, and if none is checked PinMode keeps its previous value.
            if (O0UserControlledRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode = OutputPinModeType.USER_CONTROLLED; }
            if (O0InitDoneRbt.Checked){ m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode = OutputPinModeType.INIT_DONE; }
            if (O0UnderExposureRbt.Checked){ m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode = OutputPinModeType.UNDER_EXPOSURE; }
            if (O0BusyRbt.Checked){ m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode = OutputPinModeType.BUSY; }
            if (O0TriggerWRGBRbt.Checked){ m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode = OutputPinModeType.TRIGGER_WRGB; }

            m_MirroredSettings.IOSettings.EXTIOO0Setting.IsReversedForSpecialFunction = (byte)(O0PolarityReversedCkb.Checked ? 1 : 0);

            // Output 1 uses the same independent-if pattern as output 0, with its own set of radio
            // buttons.
            if (O1UserControlledRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode = OutputPinModeType.USER_CONTROLLED; }
            if (O1InitDoneRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode = OutputPinModeType.INIT_DONE; }
            if (O1UnderExposureRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode = OutputPinModeType.UNDER_EXPOSURE; }
            if (O1BusyRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode = OutputPinModeType.BUSY; }
            if (O1TriggerWRGBRbt.Checked) { m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode = OutputPinModeType.TRIGGER_WRGB; }

            m_MirroredSettings.IOSettings.EXTIOO1Setting.IsReversedForSpecialFunction = (byte)(O1PolarityReversedCkb.Checked ? 1 : 0);

            // The hardware trigger delay is narrowed to ushort, so its control has to stay within
            // 0 to 65535.
            m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us = (ushort)HWTriggerDelayIsi.Value;
            m_MirroredSettings.IOSettings.HWTriggerSeting.IsReversed = (byte)(HWTriggerPolarityReversedCkb.Checked ? 1 : 0);

            m_Device.IOSettings = m_MirroredSettings.IOSettings;

        }

        /// <summary>
        /// Each of the three light-source panels is shown only while its radio button is checked.
        /// This happens before the update check, so the layout follows the selection even when no
        /// write follows.
        /// </summary>
        private void Mono2DSettingsChangedHandler(object sender, EventArgs e)
        {
            // If none of the three buttons is checked, all three panels are hidden. That is the
            // state mapped to ALLLIGHT below.
            M2DRLSettingPnl.Visible = M2DMONORingLightRbt.Checked;
            M2DScrSettingPnl.Visible = M2DMONOScreenRbt.Checked;
            M2DExtLSettingPnl.Visible = M2DMONOEXLRbt.Checked;

            if (!IsDeviceUpdateNeeded(sender))
                return;

            // The ALLLIGHT else branch covers any selection other than the three named buttons.
            if (M2DMONORingLightRbt.Checked) { m_MirroredSettings.Mono2DSettings.LightSourceSelection = LightSourceSelectionType.RINGLIGHT; }
            else if(M2DMONOScreenRbt.Checked){ m_MirroredSettings.Mono2DSettings.LightSourceSelection = LightSourceSelectionType.SCREEN; }
            else if (M2DMONOEXLRbt.Checked){ m_MirroredSettings.Mono2DSettings.LightSourceSelection = LightSourceSelectionType.EXTERNALLIGHT; }
            else { m_MirroredSettings.Mono2DSettings.LightSourceSelection = LightSourceSelectionType.ALLLIGHT; }

            // The combo box SelectedIndex is cast straight to the enum, so the item order in each
            // combo has to match the enum's numeric values.
            m_MirroredSettings.Mono2DSettings.HDRMode = (HDRModeType)M2DMonoHDRCbb.SelectedIndex;
            m_MirroredSettings.Mono2DSettings.RPTMode = (RPTModeType)M2DMonoRPTCbb.SelectedIndex;
            m_MirroredSettings.Mono2DSettings.ExposureIntensity = Mono2DExpIFsi.Value;

            // The ring light colour and region enables are read from RLIndicator properties rather
            // than from checkboxes. A0En to A7En map to Region0En to Region7En in order.
            m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorREn = (byte)(RLIndicator.REn ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorGEn = (byte)(RLIndicator.GEn ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorBEn = (byte)(RLIndicator.BEn ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorIREn = (byte)(RLIndicator.IREn ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorUVEn = (byte)(RLIndicator.UVEn ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region0En = (byte)(RLIndicator.A0En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region1En = (byte)(RLIndicator.A1En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region2En = (byte)(RLIndicator.A2En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region3En = (byte)(RLIndicator.A3En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region4En = (byte)(RLIndicator.A4En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region5En = (byte)(RLIndicator.A5En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region6En = (byte)(RLIndicator.A6En ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region7En = (byte)(RLIndicator.A7En ? 1 : 0);

            // The screen pattern mode and direction are cast from SelectedIndex as well, so their
            // item order must follow the enums.
            m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternMode = (ScreenPatternModeType)M2DScrTypeCbx.SelectedIndex;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternDirection = (ScreenPatternDirectionType)M2DScrDirectionCbx.SelectedIndex;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.MirrorHEn = (byte)(M2DScrHMirrorCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.MirrorVEn = (byte)(M2DScrVMirrorCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.InverseEn = (byte)(M2DScrInverseCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorREn = (byte)(M2DScrRCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorGEn = (byte)(M2DScrGCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorBEn = (byte)(M2DScrBCkb.Checked ? 1 : 0);
            // The numeric controls are narrowed to byte or ushort, so each control's range must
            // fit its target type.
            m_MirroredSettings.Mono2DSettings.ScreenSetting.BinaryValue = (byte)M2DScrBinaryValueIvt.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternWidth = (ushort)M2DScrLineWidthIsi.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternPeriod = (ushort)M2DScrPeriodIsi.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternIndex = (ushort)M2DScrIndexIsi.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIEnable = (byte)(M2DScrROIEnableCkb.Checked ? 1 : 0);
            // A checked polar box selects Polar, otherwise Cartesian. The ROIA0 to ROIB1 values
            // below are sent as raw numbers in whichever coordinate system is chosen.
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROICoordinate = (M2DScrROIPolarCkb.Checked ? ScreenPatternROICoordinateType.Polar : ScreenPatternROICoordinateType.Cartesian);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIInverseEn = (byte)(M2DScrROIInverseCkb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIA0 = (ushort)M2DScrROIA0Ivt.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIA1 = (ushort)M2DScrROIA1Ivt.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIB0 = (ushort)M2DScrROIB0Ivt.Value;
            m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIB1 = (ushort)M2DScrROIB1Ivt.Value;

            // Each of the four external light channels is enabled by its own checkbox, written as
            // 1 or 0.
            m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel0En = (byte)(M2DEXL0Ckb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel1En = (byte)(M2DEXL1Ckb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel2En = (byte)(M2DEXL2Ckb.Checked ? 1 : 0);
            m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel3En = (byte)(M2DEXL3Ckb.Checked ? 1 : 0);

            // Pushes the complete mono 2D group, including the ring light, screen and external
            // light sub-settings.
            m_Device.Mono2DSettings = m_MirroredSettings.Mono2DSettings;
        }

        /// <summary>
        /// The HSV and RGB panels track their radio buttons before the update check. DataMode below
        /// is derived only from C2DHSVRbt, so any state other than HSV checked is sent as RGB.
        /// </summary>
        private void Color2DSettingsChangedHandler(object sender, EventArgs e)
        {
            HSVModePnl.Visible = C2DHSVRbt.Checked;
            RGBModePnl.Visible = C2DRGBRbt.Checked;

            if (!IsDeviceUpdateNeeded(sender))
                return;

            // This uses the same fallback as mono 2D: when no named light button is checked, the
            // selection becomes ALLLIGHT.
            if (Color2DLightSelRLRbt.Checked) { m_MirroredSettings.Color2DSettings.LightSourceSelection = LightSourceSelectionType.RINGLIGHT; }
            else if(Color2DLightSelScrRbt.Checked){ m_MirroredSettings.Color2DSettings.LightSourceSelection = LightSourceSelectionType.SCREEN; }
            else if (Color2DLightSelEXLRbt.Checked){ m_MirroredSettings.Color2DSettings.LightSourceSelection = LightSourceSelectionType.EXTERNALLIGHT; }
            else { m_MirroredSettings.Color2DSettings.LightSourceSelection = LightSourceSelectionType.ALLLIGHT; }

            m_MirroredSettings.Color2DSettings.UseIRGUVForRL = (byte)(Color2DWorkingModeUseIRUVCkb.Checked ? 1 : 0);

            // The HDR and RPT modes are cast from combo indexes, so the item order must match the
            // enum values.
            m_MirroredSettings.Color2DSettings.HDRMode = (HDRModeType)M2DRGBHDRCbb.SelectedIndex;
            m_MirroredSettings.Color2DSettings.RPTMode = (RPTModeType)M2DRGBRPTCbb.SelectedIndex;
            m_MirroredSettings.Color2DSettings.DataMode = C2DHSVRbt.Checked ? Color2DDataModeType.HSV : Color2DDataModeType.RGB;
            m_MirroredSettings.Color2DSettings.ExposureIntensity = Color2DExpIFsi.Value;

            // Both the RGB and the HSV settings are written whatever DataMode is, so the device
            // also keeps the values of the mode that is not selected.
            m_MirroredSettings.Color2DSettings.RGBSetting.BrightnessEnhancement = (byte)M2DRGBBrtIsi.Value;
            m_MirroredSettings.Color2DSettings.RGBSetting.SaturationEnhancement = (byte)M2DRGBSatIsi.Value;
            // Each amplitude control value is cast directly to Color2DHSVModeAmpType, so the
            // numbers on the control have to be valid enum values.
            m_MirroredSettings.Color2DSettings.HSVSetting.Hamp = (Color2DHSVModeAmpType)M2DHSVHampIsi.Value;
            m_MirroredSettings.Color2DSettings.HSVSetting.Hshift = (ushort)M2DHSVHshiftIsi.Value;
            m_MirroredSettings.Color2DSettings.HSVSetting.Samp = (Color2DHSVModeAmpType)M2DHSVSampIsi.Value;
            m_MirroredSettings.Color2DSettings.HSVSetting.Sshift = (ushort)M2DHSVSshiftIsi.Value;
            m_MirroredSettings.Color2DSettings.HSVSetting.Vamp = (Color2DHSVModeAmpType)M2DHSVVampIsi.Value;
            m_MirroredSettings.Color2DSettings.HSVSetting.Vshift = (ushort)M2DHSVVshiftIsi.Value;

            // Pushes the complete colour 2D group, including both the RGB and HSV sub-settings, in
            // one assignment.
            m_Device.Color2DSettings = m_MirroredSettings.Color2DSettings;
        }

        /// <summary>
        /// Photometric settings offer no ALLLIGHT option: any selection other than ring light or
        /// screen is sent as EXTERNALLIGHT.
        /// </summary>
        private void PhotometricSettingsChangedHandler(object sender, EventArgs e)
        {
            if (!IsDeviceUpdateNeeded(sender))
                return;

            if (PhtLightSelRLRbt.Checked) { m_MirroredSettings.PhotometricSettings.LightSourceSelection = LightSourceSelectionType.RINGLIGHT; }
            else if (PhtLightSelSCRRbt.Checked){ m_MirroredSettings.PhotometricSettings.LightSourceSelection = LightSourceSelectionType.SCREEN; }
            else { m_MirroredSettings.PhotometricSettings.LightSourceSelection = LightSourceSelectionType.EXTERNALLIGHT; }

            // The main colour enables come from five checkboxes, written as 1 or 0.
            m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorREn = (byte)(PhtREnCkb.Checked ? 1 : 0);
            m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorGEn = (byte)(PhtGEnCkb.Checked ? 1 : 0);
            m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorBEn = (byte)(PhtBEnCkb.Checked ? 1 : 0);
            m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorIREn = (byte)(PhtIREnCkb.Checked ? 1 : 0);
            m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorUVEn = (byte)(PhtUVEnCkb.Checked ? 1 : 0);

            m_MirroredSettings.PhotometricSettings.HDRMode = (HDRModeType)PhtHDRCbb.SelectedIndex;
            m_MirroredSettings.PhotometricSettings.RPTMode = (RPTModeType)PhtRPTCbb.SelectedIndex;
            // Two separate exposure intensities are sent, one for the main capture and one for the
            // texture capture.
            m_MirroredSettings.PhotometricSettings.ExposureIntensityMain = PhtMainExpIFsi.Value;
            m_MirroredSettings.PhotometricSettings.ExposureIntensityTexture = PhtTextureExpIFsi.Value;
            // Anything other than the Fast button checked is sent as Precise.
            m_MirroredSettings.PhotometricSettings.AlgorithmMode = PhtAlgorithmModeFastRbt.Checked ? PhotometricAlgorithmModeType.Fast : PhotometricAlgorithmModeType.Precise;
            m_MirroredSettings.PhotometricSettings.RemoveEnvironmentLight = (byte)(PhtRmEnvCkb.Checked ? 1 : 0);

            // The mask is cleared before OR-ing, so a channel disabled in the UI loses its bit
            // instead of keeping the old one.
            m_MirroredSettings.PhotometricSettings.OutputSetting.OutputChannelEnable = 0;
            for (int i = 0; i < PhtCsiArr.Length; i++) 
            {
                // Each enabled channel control sets the bit at its BitPosition. For example,
                // enabled channels at positions 0 and 3 give 1 | 8 = 9. The ushort cast keeps only
                // positions 0 to 15.
                m_MirroredSettings.PhotometricSettings.OutputSetting.OutputChannelEnable |= (ushort)(PhtCsiArr[i].ChannelEnabled ? ((int)1 << PhtCsiArr[i].BitPosition) : 0);
            }
            // At least one channel must stay enabled. When the mask is empty, the first control in
            // PhtCsiArr is switched on both in the UI and in the mask, so the device never
            // receives a zero mask.
            if (m_MirroredSettings.PhotometricSettings.OutputSetting.OutputChannelEnable == 0)
            {
                PhtCsiArr[0].ChannelEnabled = true;
                m_MirroredSettings.PhotometricSettings.OutputSetting.OutputChannelEnable |= (ushort)((int)1 << PhtCsiArr[0].BitPosition);
            }

            // Each output channel carries a K and B coefficient pair, read from that channel's
            // control.
            m_MirroredSettings.PhotometricSettings.OutputSetting.Kd_K = PhtChKdCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Kd_B = PhtChKdCsi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nx_K = PhtChNxCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nx_B = PhtChNxCsi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Ny_K = PhtChNyCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Ny_B = PhtChNyCsi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nz_K = PhtChNzCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nz_B = PhtChNzCsi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.NxAddNy_K = PhtChNxAddNyCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.NxAddNy_B = PhtChNxAddNyCsi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nx2AddNy2_K = PhtChNx2AddNy2Csi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.Nx2AddNy2_B = PhtChNx2AddNy2Csi.B;
            m_MirroredSettings.PhotometricSettings.OutputSetting.UniMax_K = PhtChUniMaxCsi.K;
            m_MirroredSettings.PhotometricSettings.OutputSetting.UniMax_B = PhtChUniMaxCsi.B;

            // The five compensation values are copied unchanged from their float controls.
            m_MirroredSettings.PhotometricSettings.CompensationSetting.Ka = CompKaFlv.Value;
            m_MirroredSettings.PhotometricSettings.CompensationSetting.X0 = CompX0Flv.Value;
            m_MirroredSettings.PhotometricSettings.CompensationSetting.Xk = CompXkFlv.Value;
            m_MirroredSettings.PhotometricSettings.CompensationSetting.Y0 = CompY0Flv.Value;
            m_MirroredSettings.PhotometricSettings.CompensationSetting.Yk = CompYkFlv.Value;

            // Pushes the complete photometric group, including the output and compensation
            // sub-settings, after the channel mask has been corrected.
            m_Device.PhotometricSettings = m_MirroredSettings.PhotometricSettings;          
        }

        #endregion
    }
}
