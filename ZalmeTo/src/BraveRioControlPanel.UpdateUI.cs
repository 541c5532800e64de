/*
 * Keeps the panel's controls and the mirrored device settings in step, in both directions.
 * UpdateUIAccordingtoSettings copies every page of m_MirroredSettings into radio buttons, check
 * boxes, sliders, combo boxes and channel selectors, but only while Device is present and not
 * disconnected. It raises IsUpdating for the whole copy, so change events fired by those writes
 * fail IsDeviceUpdateNeeded and are not sent back. BasicSettingsChangeHandler goes the other way:
 * it rebuilds BasicSettings from the page-1 controls, stores it in the mirror, then assigns it to
 * m_Device.
 */
using System;
using System.Windows.Forms;

namespace ZalmeTo {
  public partial class BraveRioControlPanel : UserControl, ILanguage {

    // update UI according to stored settings
    private void UpdateUIAccordingtoSettings() {
      // refresh UI with current working mode setting
      if (this.Device != null && this.Device.DeviceState != ZendaLio.DeviceStateType.DisconnectedState) {
        // Setting Checked or Value below raises the controls' change events, and handlers that
        // consult IsDeviceUpdateNeeded see this flag and return early. Without it, each control
        // write would push a half-refreshed settings block back to the device. When Device is null
        // or disconnected, the whole block is skipped and the controls keep their previous values.
        IsUpdating = true;

        #region "Page 1: Basic Settings"
        // Each radio button gets the result of its own comparison, so exactly one is checked when
        // Mode holds one of these four values, and none is checked for any other value.
        WorkingModeMono2DRbt.Checked = m_MirroredSettings.BasicSettings.WorkingMode.Mode == ZendaLio.WorkingModeType.WMTypeMono2D;
        WorkingModeColor2DRbt.Checked = m_MirroredSettings.BasicSettings.WorkingMode.Mode == ZendaLio.WorkingModeType.WMTypeColor2D;
        WorkingModePhtRbt.Checked = m_MirroredSettings.BasicSettings.WorkingMode.Mode == ZendaLio.WorkingModeType.WMTypePhotometric;
        WorkingModeDefRbt.Checked = m_MirroredSettings.BasicSettings.WorkingMode.Mode == ZendaLio.WorkingModeType.WMTypeDeflectometry;
        // Any nonzero IsRaw byte shows as checked, while the change handler writes back only 1 or
        // 0.
        WorkingModeRawEnCkb.Checked = m_MirroredSettings.BasicSettings.WorkingMode.IsRaw != 0;

        // The same one-comparison-per-button pattern covers the four trigger sources; a value
        // outside them leaves every trigger button unchecked.
        TriggerSourceSWRbt.Checked = m_MirroredSettings.BasicSettings.TriggerSource == ZendaLio.TriggerSourceType.TSourceSW;
        TriggerSourceATRbt.Checked = m_MirroredSettings.BasicSettings.TriggerSource == ZendaLio.TriggerSourceType.TSourceAT;
        TriggerSourceI0Rbt.Checked = m_MirroredSettings.BasicSettings.TriggerSource == ZendaLio.TriggerSourceType.TSourceI0;
        TriggerSourceI1Rbt.Checked = m_MirroredSettings.BasicSettings.TriggerSource == ZendaLio.TriggerSourceType.TSourceI1;

        HoldCkb.Checked = m_MirroredSettings.BasicSettings.HoldState != 0;
        #endregion

        #region "Page 2: Sensor Settings"
        // update shared sensor settings
        BinningStateCkb.Checked = m_MirroredSettings.SensorSettings.BinningState != 0;
        GainIsi.Value = m_MirroredSettings.SensorSettings.UserGain;
        ROIX0Isi.Value = m_MirroredSettings.SensorSettings.ROIDefinition.ROIX0Ratio;
        ROIY0Isi.Value = m_MirroredSettings.SensorSettings.ROIDefinition.ROIY0Ratio;
        ROIWidthIsi.Value = m_MirroredSettings.SensorSettings.ROIDefinition.ROIWidthRatio;
        ROIHeightIsi.Value = m_MirroredSettings.SensorSettings.ROIDefinition.ROIHeightRatio;
        AutoSleepEnableCkb.Checked = m_MirroredSettings.SensorSettings.AutoSleepEnableState != 0;
        // The slider range is widened before Value is assigned so the stored delay always lies
        // within MinValue..MaxValue; for example, with MaxValue 10000 and a stored 15000, MaxValue
        // becomes 15000 first. The range only grows here and is never narrowed back.
        if (m_MirroredSettings.SensorSettings.AutoSleepDelayMS > AutoSleepDelayIsi.MaxValue) {
          AutoSleepDelayIsi.MaxValue = m_MirroredSettings.SensorSettings.AutoSleepDelayMS;
        }
        if (m_MirroredSettings.SensorSettings.AutoSleepDelayMS < AutoSleepDelayIsi.MinValue) {
          AutoSleepDelayIsi.MinValue = m_MirroredSettings.SensorSettings.AutoSleepDelayMS;
        }
        AutoSleepDelayIsi.Value = m_MirroredSettings.SensorSettings.AutoSleepDelayMS;

        // Ring-light intensity and per-channel coefficients go straight into their float controls
        // with no range handling in this method.
        ExpICoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightExpICoef;
        RChCoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightRChCoef;
        GChCoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightGChCoef;
        BChCoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightBChCoef;
        IRChCoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightIRChCoef;
        UVChCoefRLFlv.Value = m_MirroredSettings.LightSettings.RingLightUVChCoef;

        // HDMI format buttons follow the same one-comparison-per-button pattern over the ten named
        // formats.
        HDMIVideoFormat0Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF0;
        HDMIVideoFormat1Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF1;
        HDMIVideoFormat2Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF2;
        HDMIVideoFormat3Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF3;
        HDMIVideoFormat4Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF4;
        HDMIVideoFormat5Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF5;
        HDMIVideoFormat6Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF6;
        HDMIVideoFormat7Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF7;
        HDMIVideoFormat8Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF8;
        HDMIVideoFormat9Rbt.Checked = m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == ZendaLio.HDMIVideoFormatType.HDMIVF9;
        // This button compares the underlying integer with 254 rather than a named member, so it
        // is checked only for that exact raw value.
        HDMIVideoFormatLCBRbt.Checked = (int)m_MirroredSettings.LightSettings.HDMISetting.VideoFormat == 254;
        HDMIEnableVSyncCkb.Checked = m_MirroredSettings.LightSettings.HDMISetting.VSyncEnable != 0;
        HDMIClearAfterExposureCkb.Checked = m_MirroredSettings.LightSettings.HDMISetting.ClearAfterExposure != 0;
        HDMIDelayIsi.Value = m_MirroredSettings.LightSettings.HDMISetting.ScreenDelayMS;
        // Only gamma indices from -20 to 20 are shown as stored; anything else displays 0, for
        // example 25 shows as 0 while -20 shows as -20. The mirrored value itself is left
        // unchanged.
        if(m_MirroredSettings.LightSettings.HDMISetting.GammaCorrectionIndex>=-20
          && m_MirroredSettings.LightSettings.HDMISetting.GammaCorrectionIndex<=20) {
          HDMIGammaIsi.Value = m_MirroredSettings.LightSettings.HDMISetting.GammaCorrectionIndex;
        } else {
          HDMIGammaIsi.Value = 0;
        }
        ExpICoefSCRFlv.Value = m_MirroredSettings.LightSettings.ScreenExpICoef;
        RChCoefSCRFlv.Value = m_MirroredSettings.LightSettings.ScreenRChCoef;
        GChCoefSCRFlv.Value = m_MirroredSettings.LightSettings.ScreenGChCoef;
        BChCoefSCRFlv.Value = m_MirroredSettings.LightSettings.ScreenBChCoef;

        ExpICoefEXLFlv.Value = m_MirroredSettings.LightSettings.ExternalLightExpICoef;
        Ch0CoefEXLFlv.Value = m_MirroredSettings.LightSettings.ExternalLightCh0Coef;
        Ch1CoefEXLFlv.Value = m_MirroredSettings.LightSettings.ExternalLightCh1Coef;
        Ch2CoefEXLFlv.Value = m_MirroredSettings.LightSettings.ExternalLightCh2Coef;
        Ch3CoefEXLFlv.Value = m_MirroredSettings.LightSettings.ExternalLightCh3Coef;

        ExpICoefBlackLtFlv.Value = m_MirroredSettings.LightSettings.BlackExpICoef;

        // update IO extension related settings
        O0Lbl.BackColor = ((m_MirroredSettings.IOSettings.EXTIOOutput & 1) == 1) ? UIUtils.ColorMediumGreen : UIUtils.ColorMediumRed;
        // Bit 0 (mask 1) colours the O0 label and bit 1 (mask 2) colours O1, green when set and
        // red when clear; for example EXTIOOutput 2 gives O0 red and O1 green.
        O1Lbl.BackColor = ((m_MirroredSettings.IOSettings.EXTIOOutput & 2) == 2) ? UIUtils.ColorMediumGreen : UIUtils.ColorMediumRed;

        // Output pin 0 mode: five radio buttons, one per pin mode compared; a mode outside these
        // five leaves all of them unchecked.
        O0UserControlledRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode == ZendaLio.OutputPinModeType.UserCtrl;
        O0InitDoneRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode == ZendaLio.OutputPinModeType.SpInitdone;
        O0UnderExposureRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode == ZendaLio.OutputPinModeType.SpUnderexposure;
        O0BusyRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode == ZendaLio.OutputPinModeType.SpBusy;
        O0TriggerWRGBRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.PinMode == ZendaLio.OutputPinModeType.SpWRGBTrigger;

        // The polarity box is checked for any nonzero IsReversedForSpecialFunction byte.
        O0PolarityReversedCkb.Checked = m_MirroredSettings.IOSettings.EXTIOO0Setting.IsReversedForSpecialFunction != 0;

        // Output pin 1 mirrors the pin 0 block, reading EXTIOO1Setting instead.
        O1UserControlledRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode == ZendaLio.OutputPinModeType.UserCtrl;
        O1InitDoneRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode == ZendaLio.OutputPinModeType.SpInitdone;
        O1UnderExposureRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode == ZendaLio.OutputPinModeType.SpUnderexposure;
        O1BusyRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode == ZendaLio.OutputPinModeType.SpBusy;
        O1TriggerWRGBRbt.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.PinMode == ZendaLio.OutputPinModeType.SpWRGBTrigger;

        O1PolarityReversedCkb.Checked = m_MirroredSettings.IOSettings.EXTIOO1Setting.IsReversedForSpecialFunction != 0;

        // Same range widening as the auto-sleep delay, applied to the hardware trigger delay
        // before its Value is set.
        if (m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us > HWTriggerDelayIsi.MaxValue) {
          HWTriggerDelayIsi.MaxValue = m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us;
        }
        if (m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us < HWTriggerDelayIsi.MinValue) {
          HWTriggerDelayIsi.MinValue = m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us;
        }
        HWTriggerDelayIsi.Value = m_MirroredSettings.IOSettings.HWTriggerSeting.DelayIn100us;
        HWTriggerPolarityReversedCkb.Checked = m_MirroredSettings.IOSettings.HWTriggerSeting.IsReversed != 0;
        #endregion

        #region "Page 3: Working Mode Settings"
        // Mono 2D light source: four buttons covering ring light, screen, external light and no
        // light.
        M2DMONORingLightRbt.Checked = m_MirroredSettings.Mono2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSRL;
        M2DMONOScreenRbt.Checked = m_MirroredSettings.Mono2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSSCR;
        M2DMONOEXLRbt.Checked = m_MirroredSettings.Mono2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSEXL;
        M2DMONONoLightRbt.Checked = m_MirroredSettings.Mono2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSNoLight;

        // SelectedIndex is the enum's numeric value, so the combo box items must stay in the same
        // order as the enum members; a value at or beyond the item count makes the ComboBox setter
        // throw.
        M2DMonoHDRCbb.SelectedIndex=(int)m_MirroredSettings.Mono2DSettings.HDRMode;
        M2DMonoRPTCbb.SelectedIndex = (int)m_MirroredSettings.Mono2DSettings.RPTMode;

        // The Mono 2D exposure intensity goes directly into its float slider.
        Mono2DExpIFsi.Value = m_MirroredSettings.Mono2DSettings.ExposureIntensity;

        // Each ring-light colour and region flag byte becomes a boolean on the indicator, with any
        // nonzero byte meaning enabled.
        RLIndicator.REn = m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorREn!=0;
        RLIndicator.GEn = m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorGEn!=0;
        RLIndicator.BEn = m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorBEn!=0;
        RLIndicator.IREn = m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorIREn!=0;
        RLIndicator.UVEn = m_MirroredSettings.Mono2DSettings.RingLightSetting.ColorEn.ColorUVEn!=0;
        RLIndicator.A0En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region0En!=0;
        RLIndicator.A1En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region1En!=0;
        RLIndicator.A2En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region2En!=0;
        RLIndicator.A3En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region3En!=0;
        RLIndicator.A4En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region4En!=0;
        RLIndicator.A5En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region5En!=0;
        RLIndicator.A6En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region6En!=0;
        RLIndicator.A7En = m_MirroredSettings.Mono2DSettings.RingLightSetting.RegionEn.Region7En!=0;

        // Pattern type and direction use the same enum-to-index rule as the HDR and repeat combo
        // boxes.
        M2DScrTypeCbx.SelectedIndex = (int)m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternMode;
        M2DScrDirectionCbx.SelectedIndex = (int)m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternDirection;
        M2DScrHMirrorCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.MirrorHEn != 0;
        M2DScrVMirrorCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.MirrorVEn != 0;
        M2DScrInverseCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.InverseEn != 0;
        M2DScrBCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorBEn != 0;
        M2DScrGCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorGEn != 0;
        M2DScrRCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ColorEn.ColorREn != 0;
        M2DScrBinaryValueIvt.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.BinaryValue;
        M2DScrLineWidthIsi.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternWidth;
        M2DScrPeriodIsi.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternPeriod;
        M2DScrIndexIsi.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.PatternIndex;
        M2DScrROIEnableCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIEnable != 0;
        // Checked only when the ROI coordinate type equals ROIPolar; every other coordinate type
        // shows unchecked.
        M2DScrROIPolarCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROICoordinate == ZendaLio.ScreenPatternROICoordinateType.ROIPolar;
        M2DScrROIInverseCkb.Checked = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIInverseEn != 0;
        // The four ROI bounds are copied as stored, with no range check in this method.
        M2DScrROIA0Ivt.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIA0;
        M2DScrROIA1Ivt.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIA1;
        M2DScrROIB0Ivt.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIB0;
        M2DScrROIB1Ivt.Value = m_MirroredSettings.Mono2DSettings.ScreenSetting.ROIB1;

        // One check box per external light channel, checked for any nonzero enable byte.
        M2DEXL0Ckb.Checked = m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel0En!=0;
        M2DEXL1Ckb.Checked = m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel1En!=0;
        M2DEXL2Ckb.Checked = m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel2En!=0;
        M2DEXL3Ckb.Checked = m_MirroredSettings.Mono2DSettings.ExternalLightSetting.Channel3En!=0;

        // Colour 2D uses the same four light source choices as Mono 2D, read from its own settings
        // block.
        Color2DLightSelRLRbt.Checked = m_MirroredSettings.Color2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSRL;
        Color2DLightSelScrRbt.Checked = m_MirroredSettings.Color2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSSCR;
        Color2DLightSelEXLRbt.Checked = m_MirroredSettings.Color2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSEXL;
        Color2DLightSelBlkRbt.Checked = m_MirroredSettings.Color2DSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSNoLight;

        Color2DWorkingModeUseIRUVCkb.Checked = m_MirroredSettings.Color2DSettings.UseIRGUVForRL!=0;

        // Colour 2D HDR and repeat modes follow the same enum-to-index ordering rule.
        M2DRGBHDRCbb.SelectedIndex = (int)m_MirroredSettings.Color2DSettings.HDRMode;
        M2DRGBRPTCbb.SelectedIndex = (int)m_MirroredSettings.Color2DSettings.RPTMode;

        Color2DExpIFsi.Value = m_MirroredSettings.Color2DSettings.ExposureIntensity;

        // Only two data modes are compared, so any other DataMode value leaves both buttons
        // unchecked.
        C2DRGBRbt.Checked = m_MirroredSettings.Color2DSettings.DataMode == ZendaLio.Color2DDataModeType.DataRGB;
        C2DHSVRbt.Checked = m_MirroredSettings.Color2DSettings.DataMode == ZendaLio.Color2DDataModeType.DataHSV;

        M2DRGBBrtIsi.Value = m_MirroredSettings.Color2DSettings.RGBSetting.BrightnessEnhancement;
        M2DRGBSatIsi.Value = m_MirroredSettings.Color2DSettings.RGBSetting.SaturationEnhancement;

        // The amplitude fields need an explicit int conversion, while the shift fields are
        // assigned directly.
        M2DHSVHampIsi.Value = (int)m_MirroredSettings.Color2DSettings.HSVSetting.Hamp;
        M2DHSVHshiftIsi.Value = m_MirroredSettings.Color2DSettings.HSVSetting.Hshift;
        M2DHSVSampIsi.Value = (int)m_MirroredSettings.Color2DSettings.HSVSetting.Samp;
        M2DHSVSshiftIsi.Value = m_MirroredSettings.Color2DSettings.HSVSetting.Sshift;
        M2DHSVVampIsi.Value = (int)m_MirroredSettings.Color2DSettings.HSVSetting.Vamp;
        M2DHSVVshiftIsi.Value = m_MirroredSettings.Color2DSettings.HSVSetting.Vshift;

        // Photometric offers only three light sources; a stored LSSNoLight or any other value
        // leaves all three unchecked.
        PhtLightSelRLRbt.Checked = m_MirroredSettings.PhotometricSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSRL;
        PhtLightSelSCRRbt.Checked = m_MirroredSettings.PhotometricSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSSCR;
        PhtLightSelEXLRbt.Checked = m_MirroredSettings.PhotometricSettings.LightSourceSelection == ZendaLio.LightSourceSelectionType.LSSEXL;

        PhtREnCkb.Checked = m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorREn != 0;
        PhtGEnCkb.Checked = m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorGEn != 0;
        PhtBEnCkb.Checked = m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorBEn != 0;
        PhtIREnCkb.Checked = m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorIREn != 0;
        PhtUVEnCkb.Checked = m_MirroredSettings.PhotometricSettings.ColorEnMain.ColorUVEn != 0;

        // Photometric HDR and repeat combos follow the same index ordering rule.
        PhtHDRCbb.SelectedIndex = (int)m_MirroredSettings.PhotometricSettings.HDRMode;
        PhtRPTCbb.SelectedIndex = (int)m_MirroredSettings.PhotometricSettings.RPTMode;

        PhtMainExpIFsi.Value = m_MirroredSettings.PhotometricSettings.ExposureIntensityMain;
        PhtTextureExpIFsi.Value = m_MirroredSettings.PhotometricSettings.ExposureIntensityTexture;

        // Two algorithm modes are compared; any other value leaves both buttons unchecked.
        PhtAlgorithmModeFastRbt.Checked = m_MirroredSettings.PhotometricSettings.AlgorithmMode == ZendaLio.PhotometricAlgorithmModeType.Fast;
        PhtAlgorithmModeStandardRbt.Checked = m_MirroredSettings.PhotometricSettings.AlgorithmMode == ZendaLio.PhotometricAlgorithmModeType.Standard;

        PhtRmEnvCkb.Checked = m_MirroredSettings.PhotometricSettings.RemoveEnvironmentLight!=0;

        // Each channel selector reads its own bit of the enable mask; for example, mask 5 (binary
        // 101) with BitPosition 2 gives 5 & 4 = 4, so enabled, while BitPosition 1 gives 5 & 2 =
        // 0, so disabled.
        for (int index = 0; index < PhtCsiArr.Length; index++) {
          PhtCsiArr[index].ChannelEnabled = (m_MirroredSettings.PhotometricSettings.OutputSetting.OutputChannelEnable & (1 << PhtCsiArr[index].BitPosition))!=0;
        }

        // Each output channel carries a K and B pair, copied into the matching selector whether or
        // not that channel is enabled.
        PhtChKdCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.Kd_K;
        PhtChKdCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.Kd_B;

        PhtChNxCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.Nx_K;
        PhtChNxCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.Nx_B;

        PhtChNyCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.Ny_K;
        PhtChNyCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.Ny_B;

        PhtChNzCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.Nz_K;
        PhtChNzCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.Nz_B;

        PhtChNxAddNyCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.NxAddNy_K;
        PhtChNxAddNyCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.NxAddNy_B;

        PhtChNx2AddNy2Csi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.Nx2AddNy2_K;
        PhtChNx2AddNy2Csi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.Nx2AddNy2_B;

        PhtChUniMaxCsi.K = m_MirroredSettings.PhotometricSettings.OutputSetting.UniMax_K;
        PhtChUniMaxCsi.B = m_MirroredSettings.PhotometricSettings.OutputSetting.UniMax_B;

        // Photometric compensation values are copied unchanged into their float controls.
        CompX0Flv.Value = m_MirroredSettings.PhotometricSettings.CompensationSetting.X0;
        CompXkFlv.Value = m_MirroredSettings.PhotometricSettings.CompensationSetting.Xk;
        CompY0Flv.Value = m_MirroredSettings.PhotometricSettings.CompensationSetting.Y0;
        CompYkFlv.Value = m_MirroredSettings.PhotometricSettings.CompensationSetting.Yk;
        CompKaFlv.Value = m_MirroredSettings.PhotometricSettings.CompensationSetting.Ka;

        // Deflectometry HDR and repeat combos follow the same index ordering rule.
        DefHDRCbb.SelectedIndex = (int)m_MirroredSettings.DeflectometrySettings.HDRMode;
        DefRPTCbb.SelectedIndex = (int)m_MirroredSettings.DeflectometrySettings.RPTMode;

        DefMainExpIFsi.Value = m_MirroredSettings.DeflectometrySettings.ExposureIntensityMain;
        DefTextureExpIFsi.Value = m_MirroredSettings.DeflectometrySettings.ExposureIntensityTexture;

        // Five algorithm modes are compared; only the matching button is checked.
        DefAlgorithmModeXYRbt.Checked = m_MirroredSettings.DeflectometrySettings.AlgorithmMode == ZendaLio.DeflectometryAlgorithmModeType.XY;
        DefAlgorithmModeXRbt.Checked = m_MirroredSettings.DeflectometrySettings.AlgorithmMode == ZendaLio.DeflectometryAlgorithmModeType.X;
        DefAlgorithmModeYRbt.Checked = m_MirroredSettings.DeflectometrySettings.AlgorithmMode == ZendaLio.DeflectometryAlgorithmModeType.Y;
        DefAlgorithmModeXXRbt.Checked = m_MirroredSettings.DeflectometrySettings.AlgorithmMode == ZendaLio.DeflectometryAlgorithmModeType.XX;
        DefAlgorithmModeYYRbt.Checked = m_MirroredSettings.DeflectometrySettings.AlgorithmMode == ZendaLio.DeflectometryAlgorithmModeType.YY;

        DefPeriodAIsi.Value = m_MirroredSettings.DeflectometrySettings.PeriodA;
        DefPeriodBIsi.Value = m_MirroredSettings.DeflectometrySettings.PeriodB;

        // Same bit decoding as the photometric channels, applied to the deflectometry enable mask.
        for (int index = 0; index < DefCsiArr.Length; index++) {
          DefCsiArr[index].ChannelEnabled = (m_MirroredSettings.DeflectometrySettings.OutputSetting.OutputChannelEnable & (1 << DefCsiArr[index].BitPosition))!=0;
        }

        DefChGrayCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_K;
        DefChGrayCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.Gray_B;

        DefChDiffuseCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.Diffuse_K;
        DefChDiffuseCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.Diffuse_B;

        DefChSpecularCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.Specular_K;
        DefChSpecularCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.Specular_B;

        DefChSRatioCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.SRatio_K;
        DefChSRatioCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.SRatio_B;

        DefChPhaseXCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseX_K;
        DefChPhaseXCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseX_B;

        DefChPhaseYCsi.K = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseY_K;
        DefChPhaseYCsi.B = m_MirroredSettings.DeflectometrySettings.OutputSetting.PhaseY_B;

        CompDefA0Flv.Value = m_MirroredSettings.DeflectometrySettings.CompensationSetting.A0;
        CompDefAkFlv.Value = m_MirroredSettings.DeflectometrySettings.CompensationSetting.Ak;
        CompDefB0Flv.Value = m_MirroredSettings.DeflectometrySettings.CompensationSetting.B0;
        CompDefBkFlv.Value = m_MirroredSettings.DeflectometrySettings.CompensationSetting.Bk;

        // enable checkbox only if the needed channels are on and CUDA is available
        if (DefChGrayCsi.ChannelEnabled && DefChPhaseXCsi.ChannelEnabled && DefChPhaseYCsi.ChannelEnabled && ZendaLio.Utils.IsCudaDeviceAvailable()) {
          // The ChannelEnabled values tested here come from the mask loop above, so this test has
          // to stay after it. The CUDA availability call runs only when all three channels are
          // enabled, because && short-circuits.
          DefWinGradientEnCkb.Enabled = true;
        } else {
          DefWinGradientEnCkb.Enabled = false;
        }

        // The checked state comes from EnableDefWingradient rather than from the device settings,
        // and it is assigned even when the box has just been disabled, so a disabled box can still
        // show as checked.
        DefWinGradientEnCkb.Checked = EnableDefWingradient;

        // Starts from the panel's current WinGradientParam so a valid set keeps what the editor
        // already holds.
        ZendaLio.WinGradientParamStruct winGradientParams = this.WinGradientParam;
        // prepare win gradient param, keep editor state
        if (winGradientParams.IsValid()) {
          // A valid parameter set is only refreshed from the mirrored settings; an invalid one is
          // replaced by a default built from those same settings.
          winGradientParams.UpdateFromSettings(m_MirroredSettings);
        } else {
          // more complex default value
          winGradientParams = ZendaLio.WinGradientParamStruct.CreateDefaultFromSettings(m_MirroredSettings);
        }
        // Whichever branch ran, the result goes to UpdateNewWinGradientParam while IsUpdating is
        // still true.
        UpdateNewWinGradientParam(winGradientParams);
        #endregion

        // The flag is cleared only after every page has been written, so all change events raised
        // during the copy were ignored.
        IsUpdating = false;
      }
    }

