namespace ZalmeTo
{
    public partial class BraveRioControlPanel : System.Windows.Forms.UserControl, ILanguage
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PhtAlgorithmModeFastRbt = new System.Windows.Forms.RadioButton();
            this.PhtAlgorithmModeStandardRbt = new System.Windows.Forms.RadioButton();
            this.C2DRGBRbt = new System.Windows.Forms.RadioButton();
            this.C2DHSVRbt = new System.Windows.Forms.RadioButton();
            this.ScrExpILbl = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.RlExpILbl = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PhtRmEnvCkb = new ZalmeTo.MPCheckBox();
            this.PhtREnCkb = new ZalmeTo.MPCheckBox();
            this.PhtGEnCkb = new ZalmeTo.MPCheckBox();
            this.PhtUVEnCkb = new ZalmeTo.MPCheckBox();
            this.PhtIREnCkb = new ZalmeTo.MPCheckBox();
            this.PhtBEnCkb = new ZalmeTo.MPCheckBox();
            this.WorkingModePhtRbt = new ZalmeTo.MPRadioButton();
            this.M2DScrDirectionLbl = new System.Windows.Forms.Label();
            this.M2DScrPatternTypeLbl = new System.Windows.Forms.Label();
            this.DefAlgorithmModeYYRbt = new System.Windows.Forms.RadioButton();
            this.DefAlgorithmModeXYRbt = new System.Windows.Forms.RadioButton();
            this.DefAlgorithmModeXRbt = new System.Windows.Forms.RadioButton();
            this.DefAlgorithmModeYRbt = new System.Windows.Forms.RadioButton();
            this.DefAlgorithmModeXXRbt = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.M2DScrBinValLbl = new System.Windows.Forms.Label();
            this.MainTbc = new System.Windows.Forms.TabControl();
            this.SettingsTbp = new System.Windows.Forms.TabPage();
            this.ControlPnl = new System.Windows.Forms.Panel();
            this.MainSettingTbCtl = new System.Windows.Forms.TabControl();
            this.FunctionSettingsTbp = new System.Windows.Forms.TabPage();
            this.FunctionSettingsPnl = new System.Windows.Forms.Panel();
            this.DefSettingPnl = new System.Windows.Forms.Panel();
            this.DefPhaseBCompensationPnl = new System.Windows.Forms.Panel();
            this.CompDefBkFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.DefPhaseBCompLbl = new System.Windows.Forms.Label();
            this.DefBkLbl = new System.Windows.Forms.Label();
            this.CompDefB0Flv = new ZalmeTo.MPFloatValidationTextBox();
            this.DefB0Lbl = new System.Windows.Forms.Label();
            this.DefPhaseACompensationPnl = new System.Windows.Forms.Panel();
            this.DefPhaseACompLbl = new System.Windows.Forms.Label();
            this.CompDefAkFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.DefAkLbl = new System.Windows.Forms.Label();
            this.CompDefA0Flv = new ZalmeTo.MPFloatValidationTextBox();
            this.DefA0Lbl = new System.Windows.Forms.Label();
            this.DefWinGPnl = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.DefWinGSettingNotice = new System.Windows.Forms.Label();
            this.panel42 = new System.Windows.Forms.Panel();
            this.WinGSettingXYAlgorithmMode = new System.Windows.Forms.ComboBox();
            this.WinGSettingXYAlgorithmModeLabel = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.WinGSettingYDiffDirIsPos = new System.Windows.Forms.CheckBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.WinGSettingXDiffDirIsPos = new System.Windows.Forms.CheckBox();
            this.panel38 = new System.Windows.Forms.Panel();
            this.WinGSettingBDiffK = new ZalmeTo.MPIntSettingItem();
            this.panel37 = new System.Windows.Forms.Panel();
            this.WinGSettingSDiffK = new ZalmeTo.MPIntSettingItem();
            this.panel36 = new System.Windows.Forms.Panel();
            this.WinGSettingBDiffThresh = new ZalmeTo.MPFloatSettingItem();
            this.panel35 = new System.Windows.Forms.Panel();
            this.WinGSettingSDiffThresh = new ZalmeTo.MPFloatSettingItem();
            this.panel34 = new System.Windows.Forms.Panel();
            this.WinGSettingSWDiffMixWeight = new ZalmeTo.MPFloatSettingItem();
            this.panel33 = new System.Windows.Forms.Panel();
            this.WinGSettingBWSize = new ZalmeTo.MPIntSettingItem();
            this.panel32 = new System.Windows.Forms.Panel();
            this.WinGSettingSWSize = new ZalmeTo.MPIntSettingItem();
            this.panel30 = new System.Windows.Forms.Panel();
            this.DefWinGradientEnCkb = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DefChPnl = new System.Windows.Forms.Panel();
            this.DefChBCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChGCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChRCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChPhaseYCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChPhaseXCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChSRatioCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChSpecularCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChDiffuseCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefChGrayCsi = new ZalmeTo.MPChannelSettingItem();
            this.DefOutputDataLbl = new System.Windows.Forms.Label();
            this.DefPeriodBPnl = new System.Windows.Forms.Panel();
            this.DefPeriodBIsi = new ZalmeTo.MPIntSettingItem();
            this.panel28 = new System.Windows.Forms.Panel();
            this.DefPeriodAIsi = new ZalmeTo.MPIntSettingItem();
            this.DefPattPerLbl = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.DefAlgModeLbl = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.DefTextureExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.panel25 = new System.Windows.Forms.Panel();
            this.DefMainExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.DefExposureLbl = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.DefHDRCbb = new ZalmeTo.MPComboBox();
            this.DefRPTCbb = new ZalmeTo.MPComboBox();
            this.DefHdrLbl = new System.Windows.Forms.Label();
            this.DefReptLbl = new System.Windows.Forms.Label();
            this.DefHdrReptLbl = new System.Windows.Forms.Label();
            this.DefSettingLbl = new System.Windows.Forms.Label();
            this.PhtSettingPnl = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.CompYkFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.YkLbl = new System.Windows.Forms.Label();
            this.CompY0Flv = new ZalmeTo.MPFloatValidationTextBox();
            this.Y0Lbl = new System.Windows.Forms.Label();
            this.PhtNyCompLbl = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.CompXkFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.XkLbl = new System.Windows.Forms.Label();
            this.CompX0Flv = new ZalmeTo.MPFloatValidationTextBox();
            this.X0Lbl = new System.Windows.Forms.Label();
            this.PhtNxCompLbl = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.CompKaFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.KaLbl = new System.Windows.Forms.Label();
            this.PhtKdCompLbl = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.PhtChPnl = new System.Windows.Forms.Panel();
            this.PhtChUVCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChIRCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChBCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChGCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChRCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChUniMaxCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChMidCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChMinMaxCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChMaxCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChMinCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChNx2AddNy2Csi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChNxAddNyCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChNzCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChNyCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChNxCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtChKdCsi = new ZalmeTo.MPChannelSettingItem();
            this.PhtOutputDataLbl = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.PhtAlgModeLbl = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.PhtTextureExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PhtMainExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.PhtExposureLbl = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PhtHDRCbb = new ZalmeTo.MPComboBox();
            this.PhtRPTCbb = new ZalmeTo.MPComboBox();
            this.PhtHdrLbl = new System.Windows.Forms.Label();
            this.PhtReptLbl = new System.Windows.Forms.Label();
            this.PhtHdrReptLbl = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.PhtLightSelRLRbt = new ZalmeTo.MPRadioButton();
            this.PhtLightSelSCRRbt = new ZalmeTo.MPRadioButton();
            this.PhtLightSelEXLRbt = new ZalmeTo.MPRadioButton();
            this.PhtLightSelLbl = new System.Windows.Forms.Label();
            this.PhotometricSettingLbl = new System.Windows.Forms.Label();
            this.C2DSettingPnl = new System.Windows.Forms.Panel();
            this.RGB2DModeSetLightPnl = new System.Windows.Forms.Panel();
            this.HSVModePnl = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.M2DHSVVshiftIsi = new ZalmeTo.MPIntSettingItem();
            this.panel16 = new System.Windows.Forms.Panel();
            this.M2DHSVVampIsi = new ZalmeTo.MPIntSettingItem();
            this.panel15 = new System.Windows.Forms.Panel();
            this.M2DHSVSshiftIsi = new ZalmeTo.MPIntSettingItem();
            this.panel14 = new System.Windows.Forms.Panel();
            this.M2DHSVSampIsi = new ZalmeTo.MPIntSettingItem();
            this.panel13 = new System.Windows.Forms.Panel();
            this.M2DHSVHshiftIsi = new ZalmeTo.MPIntSettingItem();
            this.panel12 = new System.Windows.Forms.Panel();
            this.M2DHSVHampIsi = new ZalmeTo.MPIntSettingItem();
            this.HSVAdjLbl = new System.Windows.Forms.Label();
            this.RGBModePnl = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.M2DRGBSatIsi = new ZalmeTo.MPIntSettingItem();
            this.panel9 = new System.Windows.Forms.Panel();
            this.M2DRGBBrtIsi = new ZalmeTo.MPIntSettingItem();
            this.RGBAdjLbl = new System.Windows.Forms.Label();
            this.C2DCommonPnl = new System.Windows.Forms.Panel();
            this.C2DDataModePnl = new System.Windows.Forms.Panel();
            this.Color2DDataModeLbl = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Color2DExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.Color2DExposureLbl = new System.Windows.Forms.Label();
            this.C2DHDRRptPnl = new System.Windows.Forms.Panel();
            this.M2DRGBHDRCbb = new ZalmeTo.MPComboBox();
            this.M2DRGBRPTCbb = new ZalmeTo.MPComboBox();
            this.Color2DReptLbl = new System.Windows.Forms.Label();
            this.Color2DHdrLbl = new System.Windows.Forms.Label();
            this.Color2DHdrReptLbl = new System.Windows.Forms.Label();
            this.C2DLightSelPnl = new System.Windows.Forms.Panel();
            this.C2DUseIRGUVPnl = new System.Windows.Forms.Panel();
            this.Color2DWorkingModeUseIRUVCkb = new ZalmeTo.MPCheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Color2DLightSelRLRbt = new ZalmeTo.MPRadioButton();
            this.Color2DLightSelBlkRbt = new ZalmeTo.MPRadioButton();
            this.Color2DLightSelScrRbt = new ZalmeTo.MPRadioButton();
            this.Color2DLightSelEXLRbt = new ZalmeTo.MPRadioButton();
            this.Color2DLightSelLbl = new System.Windows.Forms.Label();
            this.Color2DSettingLbl = new System.Windows.Forms.Label();
            this.M2DSettingPnl = new System.Windows.Forms.Panel();
            this.M2DExtLSettingPnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.M2DEXL0Ckb = new System.Windows.Forms.CheckBox();
            this.M2DEXL1Ckb = new System.Windows.Forms.CheckBox();
            this.M2DEXL3Ckb = new System.Windows.Forms.CheckBox();
            this.M2DEXL2Ckb = new System.Windows.Forms.CheckBox();
            this.M2DEXLSettingLbl = new System.Windows.Forms.Label();
            this.M2DScrSettingPnl = new System.Windows.Forms.Panel();
            this.M2DScreenSettingLbl = new System.Windows.Forms.Label();
            this.M2DScrROIB1Ivt = new ZalmeTo.MPIntValidationTextBox();
            this.M2DScrROIA1Ivt = new ZalmeTo.MPIntValidationTextBox();
            this.M2DScrROIB0Ivt = new ZalmeTo.MPIntValidationTextBox();
            this.M2DScrROIA0Ivt = new ZalmeTo.MPIntValidationTextBox();
            this.M2DScrROIInverseCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrROIPolarCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrIndexIsi = new ZalmeTo.MPIntSettingItem();
            this.M2DScrPeriodIsi = new ZalmeTo.MPIntSettingItem();
            this.M2DScrLineWidthIsi = new ZalmeTo.MPIntSettingItem();
            this.M2DScrROIEnableCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrInverseCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrBinaryValueIvt = new ZalmeTo.MPIntValidationTextBox();
            this.M2DScrBCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrGCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrRCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrVMirrorCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrHMirrorCkb = new System.Windows.Forms.CheckBox();
            this.M2DScrDirectionCbx = new ZalmeTo.MPComboBox();
            this.M2DScrTypeCbx = new ZalmeTo.MPComboBox();
            this.M2DRLSettingPnl = new System.Windows.Forms.Panel();
            this.M2DRLSettingCommonPnl = new System.Windows.Forms.Panel();
            this.RLIndicatorPnl = new System.Windows.Forms.Panel();
            this.RLIndicator = new ZalmeTo._01_UIComponents.RLIndicator();
            this.M2DRlSettingLbl = new System.Windows.Forms.Label();
            this.ColorModeSettingPnl = new System.Windows.Forms.Panel();
            this.GraySettingPnl = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Mono2DExpIFsi = new ZalmeTo.MPFloatSettingItem();
            this.M2DMONOExposureLbl = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.M2DMonoHDRCbb = new ZalmeTo.MPComboBox();
            this.M2DMonoRPTCbb = new ZalmeTo.MPComboBox();
            this.M2DMONOHdrLbl = new System.Windows.Forms.Label();
            this.M2DMONOReptLbl = new System.Windows.Forms.Label();
            this.M2DMONOHdrReptLbl = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.M2DMONORingLightRbt = new ZalmeTo.MPRadioButton();
            this.M2DMONONoLightRbt = new ZalmeTo.MPRadioButton();
            this.M2DMONOScreenRbt = new ZalmeTo.MPRadioButton();
            this.M2DMONOEXLRbt = new ZalmeTo.MPRadioButton();
            this.M2DMONOLightSelLbl = new System.Windows.Forms.Label();
            this.Mono2DLbl = new System.Windows.Forms.Label();
            this.WorkingModePnl = new System.Windows.Forms.Panel();
            this.WorkingModeTlp = new System.Windows.Forms.TableLayoutPanel();
            this.WorkingModeMono2DRbt = new ZalmeTo.MPRadioButton();
            this.WorkingModeRawEnCkb = new ZalmeTo.MPCheckBox();
            this.WorkingModeColor2DRbt = new ZalmeTo.MPRadioButton();
            this.WorkingModeDefRbt = new ZalmeTo.MPRadioButton();
            this.WorkingModeLbl = new System.Windows.Forms.Label();
            this.SensorSettingsTbp = new System.Windows.Forms.TabPage();
            this.panel44 = new System.Windows.Forms.Panel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.ImageFlipYCkb = new System.Windows.Forms.CheckBox();
            this.ImageFlipXCkb = new System.Windows.Forms.CheckBox();
            this.ImageFlipLbl = new System.Windows.Forms.Label();
            this.SensorSettingsPnl = new System.Windows.Forms.Panel();
            this.SoftwareTriggerDelayPnl = new System.Windows.Forms.Panel();
            this.SoftwareTriggerDelayEnPnl = new System.Windows.Forms.Panel();
            this.SoftwareTriggerDelayEnCkb = new System.Windows.Forms.CheckBox();
            this.SoftwareTriggerDelayIsiPnl = new System.Windows.Forms.Panel();
            this.SoftwareTriggerDelayIsi = new ZalmeTo.MPIntSettingItem();
            this.SoftwareTriggerDelayLbl = new System.Windows.Forms.Label();
            this.AutoSleepPnl = new System.Windows.Forms.Panel();
            this.AutoSleepEnPnl = new System.Windows.Forms.Panel();
            this.AutoSleepEnableCkb = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.AutoSleepDelayIsi = new ZalmeTo.MPIntSettingItem();
            this.AutoSleepSettingLbl = new System.Windows.Forms.Label();
            this.ROIPnl = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.LargeLbl2 = new System.Windows.Forms.Label();
            this.SmallLbl2 = new System.Windows.Forms.Label();
            this.ROIHeightIsi = new ZalmeTo.MPIntSettingItem();
            this.panel62 = new System.Windows.Forms.Panel();
            this.LargeLbl = new System.Windows.Forms.Label();
            this.SmallLbl = new System.Windows.Forms.Label();
            this.ROIWidthIsi = new ZalmeTo.MPIntSettingItem();
            this.panel63 = new System.Windows.Forms.Panel();
            this.DownLbl = new System.Windows.Forms.Label();
            this.UpLbl = new System.Windows.Forms.Label();
            this.ROIY0Isi = new ZalmeTo.MPIntSettingItem();
            this.panel64 = new System.Windows.Forms.Panel();
            this.RightLbl = new System.Windows.Forms.Label();
            this.LeftLbl = new System.Windows.Forms.Label();
            this.ROIX0Isi = new ZalmeTo.MPIntSettingItem();
            this.ROILbl = new System.Windows.Forms.Label();
            this.GainPnl = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.GainIsi = new ZalmeTo.MPIntSettingItem();
            this.GainLbl = new System.Windows.Forms.Label();
            this.PixelBinningPnl = new System.Windows.Forms.Panel();
            this.BinningStatePnl = new System.Windows.Forms.Panel();
            this.BinningStateCkb = new ZalmeTo.MPCheckBox();
            this.BinningLbl = new System.Windows.Forms.Label();
            this.LightSettingsTbp = new System.Windows.Forms.TabPage();
            this.LightSettingsPnl = new System.Windows.Forms.Panel();
            this.BlackSettingPnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.BlkExpILbl = new System.Windows.Forms.Label();
            this.ExpICoefBlackLtFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.BlkSettingsLbl = new System.Windows.Forms.Label();
            this.EXLSettingPnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.ExtExpILbl = new System.Windows.Forms.Label();
            this.ExtCH2Lbl = new System.Windows.Forms.Label();
            this.Ch2CoefEXLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.Ch3CoefEXLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.Ch1CoefEXLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.ExtCH0Lbl = new System.Windows.Forms.Label();
            this.ExtCH3Lbl = new System.Windows.Forms.Label();
            this.ExtCH1Lbl = new System.Windows.Forms.Label();
            this.ExpICoefEXLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.Ch0CoefEXLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.ExtSettingsLbl = new System.Windows.Forms.Label();
            this.ScreenSettingPnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.ExpICoefSCRFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.BChCoefSCRFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.GChCoefSCRFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.RChCoefSCRFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.HDMIGammaIsi = new ZalmeTo.MPIntSettingItem();
            this.panel29 = new System.Windows.Forms.Panel();
            this.HDMIDelayIsi = new ZalmeTo.MPIntSettingItem();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.ScrVideoFmtLbl = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.HDMIVideoFormat0Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat9Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat1Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat2Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat8Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat3Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat7Rbt = new System.Windows.Forms.RadioButton();
            this.label56 = new System.Windows.Forms.Label();
            this.HDMIVideoFormat4Rbt = new System.Windows.Forms.RadioButton();
            this.label55 = new System.Windows.Forms.Label();
            this.HDMIVideoFormat6Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIVideoFormat5Rbt = new System.Windows.Forms.RadioButton();
            this.HDMIEnableVSyncCkb = new System.Windows.Forms.CheckBox();
            this.HDMIClearAfterExposureCkb = new System.Windows.Forms.CheckBox();
            this.HDMIVideoFormatLCBRbt = new System.Windows.Forms.RadioButton();
            this.ScrSettingsLbl = new System.Windows.Forms.Label();
            this.RingLightSettingPnl = new System.Windows.Forms.Panel();
            this.RingLightSettingTlp = new System.Windows.Forms.TableLayoutPanel();
            this.BChCoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.UVChCoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.ExpICoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.GChCoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.IRChCoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.RChCoefRLFlv = new ZalmeTo.MPFloatValidationTextBox();
            this.RlSettingsLbl = new System.Windows.Forms.Label();
            this.IOSettingsTbp = new System.Windows.Forms.TabPage();
            this.IOSettingsPnl = new System.Windows.Forms.Panel();
            this.HWTriggerSettingPnl = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.DelayTimeHintLbl = new System.Windows.Forms.Label();
            this.HWTriggerDelayIsi = new ZalmeTo.MPIntSettingItem();
            this.HWTriggerPolarityReversedCkb = new System.Windows.Forms.CheckBox();
            this.HardwareTriggerPinSettingLbl = new System.Windows.Forms.Label();
            this.O1SettingPnl = new System.Windows.Forms.Panel();
            this.O1TriggerWRGBRbt = new System.Windows.Forms.RadioButton();
            this.O1PolarityReversedCkb = new System.Windows.Forms.CheckBox();
            this.O1BusyRbt = new System.Windows.Forms.RadioButton();
            this.O1UnderExposureRbt = new System.Windows.Forms.RadioButton();
            this.O1InitDoneRbt = new System.Windows.Forms.RadioButton();
            this.O1UserControlledRbt = new System.Windows.Forms.RadioButton();
            this.OutputPin1SettingLbl = new System.Windows.Forms.Label();
            this.O0SettingPnl = new System.Windows.Forms.Panel();
            this.O0TriggerWRGBRbt = new System.Windows.Forms.RadioButton();
            this.O0PolarityReversedCkb = new System.Windows.Forms.CheckBox();
            this.O0BusyRbt = new System.Windows.Forms.RadioButton();
            this.O0UnderExposureRbt = new System.Windows.Forms.RadioButton();
            this.O0InitDoneRbt = new System.Windows.Forms.RadioButton();
            this.O0UserControlledRbt = new System.Windows.Forms.RadioButton();
            this.OutputPin0SettingLbl = new System.Windows.Forms.Label();
            this.PinValuePnl = new System.Windows.Forms.Panel();
            this.RefreshIOBtn = new System.Windows.Forms.Button();
            this.ToogleO1Btn = new System.Windows.Forms.Button();
            this.ToogleO0Btn = new System.Windows.Forms.Button();
            this.O1Lbl = new System.Windows.Forms.Label();
            this.O0Lbl = new System.Windows.Forms.Label();
            this.I1Lbl = new System.Windows.Forms.Label();
            this.I0Lbl = new System.Windows.Forms.Label();
            this.IOPinValueLbl = new System.Windows.Forms.Label();
            this.TriggerSourcePnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TriggerSourceSWRbt = new ZalmeTo.MPRadioButton();
            this.TriggerSourceI1Rbt = new ZalmeTo.MPRadioButton();
            this.TriggerSourceATRbt = new ZalmeTo.MPRadioButton();
            this.TriggerSourceI0Rbt = new ZalmeTo.MPRadioButton();
            this.TriggerSourceLbl = new System.Windows.Forms.Label();
            this.DefaultSettingPnl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SaveDefaultSettingsBtn = new System.Windows.Forms.Button();
            this.LoadDefaultSettingsBtn = new System.Windows.Forms.Button();
            this.DefaultSettingLbl = new System.Windows.Forms.Label();
            this.DiagnosticsTbp = new System.Windows.Forms.TabPage();
            this.DiagPnl = new System.Windows.Forms.Panel();
            this.HoldTriggerPnl = new System.Windows.Forms.Panel();
            this.TriggerBtn = new System.Windows.Forms.Button();
            this.HoldCkb = new ZalmeTo.MPCheckBox();
            this.MainTbc.SuspendLayout();
            this.SettingsTbp.SuspendLayout();
            this.ControlPnl.SuspendLayout();
            this.MainSettingTbCtl.SuspendLayout();
            this.FunctionSettingsTbp.SuspendLayout();
            this.FunctionSettingsPnl.SuspendLayout();
            this.DefSettingPnl.SuspendLayout();
            this.DefPhaseBCompensationPnl.SuspendLayout();
            this.DefPhaseACompensationPnl.SuspendLayout();
            this.DefWinGPnl.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel30.SuspendLayout();
            this.DefChPnl.SuspendLayout();
            this.DefPeriodBPnl.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel22.SuspendLayout();
            this.PhtSettingPnl.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel21.SuspendLayout();
            this.PhtChPnl.SuspendLayout();
            this.panel19.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.C2DSettingPnl.SuspendLayout();
            this.RGB2DModeSetLightPnl.SuspendLayout();
            this.HSVModePnl.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.RGBModePnl.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.C2DCommonPnl.SuspendLayout();
            this.C2DDataModePnl.SuspendLayout();
            this.panel3.SuspendLayout();
            this.C2DHDRRptPnl.SuspendLayout();
            this.C2DLightSelPnl.SuspendLayout();
            this.C2DUseIRGUVPnl.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.M2DSettingPnl.SuspendLayout();
            this.M2DExtLSettingPnl.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.M2DScrSettingPnl.SuspendLayout();
            this.M2DRLSettingPnl.SuspendLayout();
            this.M2DRLSettingCommonPnl.SuspendLayout();
            this.RLIndicatorPnl.SuspendLayout();
            this.ColorModeSettingPnl.SuspendLayout();
            this.GraySettingPnl.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.WorkingModePnl.SuspendLayout();
            this.WorkingModeTlp.SuspendLayout();
            this.SensorSettingsTbp.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel46.SuspendLayout();
            this.SensorSettingsPnl.SuspendLayout();
            this.SoftwareTriggerDelayPnl.SuspendLayout();
            this.SoftwareTriggerDelayEnPnl.SuspendLayout();
            this.SoftwareTriggerDelayIsiPnl.SuspendLayout();
            this.AutoSleepPnl.SuspendLayout();
            this.AutoSleepEnPnl.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ROIPnl.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel64.SuspendLayout();
            this.GainPnl.SuspendLayout();
            this.panel10.SuspendLayout();
            this.PixelBinningPnl.SuspendLayout();
            this.BinningStatePnl.SuspendLayout();
            this.LightSettingsTbp.SuspendLayout();
            this.LightSettingsPnl.SuspendLayout();
            this.BlackSettingPnl.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.EXLSettingPnl.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.ScreenSettingPnl.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.RingLightSettingPnl.SuspendLayout();
            this.RingLightSettingTlp.SuspendLayout();
            this.IOSettingsTbp.SuspendLayout();
            this.IOSettingsPnl.SuspendLayout();
            this.HWTriggerSettingPnl.SuspendLayout();
            this.panel43.SuspendLayout();
            this.O1SettingPnl.SuspendLayout();
            this.O0SettingPnl.SuspendLayout();
            this.PinValuePnl.SuspendLayout();
            this.TriggerSourcePnl.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.DefaultSettingPnl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.DiagnosticsTbp.SuspendLayout();
            this.HoldTriggerPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // PhtAlgorithmModeFastRbt
            // 
            this.PhtAlgorithmModeFastRbt.AutoSize = true;
            this.PhtAlgorithmModeFastRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtAlgorithmModeFastRbt.Location = new System.Drawing.Point(53, 3);
            this.PhtAlgorithmModeFastRbt.Name = "PhtAlgorithmModeFastRbt";
            this.PhtAlgorithmModeFastRbt.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.PhtAlgorithmModeFastRbt.Size = new System.Drawing.Size(109, 34);
            this.PhtAlgorithmModeFastRbt.TabIndex = 3;
            this.PhtAlgorithmModeFastRbt.Text = "Fast";
            this.toolTip1.SetToolTip(this.PhtAlgorithmModeFastRbt, "快速");
            this.PhtAlgorithmModeFastRbt.UseVisualStyleBackColor = true;
            this.PhtAlgorithmModeFastRbt.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtAlgorithmModeStandardRbt
            // 
            this.PhtAlgorithmModeStandardRbt.AutoSize = true;
            this.PhtAlgorithmModeStandardRbt.Checked = true;
            this.PhtAlgorithmModeStandardRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtAlgorithmModeStandardRbt.Location = new System.Drawing.Point(168, 3);
            this.PhtAlgorithmModeStandardRbt.Name = "PhtAlgorithmModeStandardRbt";
            this.PhtAlgorithmModeStandardRbt.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.PhtAlgorithmModeStandardRbt.Size = new System.Drawing.Size(109, 34);
            this.PhtAlgorithmModeStandardRbt.TabIndex = 4;
            this.PhtAlgorithmModeStandardRbt.TabStop = true;
            this.PhtAlgorithmModeStandardRbt.Text = "Standard";
            this.toolTip1.SetToolTip(this.PhtAlgorithmModeStandardRbt, "标准");
            this.PhtAlgorithmModeStandardRbt.UseVisualStyleBackColor = true;
            this.PhtAlgorithmModeStandardRbt.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // C2DRGBRbt
            // 
            this.C2DRGBRbt.AutoSize = true;
            this.C2DRGBRbt.Location = new System.Drawing.Point(81, 15);
            this.C2DRGBRbt.Name = "C2DRGBRbt";
            this.C2DRGBRbt.Size = new System.Drawing.Size(51, 21);
            this.C2DRGBRbt.TabIndex = 6;
            this.C2DRGBRbt.TabStop = true;
            this.C2DRGBRbt.Text = "RGB";
            this.toolTip1.SetToolTip(this.C2DRGBRbt, "RGB格式");
            this.C2DRGBRbt.UseVisualStyleBackColor = true;
            this.C2DRGBRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // C2DHSVRbt
            // 
            this.C2DHSVRbt.AutoSize = true;
            this.C2DHSVRbt.Location = new System.Drawing.Point(219, 15);
            this.C2DHSVRbt.Name = "C2DHSVRbt";
            this.C2DHSVRbt.Size = new System.Drawing.Size(50, 21);
            this.C2DHSVRbt.TabIndex = 7;
            this.C2DHSVRbt.TabStop = true;
            this.C2DHSVRbt.Text = "HSV";
            this.toolTip1.SetToolTip(this.C2DHSVRbt, "HSV格式");
            this.C2DHSVRbt.UseVisualStyleBackColor = true;
            this.C2DHSVRbt.CheckedChanged += new System.EventHandler(this.Color2DSettingsChangedHandler);
            // 
            // ScrExpILbl
            // 
            this.ScrExpILbl.AutoSize = true;
            this.ScrExpILbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrExpILbl.Location = new System.Drawing.Point(10, 10);
            this.ScrExpILbl.Margin = new System.Windows.Forms.Padding(0);
            this.ScrExpILbl.Name = "ScrExpILbl";
            this.ScrExpILbl.Size = new System.Drawing.Size(55, 30);
            this.ScrExpILbl.TabIndex = 3;
            this.ScrExpILbl.Text = "ExpI";
            this.ScrExpILbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.ScrExpILbl, "曝光系数");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(221, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 30);
            this.label18.TabIndex = 9;
            this.label18.Text = "B";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label18, "B通道曝光系数");
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label85.Location = new System.Drawing.Point(13, 40);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(49, 30);
            this.label85.TabIndex = 5;
            this.label85.Text = "R";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label85, "R通道曝光系数");
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label88.Location = new System.Drawing.Point(119, 40);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(45, 30);
            this.label88.TabIndex = 7;
            this.label88.Text = "G";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label88, "G通道曝光系数");
            // 
            // RlExpILbl
            // 
            this.RlExpILbl.AutoSize = true;
            this.RlExpILbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RlExpILbl.Location = new System.Drawing.Point(10, 10);
            this.RlExpILbl.Margin = new System.Windows.Forms.Padding(0);
            this.RlExpILbl.Name = "RlExpILbl";
            this.RlExpILbl.Size = new System.Drawing.Size(55, 30);
            this.RlExpILbl.TabIndex = 3;
            this.RlExpILbl.Text = "ExpI";
            this.RlExpILbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.RlExpILbl, "曝光系数");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(221, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 30);
            this.label7.TabIndex = 9;
            this.label7.Text = "B";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label7, "B通道曝光系数");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(119, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 30);
            this.label8.TabIndex = 13;
            this.label8.Text = "UV";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label8, "紫外线曝光系数");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(13, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 30);
            this.label5.TabIndex = 5;
            this.label5.Text = "R";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label5, "R通道曝光系数");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(13, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 30);
            this.label11.TabIndex = 11;
            this.label11.Text = "IR";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label11, "红外线曝光系数");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(119, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 30);
            this.label6.TabIndex = 7;
            this.label6.Text = "G";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.label6, "G通道曝光系数");
            // 
            // PhtRmEnvCkb
            // 
            this.PhtRmEnvCkb.BackColor = System.Drawing.Color.Gainsboro;
            this.PhtRmEnvCkb.CheckedBackColor = System.Drawing.Color.LightSkyBlue;
            this.PhtRmEnvCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtRmEnvCkb.Dock = System.Windows.Forms.DockStyle.Top;
            this.PhtRmEnvCkb.Location = new System.Drawing.Point(0, 40);
            this.PhtRmEnvCkb.Name = "PhtRmEnvCkb";
            this.PhtRmEnvCkb.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.PhtRmEnvCkb.Size = new System.Drawing.Size(333, 30);
            this.PhtRmEnvCkb.TabIndex = 11;
            this.PhtRmEnvCkb.Text = "Remove Ambient Light";
            this.toolTip1.SetToolTip(this.PhtRmEnvCkb, "消除环境光");
            this.PhtRmEnvCkb.UncheckeBackColor = System.Drawing.Color.Gainsboro;
            this.PhtRmEnvCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtRmEnvCkb.UseVisualStyleBackColor = false;
            this.PhtRmEnvCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtREnCkb
            // 
            this.PhtREnCkb.AutoSize = true;
            this.PhtREnCkb.BackColor = System.Drawing.Color.Transparent;
            this.PhtREnCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.PhtREnCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtREnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtREnCkb.Location = new System.Drawing.Point(3, 3);
            this.PhtREnCkb.Name = "PhtREnCkb";
            this.PhtREnCkb.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.PhtREnCkb.Size = new System.Drawing.Size(60, 24);
            this.PhtREnCkb.TabIndex = 14;
            this.PhtREnCkb.Text = "R";
            this.toolTip1.SetToolTip(this.PhtREnCkb, "红灯");
            this.PhtREnCkb.UncheckeBackColor = System.Drawing.Color.Transparent;
            this.PhtREnCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtREnCkb.UseVisualStyleBackColor = false;
            this.PhtREnCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtGEnCkb
            // 
            this.PhtGEnCkb.AutoSize = true;
            this.PhtGEnCkb.BackColor = System.Drawing.Color.Transparent;
            this.PhtGEnCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.PhtGEnCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtGEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtGEnCkb.Location = new System.Drawing.Point(69, 3);
            this.PhtGEnCkb.Name = "PhtGEnCkb";
            this.PhtGEnCkb.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.PhtGEnCkb.Size = new System.Drawing.Size(60, 24);
            this.PhtGEnCkb.TabIndex = 15;
            this.PhtGEnCkb.Text = "G";
            this.toolTip1.SetToolTip(this.PhtGEnCkb, "绿灯");
            this.PhtGEnCkb.UncheckeBackColor = System.Drawing.Color.Transparent;
            this.PhtGEnCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtGEnCkb.UseVisualStyleBackColor = false;
            this.PhtGEnCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtUVEnCkb
            // 
            this.PhtUVEnCkb.AutoSize = true;
            this.PhtUVEnCkb.BackColor = System.Drawing.Color.Transparent;
            this.PhtUVEnCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(100)))), ((int)(((byte)(240)))));
            this.PhtUVEnCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtUVEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtUVEnCkb.Location = new System.Drawing.Point(267, 3);
            this.PhtUVEnCkb.Name = "PhtUVEnCkb";
            this.PhtUVEnCkb.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.PhtUVEnCkb.Size = new System.Drawing.Size(63, 24);
            this.PhtUVEnCkb.TabIndex = 27;
            this.PhtUVEnCkb.Text = "UV";
            this.toolTip1.SetToolTip(this.PhtUVEnCkb, "紫外");
            this.PhtUVEnCkb.UncheckeBackColor = System.Drawing.Color.Transparent;
            this.PhtUVEnCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtUVEnCkb.UseVisualStyleBackColor = false;
            this.PhtUVEnCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtIREnCkb
            // 
            this.PhtIREnCkb.AutoSize = true;
            this.PhtIREnCkb.BackColor = System.Drawing.Color.Transparent;
            this.PhtIREnCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PhtIREnCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtIREnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtIREnCkb.Location = new System.Drawing.Point(201, 3);
            this.PhtIREnCkb.Name = "PhtIREnCkb";
            this.PhtIREnCkb.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.PhtIREnCkb.Size = new System.Drawing.Size(60, 24);
            this.PhtIREnCkb.TabIndex = 26;
            this.PhtIREnCkb.Text = "IR";
            this.toolTip1.SetToolTip(this.PhtIREnCkb, "红外");
            this.PhtIREnCkb.UncheckeBackColor = System.Drawing.Color.Transparent;
            this.PhtIREnCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtIREnCkb.UseVisualStyleBackColor = false;
            this.PhtIREnCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // PhtBEnCkb
            // 
            this.PhtBEnCkb.AutoSize = true;
            this.PhtBEnCkb.BackColor = System.Drawing.Color.Transparent;
            this.PhtBEnCkb.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.PhtBEnCkb.CheckedForeColor = System.Drawing.Color.White;
            this.PhtBEnCkb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PhtBEnCkb.Location = new System.Drawing.Point(135, 3);
            this.PhtBEnCkb.Name = "PhtBEnCkb";
            this.PhtBEnCkb.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.PhtBEnCkb.Size = new System.Drawing.Size(60, 24);
            this.PhtBEnCkb.TabIndex = 16;
            this.PhtBEnCkb.Text = "B";
            this.toolTip1.SetToolTip(this.PhtBEnCkb, "蓝灯");
            this.PhtBEnCkb.UncheckeBackColor = System.Drawing.Color.Transparent;
            this.PhtBEnCkb.UncheckeForeColor = System.Drawing.Color.Black;
            this.PhtBEnCkb.UseVisualStyleBackColor = false;
            this.PhtBEnCkb.CheckedChanged += new System.EventHandler(this.PhotometricSettingsChangedHandler);
            // 
            // WorkingModePhtRbt
            // 
            this.WorkingModePhtRbt.Appearance = System.Windows.Forms.Appearance.Button;
            this.WorkingModePhtRbt.AutoSize = true;
            this.WorkingModePhtRbt.BackColor = System.Drawing.Color.Transparent;
            this.WorkingModePhtRbt.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.WorkingModePhtRbt.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.WorkingModePhtRbt.CheckedForeColor = System.Drawing.Color.Transparent;
            this.WorkingModePhtRbt.CheckedImage = global::ZalmeTo.Properties.Resources.Photometric_32px_1_light;
            this.WorkingModePhtRbt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WorkingModePhtRbt.FlatAppearance.BorderSize = 0;
            this.WorkingModePhtRbt.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.WorkingModePhtRbt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WorkingModePhtRbt.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WorkingModePhtRbt.ForeColor = System.Drawing.Color.Black;
            this.WorkingModePhtRbt.Image = global::ZalmeTo.Properties.Resources.Photometric_32px_dark;
            this.WorkingModePhtRbt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.WorkingModePhtRbt.Location = new System.Drawing.Point(180, 2);
            this.WorkingModePhtRbt.Margin = new System.Windows.Forms.Padding(2);
            this.WorkingModePhtRbt.Name = "WorkingModePhtRbt";
            this.WorkingModePhtRbt.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.WorkingModePhtRbt.Size = new System.Drawing.Size(82, 62);
            this.WorkingModePhtRbt.TabIndex = 4;
            this.WorkingModePhtRbt.TabStop = true;
            this.WorkingModePhtRbt.Text = "Pht.";
            this.WorkingModePhtRbt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.WorkingModePhtRbt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.WorkingModePhtRbt, "Photometric Mode");
            this.WorkingModePhtRbt.UncheckedBackColor = System.Drawing.Color.Transparent;
            this.WorkingModePhtRbt.UncheckedForeColor = System.Drawing.Color.Black;
            this.WorkingModePhtRbt.UncheckedImage = global::ZalmeTo.Properties.Resources.Photometric_32px_dark;
            this.WorkingModePhtRbt.UseVisualStyleBackColor = false;
            this.WorkingModePhtRbt.CheckedChanged += new System.EventHandler(this.BasicSettingsChangeHandler);
            // 
            // M2DScrDirectionLbl
            // 
            this.M2DScrDirectionLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrDirectionLbl.Location = new System.Drawing.Point(23, 75);
            this.M2DScrDirectionLbl.Name = "M2DScrDirectionLbl";
            this.M2DScrDirectionLbl.Size = new System.Drawing.Size(100, 19);
            this.M2DScrDirectionLbl.TabIndex = 37;
            this.M2DScrDirectionLbl.Text = "Direction:";
            // 
            // M2DScrPatternTypeLbl
            // 
            this.M2DScrPatternTypeLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrPatternTypeLbl.Location = new System.Drawing.Point(23, 44);
            this.M2DScrPatternTypeLbl.Name = "M2DScrPatternTypeLbl";
            this.M2DScrPatternTypeLbl.Size = new System.Drawing.Size(100, 19);
            this.M2DScrPatternTypeLbl.TabIndex = 35;
            this.M2DScrPatternTypeLbl.Text = "Pattern Type:";
            // 
            // DefAlgorithmModeYYRbt
            // 
            this.DefAlgorithmModeYYRbt.AutoSize = true;
            this.DefAlgorithmModeYYRbt.Location = new System.Drawing.Point(276, 14);
            this.DefAlgorithmModeYYRbt.Name = "DefAlgorithmModeYYRbt";
            this.DefAlgorithmModeYYRbt.Size = new System.Drawing.Size(40, 21);
            this.DefAlgorithmModeYYRbt.TabIndex = 63;
            this.DefAlgorithmModeYYRbt.TabStop = true;
            this.DefAlgorithmModeYYRbt.Text = "YY";
            this.DefAlgorithmModeYYRbt.UseVisualStyleBackColor = true;
            this.DefAlgorithmModeYYRbt.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefAlgorithmModeXYRbt
            // 
            this.DefAlgorithmModeXYRbt.AutoSize = true;
            this.DefAlgorithmModeXYRbt.Location = new System.Drawing.Point(38, 14);
            this.DefAlgorithmModeXYRbt.Name = "DefAlgorithmModeXYRbt";
            this.DefAlgorithmModeXYRbt.Size = new System.Drawing.Size(41, 21);
            this.DefAlgorithmModeXYRbt.TabIndex = 59;
            this.DefAlgorithmModeXYRbt.TabStop = true;
            this.DefAlgorithmModeXYRbt.Text = "XY";
            this.DefAlgorithmModeXYRbt.UseVisualStyleBackColor = true;
            this.DefAlgorithmModeXYRbt.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefAlgorithmModeXRbt
            // 
            this.DefAlgorithmModeXRbt.AutoSize = true;
            this.DefAlgorithmModeXRbt.Location = new System.Drawing.Point(100, 14);
            this.DefAlgorithmModeXRbt.Name = "DefAlgorithmModeXRbt";
            this.DefAlgorithmModeXRbt.Size = new System.Drawing.Size(34, 21);
            this.DefAlgorithmModeXRbt.TabIndex = 60;
            this.DefAlgorithmModeXRbt.TabStop = true;
            this.DefAlgorithmModeXRbt.Text = "X";
            this.DefAlgorithmModeXRbt.UseVisualStyleBackColor = true;
            this.DefAlgorithmModeXRbt.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefAlgorithmModeYRbt
            // 
            this.DefAlgorithmModeYRbt.AutoSize = true;
            this.DefAlgorithmModeYRbt.Location = new System.Drawing.Point(159, 14);
            this.DefAlgorithmModeYRbt.Name = "DefAlgorithmModeYRbt";
            this.DefAlgorithmModeYRbt.Size = new System.Drawing.Size(33, 21);
            this.DefAlgorithmModeYRbt.TabIndex = 61;
            this.DefAlgorithmModeYRbt.TabStop = true;
            this.DefAlgorithmModeYRbt.Text = "Y";
            this.DefAlgorithmModeYRbt.UseVisualStyleBackColor = true;
            this.DefAlgorithmModeYRbt.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // DefAlgorithmModeXXRbt
            // 
            this.DefAlgorithmModeXXRbt.AutoSize = true;
            this.DefAlgorithmModeXXRbt.Location = new System.Drawing.Point(212, 14);
            this.DefAlgorithmModeXXRbt.Name = "DefAlgorithmModeXXRbt";
            this.DefAlgorithmModeXXRbt.Size = new System.Drawing.Size(42, 21);
            this.DefAlgorithmModeXXRbt.TabIndex = 62;
            this.DefAlgorithmModeXXRbt.TabStop = true;
            this.DefAlgorithmModeXXRbt.Text = "XX";
            this.DefAlgorithmModeXXRbt.UseVisualStyleBackColor = true;
            this.DefAlgorithmModeXXRbt.CheckedChanged += new System.EventHandler(this.DefSettingsChangedHandler);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(181, 371);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(100, 19);
            this.label36.TabIndex = 60;
            this.label36.Text = "ROI B1:";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(181, 340);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(100, 19);
            this.label37.TabIndex = 58;
            this.label37.Text = "ROI A1:";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(23, 371);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 19);
            this.label35.TabIndex = 56;
            this.label35.Text = "ROI B0:";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(23, 340);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(100, 19);
            this.label34.TabIndex = 54;
            this.label34.Text = "ROI A0:";
            // 
            // M2DScrBinValLbl
            // 
            this.M2DScrBinValLbl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.M2DScrBinValLbl.Location = new System.Drawing.Point(165, 137);
            this.M2DScrBinValLbl.Name = "M2DScrBinValLbl";
            this.M2DScrBinValLbl.Size = new System.Drawing.Size(100, 19);
            this.M2DScrBinValLbl.TabIndex = 43;
            this.M2DScrBinValLbl.Text = "Binary Value:";
            // 
            // MainTbc
            // 
            this.MainTbc.Controls.Add(this.SettingsTbp);
            this.MainTbc.Controls.Add(this.DiagnosticsTbp);
            this.MainTbc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTbc.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainTbc.Location = new System.Drawing.Point(0, 0);
            this.MainTbc.Margin = new System.Windows.Forms.Padding(0);
            this.MainTbc.Name = "MainTbc";
            this.MainTbc.SelectedIndex = 0;
            this.MainTbc.Size = new System.Drawing.Size(378, 1021);
            this.MainTbc.TabIndex = 15;
            // 
            // SettingsTbp
            // 
            this.SettingsTbp.Controls.Add(this.ControlPnl);
            this.SettingsTbp.Location = new System.Drawing.Point(4, 29);
            this.SettingsTbp.Name = "SettingsTbp";
            this.SettingsTbp.Padding = new System.Windows.Forms.Padding(3);
            this.SettingsTbp.Size = new System.Drawing.Size(370, 988);
            this.SettingsTbp.TabIndex = 0;
            this.SettingsTbp.Text = "Settings";
            this.SettingsTbp.UseVisualStyleBackColor = true;
            // 
            // ControlPnl
            // 
            this.ControlPnl.BackgroundImage = global::ZalmeTo.Properties.Resources.FillingBG1;
            this.ControlPnl.Controls.Add(this.MainSettingTbCtl);
            this.ControlPnl.Controls.Add(this.TriggerSourcePnl);
            this.ControlPnl.Controls.Add(this.DefaultSettingPnl);
            this.ControlPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPnl.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ControlPnl.Location = new System.Drawing.Point(3, 3);
            this.ControlPnl.Name = "ControlPnl";
            this.ControlPnl.Size = new System.Drawing.Size(364, 982);
            this.ControlPnl.TabIndex = 0;
            // 
            // MainSettingTbCtl
            // 
            this.MainSettingTbCtl.Controls.Add(this.FunctionSettingsTbp);
            this.MainSettingTbCtl.Controls.Add(this.SensorSettingsTbp);
            this.MainSettingTbCtl.Controls.Add(this.LightSettingsTbp);
            this.MainSettingTbCtl.Controls.Add(this.IOSettingsTbp);
            this.MainSettingTbCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSettingTbCtl.Font = new System.Drawing.Font("Microsoft YaHei", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainSettingTbCtl.Location = new System.Drawing.Point(0, 0);
            this.MainSettingTbCtl.Name = "MainSettingTbCtl";
            this.MainSettingTbCtl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.MainSettingTbCtl.SelectedIndex = 0;
            this.MainSettingTbCtl.Size = new System.Drawing.Size(364, 822);
            this.MainSettingTbCtl.TabIndex = 1;
            // 
            // FunctionSettingsTbp
            // 
            this.FunctionSettingsTbp.Controls.Add(this.FunctionSettingsPnl);
            this.FunctionSettingsTbp.Controls.Add(this.WorkingModePnl);
            this.FunctionSettingsTbp.Font = new System.Drawing.Font("Microsoft YaHei", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FunctionSettingsTbp.Location = new System.Drawing.Point(4, 29);
            this.FunctionSettingsTbp.Name = "FunctionSettingsTbp";
            this.FunctionSettingsTbp.Size = new System.Drawing.Size(356, 789);
            this.FunctionSettingsTbp.TabIndex = 6;
            this.FunctionSettingsTbp.Text = "Function";
            this.FunctionSettingsTbp.UseVisualStyleBackColor = true;
            // 
            // FunctionSettingsPnl
            // 
            this.FunctionSettingsPnl.AutoScroll = true;
            this.FunctionSettingsPnl.AutoSize = true;
            this.FunctionSettingsPnl.BackColor = System.Drawing.Color.White;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
        #endregion
    }
}