    /// <summary>
    /// Forces a synchronous repaint of this control and its children on every scroll event.
    /// </summary>
    private void MainPnl_Scroll(object sender, ScrollEventArgs e) {
      this.Refresh();
    }

    /// <summary>
    /// True only when no UI refresh is running, m_Device is set and not disconnected, and the
    /// sender is either not a radio button or a checked one. When a radio group's selection moves,
    /// both the old and the new button raise CheckedChanged; only the newly checked one passes, so
    /// the device gets one write per change. Check boxes pass in either state.
    /// </summary>
    private bool IsDeviceUpdateNeeded(object sender) {
      return !IsUpdating && m_Device != null && m_Device.DeviceState != ZendaLio.DeviceStateType.DisconnectedState && (!(sender is RadioButton) || ((RadioButton)sender).Checked);
    }

    /// <summary>
    /// Wired to the basic-settings controls. Panel visibility is set before the guard, so it
    /// follows the mode radios even during a UI refresh or while disconnected.
    /// </summary>
    public void BasicSettingsChangeHandler(object sender, EventArgs e) {
      // show the settings panel of the selected working mode
      M2DSettingPnl.Visible = WorkingModeMono2DRbt.Checked;
      C2DSettingPnl.Visible = WorkingModeColor2DRbt.Checked;
      PhtSettingPnl.Visible = WorkingModePhtRbt.Checked;
      DefSettingPnl.Visible = WorkingModeDefRbt.Checked;

      // Past this point, IsUpdating is false and the device is connected; an unchecked radio
      // sender stops here.
      if (!IsDeviceUpdateNeeded(sender)) {
        return;
      }

      // The mode is read from the radio states, not from the sender, so any basic-settings control
      // re-sends the current mode. The final else picks Deflectometry whenever none of the first
      // three is checked, including when no mode button is checked.
      if (WorkingModeMono2DRbt.Checked) {
        m_MirroredSettings.BasicSettings.WorkingMode.Mode = ZendaLio.WorkingModeType.WMTypeMono2D;
      } else if (WorkingModeColor2DRbt.Checked) {
        m_MirroredSettings.BasicSettings.WorkingMode.Mode = ZendaLio.WorkingModeType.WMTypeColor2D;
      } else if (WorkingModePhtRbt.Checked) {
        m_MirroredSettings.BasicSettings.WorkingMode.Mode = ZendaLio.WorkingModeType.WMTypePhotometric;
      } else {
        m_MirroredSettings.BasicSettings.WorkingMode.Mode = ZendaLio.WorkingModeType.WMTypeDeflectometry;
      }
      // The check box is stored as 1 or 0, so a nonzero raw byte other than 1 read earlier is
      // normalised on the next write.
      m_MirroredSettings.BasicSettings.WorkingMode.IsRaw = (byte)(WorkingModeRawEnCkb.Checked ? 1 : 0);

      // The trigger source is chosen by sender identity rather than by Checked state. When the
      // sender is any other control, the TriggerSource already in the mirror is kept; the guard
      // above ensures only a newly checked trigger button reaches these branches.
      if (sender == TriggerSourceSWRbt) {
        m_MirroredSettings.BasicSettings.TriggerSource = ZendaLio.TriggerSourceType.TSourceSW;
      } else if (sender == TriggerSourceATRbt) {
        m_MirroredSettings.BasicSettings.TriggerSource = ZendaLio.TriggerSourceType.TSourceAT;
      } else if (sender == TriggerSourceI0Rbt) {
        m_MirroredSettings.BasicSettings.TriggerSource = ZendaLio.TriggerSourceType.TSourceI0;
      } else if (sender == TriggerSourceI1Rbt) {
        m_MirroredSettings.BasicSettings.TriggerSource = ZendaLio.TriggerSourceType.TSourceI1;
      }

      // The hold state is written as 1 or 0 from the check box, like IsRaw.
      m_MirroredSettings.BasicSettings.HoldState = (byte)(HoldCkb.Checked ? 1 : 0);

      // The mirror is updated first and the whole BasicSettings block is then assigned to the
      // device in a single step, so the mirror and what was sent match.
      m_Device.BasicSettings = m_MirroredSettings.BasicSettings;
    }
  }
}
