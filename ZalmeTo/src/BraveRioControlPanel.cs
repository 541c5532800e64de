/*
 * Holds the state and control fields of a WinForms settings panel for a BraveRio device, along
 * with its window style and its HDMI video format lookup. The state fields cover update guards,
 * the software trigger delay, the device reference, a mirrored copy of the device settings that is
 * created up front, and a few public fields that outside code reads or sets directly. Several
 * hundred control fields, most private and a few public, are declared without initializers, so
 * each stays null until it is assigned. InitializeHDMIFormatMapping uses the HDMI radio button
 * instances as dictionary keys, so it must run only after those buttons exist. The CreateParams
 * override turns on composited, double-buffered painting for the whole control tree.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms;
using ZendaLio;
using ZalmeTo._01_UIComponents;

namespace ZalmeTo
{
    /// <summary>
    /// 图像采集仪控制面板
    /// </summary>
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        #region 私有变量定义

        //控制UI值更新参数
        public bool IsUpdating;
        /// <summary>
        /// Private and without an initializer, so it starts false; unlike IsUpdating above it,
        /// outside code cannot set it.
        /// </summary>
        bool isWinGParamInInit;

        //SoftwarTriggerDelayValue
        byte softwareTriggerDelayEnableState = 0;   //0-未初始化 1-DelayEnableState 2-NoDelayEnableState
        /// <summary>
        /// The delay is in milliseconds and starts at 154 until a different value is set.
        /// </summary>
        int softwareTriggerDelayMS = 154;           // DefValue = 154ms

        // HDMI视频格式映射表
        private Dictionary<RadioButton, HDMIVideoFormatType> hdmiFormatMapping;
        
        //模块引用
        BraveRioDiagnosticsModule DiagModule;
        
        //设备引用
        private BraveRio m_Device;
        /// <summary>
        /// The field is created up front, so the mirrored settings are never null, even before
        /// anything has been read from the device.
        /// </summary>
        private SettingsStructType m_MirroredSettings = new SettingsStructType();
        /// <summary>
        /// Private and without an initializer, so it holds the default value of DeviceStateType
        /// until it is first assigned. Any comparison made before then compares against that
        /// default.
        /// </summary>
        private DeviceStateType LastDeviceState;
        /// <summary>
        /// This starts true, so the settings controls accept changes from the moment the panel is
        /// built.
        /// </summary>
        private bool m_SettingsUIChangeEnable = true;
        /// <summary>
        /// Public and without an initializer. If CameraRunTimeStatistics is a class, this field is
        /// null until something assigns it, so readers must check it before use.
        /// </summary>
        public CameraRunTimeStatistics TimeStatistics;
        /// <summary>
        /// Public and without an initializer, unlike m_MirroredSettings, so it holds the default
        /// for WinGradientParamStruct until assigned. Outside code may read or replace it directly.
        /// </summary>
        public WinGradientParamStruct WinGradientParam ;

        //软件触发
        private volatile bool isSoftwareTriggerProcessing = false;

        #endregion

        #region 控件定义

        /// <summary>
        /// The designer container owns the non-visual components, such as toolTip1, and they are
        /// disposed through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields from here on has an initializer, so each one is null until it
        /// is assigned. Code that uses these fields, such as InitializeHDMIFormatMapping, must
        /// therefore run only after the controls have been created and stored.
        /// </summary>
        private System.Windows.Forms.Panel IOSettingsPnl;
        private System.Windows.Forms.Panel SensorSettingsPnl;
        private System.Windows.Forms.Panel PhtSettingPnl;
        private System.Windows.Forms.Label PhotometricSettingLbl;
        private System.Windows.Forms.Panel TriggerSourcePnl;
        private System.Windows.Forms.Label TriggerSourceLbl;
        private System.Windows.Forms.Panel PixelBinningPnl;
        private System.Windows.Forms.Label BinningLbl;
        private System.Windows.Forms.RadioButton PhtAlgorithmModeStandardRbt;
        private System.Windows.Forms.RadioButton PhtAlgorithmModeFastRbt;
        private System.Windows.Forms.Panel GainPnl;
        private System.Windows.Forms.Label GainLbl;
        private System.Windows.Forms.Panel PinValuePnl;
        private System.Windows.Forms.Button ToogleO1Btn;
        private System.Windows.Forms.Button ToogleO0Btn;
        private System.Windows.Forms.Label O1Lbl;
        private System.Windows.Forms.Label O0Lbl;
        private System.Windows.Forms.Label I1Lbl;
        private System.Windows.Forms.Label I0Lbl;
        private System.Windows.Forms.Label IOPinValueLbl;
        private System.Windows.Forms.Panel O0SettingPnl;
        private System.Windows.Forms.Label OutputPin0SettingLbl;
        private System.Windows.Forms.RadioButton O0InitDoneRbt;
        private System.Windows.Forms.RadioButton O0UserControlledRbt;
        private System.Windows.Forms.Panel O1SettingPnl;
        private System.Windows.Forms.CheckBox O1PolarityReversedCkb;
        private System.Windows.Forms.RadioButton O1BusyRbt;
        private System.Windows.Forms.RadioButton O1UnderExposureRbt;
        private System.Windows.Forms.RadioButton O1InitDoneRbt;
        private System.Windows.Forms.RadioButton O1UserControlledRbt;
        private System.Windows.Forms.Label OutputPin1SettingLbl;
        private System.Windows.Forms.CheckBox O0PolarityReversedCkb;
        private System.Windows.Forms.RadioButton O0BusyRbt;
        private System.Windows.Forms.RadioButton O0UnderExposureRbt;
        private System.Windows.Forms.Panel HWTriggerSettingPnl;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.CheckBox HWTriggerPolarityReversedCkb;
        private System.Windows.Forms.Label HardwareTriggerPinSettingLbl;
        private System.Windows.Forms.Label DelayTimeHintLbl;
        private System.Windows.Forms.Panel panel10;
        private MPIntSettingItem GainIsi;
        private MPIntSettingItem HWTriggerDelayIsi;
        private System.Windows.Forms.Panel DefaultSettingPnl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button SaveDefaultSettingsBtn;
        private System.Windows.Forms.Button LoadDefaultSettingsBtn;
        private System.Windows.Forms.Label DefaultSettingLbl;
        private System.Windows.Forms.RadioButton O1TriggerWRGBRbt;
        private System.Windows.Forms.RadioButton O0TriggerWRGBRbt;
        private System.Windows.Forms.Panel ROIPnl;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label LargeLbl2;
        private System.Windows.Forms.Label SmallLbl2;
        private MPIntSettingItem ROIHeightIsi;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Label LargeLbl;
        private System.Windows.Forms.Label SmallLbl;
        private MPIntSettingItem ROIWidthIsi;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Label DownLbl;
        private System.Windows.Forms.Label UpLbl;
        private MPIntSettingItem ROIY0Isi;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Label RightLbl;
        private System.Windows.Forms.Label LeftLbl;
        private MPIntSettingItem ROIX0Isi;
        private System.Windows.Forms.Label ROILbl;
        /// <summary>
        /// MainSettingTbCtl is private, while MainTbc further down is public. Declaring a TabPage
        /// field does not put that page into either tab control; a page appears only once it is
        /// added to a TabPages collection.
        /// </summary>
        private System.Windows.Forms.TabControl MainSettingTbCtl;
        private System.Windows.Forms.Panel RingLightSettingPnl;
        private MPFloatValidationTextBox UVChCoefRLFlv;
        private System.Windows.Forms.Label label8;
        private MPFloatValidationTextBox IRChCoefRLFlv;
        private System.Windows.Forms.Label label11;
        private MPFloatValidationTextBox BChCoefRLFlv;
        private System.Windows.Forms.Label label7;
        private MPFloatValidationTextBox GChCoefRLFlv;
        private System.Windows.Forms.Label label6;
        private MPFloatValidationTextBox RChCoefRLFlv;
        private System.Windows.Forms.Label label5;
        private MPFloatValidationTextBox ExpICoefRLFlv;
        private System.Windows.Forms.Label RlExpILbl;
        private System.Windows.Forms.Label RlSettingsLbl;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel WorkingModePnl;
        private System.Windows.Forms.Label WorkingModeLbl;
        private System.Windows.Forms.Panel DefSettingPnl;
        private System.Windows.Forms.Panel M2DSettingPnl;
        private System.Windows.Forms.Panel C2DSettingPnl;
        private System.Windows.Forms.Label DefSettingLbl;
        private System.Windows.Forms.Panel M2DScrSettingPnl;
        private System.Windows.Forms.Panel M2DRLSettingPnl;
        private System.Windows.Forms.Panel ColorModeSettingPnl;
        private MPRadioButton M2DMONOEXLRbt;
        private MPRadioButton M2DMONORingLightRbt;
        private MPRadioButton M2DMONOScreenRbt;
        private System.Windows.Forms.Panel M2DExtLSettingPnl;
        private System.Windows.Forms.Label M2DScrDirectionLbl;
        private System.Windows.Forms.Label M2DScrPatternTypeLbl;
        private MPIntSettingItem M2DScrIndexIsi;
        private MPIntSettingItem M2DScrPeriodIsi;
        private MPIntSettingItem M2DScrLineWidthIsi;
        private System.Windows.Forms.CheckBox M2DScrROIEnableCkb;
        private System.Windows.Forms.CheckBox M2DScrInverseCkb;
        private MPIntValidationTextBox M2DScrBinaryValueIvt;
        private System.Windows.Forms.Label M2DScrBinValLbl;
        private System.Windows.Forms.CheckBox M2DScrBCkb;
        private System.Windows.Forms.CheckBox M2DScrGCkb;
        private System.Windows.Forms.CheckBox M2DScrRCkb;
        private System.Windows.Forms.CheckBox M2DScrVMirrorCkb;
        private System.Windows.Forms.CheckBox M2DScrHMirrorCkb;
        private System.Windows.Forms.CheckBox M2DScrROIPolarCkb;
        private System.Windows.Forms.CheckBox M2DEXL3Ckb;
        private System.Windows.Forms.CheckBox M2DEXL2Ckb;
        private System.Windows.Forms.CheckBox M2DEXL1Ckb;
        private System.Windows.Forms.CheckBox M2DEXL0Ckb;
        private MPIntValidationTextBox M2DScrROIB1Ivt;
        private System.Windows.Forms.Label label36;
        private MPIntValidationTextBox M2DScrROIA1Ivt;
        private System.Windows.Forms.Label label37;
        private MPIntValidationTextBox M2DScrROIB0Ivt;
        private System.Windows.Forms.Label label35;
        private MPIntValidationTextBox M2DScrROIA0Ivt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.CheckBox M2DScrROIInverseCkb;
        private MPIntSettingItem DefPeriodAIsi;
        private MPRadioButton M2DMONONoLightRbt;
        private MPRadioButton PhtLightSelEXLRbt;
        private MPRadioButton PhtLightSelSCRRbt;
        private MPRadioButton PhtLightSelRLRbt;
        private System.Windows.Forms.Panel EXLSettingPnl;
        private MPFloatValidationTextBox Ch3CoefEXLFlv;
        private MPFloatValidationTextBox Ch2CoefEXLFlv;
        private MPFloatValidationTextBox Ch1CoefEXLFlv;
        private MPFloatValidationTextBox Ch0CoefEXLFlv;
        private MPFloatValidationTextBox ExpICoefEXLFlv;
        private System.Windows.Forms.Label ExtCH3Lbl;
        private System.Windows.Forms.Label ExtCH2Lbl;
        private System.Windows.Forms.Label ExtCH1Lbl;
        private System.Windows.Forms.Label ExtCH0Lbl;
        private System.Windows.Forms.Label ExtExpILbl;
        private System.Windows.Forms.Label ExtSettingsLbl;
        private System.Windows.Forms.Panel ScreenSettingPnl;
        private MPFloatValidationTextBox BChCoefSCRFlv;
        private MPFloatValidationTextBox GChCoefSCRFlv;
        private MPFloatValidationTextBox RChCoefSCRFlv;
        private MPFloatValidationTextBox ExpICoefSCRFlv;
        private System.Windows.Forms.Label ScrSettingsLbl;
        private System.Windows.Forms.Panel RGB2DModeSetLightPnl;
        private MPRadioButton Color2DLightSelBlkRbt;
        private MPRadioButton Color2DLightSelEXLRbt;
        private MPRadioButton Color2DLightSelRLRbt;
        private MPRadioButton Color2DLightSelScrRbt;
        private System.Windows.Forms.Label Color2DSettingLbl;
        private System.Windows.Forms.Panel BlackSettingPnl;
        private MPFloatValidationTextBox ExpICoefBlackLtFlv;
        private System.Windows.Forms.Label BlkExpILbl;
        private System.Windows.Forms.Label BlkSettingsLbl;
        private MPIntSettingItem HDMIGammaIsi;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// The numbered format buttons are declared out of numeric order, and the order does not
        /// matter here. InitializeHDMIFormatMapping pairs each button with its format by field
        /// name, not by position. By default WinForms allows only one RadioButton per parent
        /// container to be checked, so the container each button sits in decides which format
        /// buttons exclude each other.
        /// </summary>
        private System.Windows.Forms.RadioButton HDMIVideoFormat5Rbt;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// As an example, looking up HDMIVideoFormat4Rbt in hdmiFormatMapping gives
        /// VideoFormat1280_720P. Looking up HDMIVideoFormat5Rbt, declared just above it, gives
        /// VideoFormat800_600P.
        /// </summary>
        private System.Windows.Forms.RadioButton HDMIVideoFormat4Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat3Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat2Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat1Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat0Rbt;
        /// <summary>
        /// In the mapping, HDMIVideoFormat9Rbt gives VideoFormat1920_1080P and HDMIVideoFormat8Rbt
        /// gives VideoFormat1400_1050P. A button added here needs its own entry in
        /// InitializeHDMIFormatMapping, or a lookup with it as the key fails.
        /// </summary>
        private System.Windows.Forms.RadioButton HDMIVideoFormat9Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat8Rbt;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.RadioButton HDMIVideoFormat7Rbt;
        private System.Windows.Forms.RadioButton HDMIVideoFormat6Rbt;
        private MPIntSettingItem HDMIDelayIsi;
        private System.Windows.Forms.CheckBox HDMIClearAfterExposureCkb;
        private System.Windows.Forms.CheckBox HDMIEnableVSyncCkb;
        private System.Windows.Forms.RadioButton DefAlgorithmModeYYRbt;
        private System.Windows.Forms.RadioButton DefAlgorithmModeXXRbt;
        private System.Windows.Forms.RadioButton DefAlgorithmModeYRbt;
        private System.Windows.Forms.RadioButton DefAlgorithmModeXRbt;
        private System.Windows.Forms.RadioButton DefAlgorithmModeXYRbt;
        private System.Windows.Forms.Label Color2DHdrLbl;
        private System.Windows.Forms.Label Color2DReptLbl;
        private System.Windows.Forms.Label M2DMONOReptLbl;
        private System.Windows.Forms.Label M2DMONOHdrLbl;
        private System.Windows.Forms.Panel GraySettingPnl;
        private System.Windows.Forms.Panel C2DCommonPnl;
        private System.Windows.Forms.Panel HSVModePnl;
        private System.Windows.Forms.Panel RGBModePnl;
        private MPIntSettingItem M2DRGBBrtIsi;
        private MPIntSettingItem M2DHSVVshiftIsi;
        private MPIntSettingItem M2DHSVVampIsi;
        private MPIntSettingItem M2DHSVSshiftIsi;
        private MPIntSettingItem M2DHSVSampIsi;
        private MPIntSettingItem M2DHSVHshiftIsi;
        private MPIntSettingItem M2DHSVHampIsi;
        private MPIntSettingItem M2DRGBSatIsi;
        private System.Windows.Forms.Label DefReptLbl;
        private System.Windows.Forms.Label DefHdrLbl;
        private System.Windows.Forms.Label PhtReptLbl;
        private System.Windows.Forms.Label PhtHdrLbl;
        private MPFloatSettingItem PhtTextureExpIFsi;
        private MPFloatSettingItem PhtMainExpIFsi;
        private MPFloatSettingItem Color2DExpIFsi;
        private MPFloatSettingItem Mono2DExpIFsi;
        private MPFloatSettingItem DefTextureExpIFsi;
        private MPFloatSettingItem DefMainExpIFsi;
        private System.Windows.Forms.Panel PhtChPnl;
        private MPChannelSettingItem PhtChUVCsi;
        private MPChannelSettingItem PhtChIRCsi;
        private MPChannelSettingItem PhtChBCsi;
        private MPChannelSettingItem PhtChGCsi;
        private MPChannelSettingItem PhtChRCsi;
        private MPChannelSettingItem PhtChUniMaxCsi;
        private MPChannelSettingItem PhtChMidCsi;
        private MPChannelSettingItem PhtChMinMaxCsi;
        private MPChannelSettingItem PhtChMaxCsi;
        private MPChannelSettingItem PhtChMinCsi;
        private MPChannelSettingItem PhtChNx2AddNy2Csi;
        private MPChannelSettingItem PhtChNxAddNyCsi;
        private MPChannelSettingItem PhtChNzCsi;
        private MPChannelSettingItem PhtChNyCsi;
        private MPChannelSettingItem PhtChNxCsi;
        private MPChannelSettingItem PhtChKdCsi;
        private System.Windows.Forms.Panel DefChPnl;
        private MPChannelSettingItem DefChBCsi;
        private MPChannelSettingItem DefChGCsi;
        private MPChannelSettingItem DefChRCsi;
        private MPChannelSettingItem DefChPhaseYCsi;
        private MPChannelSettingItem DefChPhaseXCsi;
        private MPChannelSettingItem DefChSRatioCsi;
        private MPChannelSettingItem DefChSpecularCsi;
        private MPChannelSettingItem DefChDiffuseCsi;
        private MPChannelSettingItem DefChGrayCsi;
        private System.Windows.Forms.TabPage SensorSettingsTbp;
        private System.Windows.Forms.TabPage IOSettingsTbp;
        private System.Windows.Forms.TabPage LightSettingsTbp;
        private System.Windows.Forms.TabPage FunctionSettingsTbp;
        private System.Windows.Forms.Label M2DEXLSettingLbl;
        private System.Windows.Forms.Label M2DScreenSettingLbl;
        private System.Windows.Forms.Label M2DRlSettingLbl;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label M2DMONOExposureLbl;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label M2DMONOHdrReptLbl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label M2DMONOLightSelLbl;
        private System.Windows.Forms.Label Color2DLightSelLbl;
        private System.Windows.Forms.Panel C2DDataModePnl;
        private System.Windows.Forms.RadioButton C2DRGBRbt;
        private System.Windows.Forms.RadioButton C2DHSVRbt;
        private System.Windows.Forms.Label Color2DDataModeLbl;
        private System.Windows.Forms.Panel C2DHDRRptPnl;
        private System.Windows.Forms.Label Color2DHdrReptLbl;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Color2DExposureLbl;
        private System.Windows.Forms.Panel C2DLightSelPnl;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label PhtHdrReptLbl;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label PhtLightSelLbl;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label HSVAdjLbl;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label RGBAdjLbl;
        private System.Windows.Forms.Label PhtOutputDataLbl;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label PhtAlgModeLbl;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label PhtExposureLbl;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label PhtKdCompLbl;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel DefWinGPnl;
        private System.Windows.Forms.Panel DefPeriodBPnl;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label DefPattPerLbl;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label DefAlgModeLbl;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label DefExposureLbl;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label DefHdrReptLbl;
        private System.Windows.Forms.Panel panel24;
        private MPFloatValidationTextBox CompYkFlv;
        private System.Windows.Forms.Label YkLbl;
        private MPFloatValidationTextBox CompY0Flv;
        private System.Windows.Forms.Label Y0Lbl;
        private System.Windows.Forms.Label PhtNyCompLbl;
        private System.Windows.Forms.Panel panel23;
        private MPFloatValidationTextBox CompXkFlv;
        private System.Windows.Forms.Label XkLbl;
        private MPFloatValidationTextBox CompX0Flv;
        private System.Windows.Forms.Label X0Lbl;
        private System.Windows.Forms.Label PhtNxCompLbl;
        private MPFloatValidationTextBox CompKaFlv;
        private System.Windows.Forms.Label KaLbl;
        private System.Windows.Forms.Label DefOutputDataLbl;
        private System.Windows.Forms.Panel DefPhaseBCompensationPnl;
        private System.Windows.Forms.Label DefPhaseBCompLbl;
        private System.Windows.Forms.Panel DefPhaseACompensationPnl;
        private System.Windows.Forms.Label DefPhaseACompLbl;
        private MPFloatValidationTextBox CompDefBkFlv;
        private System.Windows.Forms.Label DefBkLbl;
        private MPFloatValidationTextBox CompDefB0Flv;
        private System.Windows.Forms.Label DefB0Lbl;
        private MPFloatValidationTextBox CompDefAkFlv;
        private System.Windows.Forms.Label DefAkLbl;
        private MPFloatValidationTextBox CompDefA0Flv;
        private System.Windows.Forms.Label DefA0Lbl;
        private System.Windows.Forms.Label Mono2DLbl;
        private System.Windows.Forms.Panel panel2;
        private MPIntSettingItem AutoSleepDelayIsi;
        private System.Windows.Forms.CheckBox AutoSleepEnableCkb;
        private System.Windows.Forms.Label AutoSleepSettingLbl;
        private System.Windows.Forms.Panel AutoSleepPnl;
        private System.Windows.Forms.Panel SoftwareTriggerDelayPnl;
        private System.Windows.Forms.Panel SoftwareTriggerDelayEnPnl;
        private System.Windows.Forms.Panel SoftwareTriggerDelayIsiPnl;
        private System.Windows.Forms.Label SoftwareTriggerDelayLbl;
        private System.Windows.Forms.CheckBox SoftwareTriggerDelayEnCkb;
        private MPIntSettingItem SoftwareTriggerDelayIsi;
        private System.Windows.Forms.Panel FunctionSettingsPnl;
        private System.Windows.Forms.TableLayoutPanel WorkingModeTlp;
        private MPRadioButton WorkingModeDefRbt;
        private MPRadioButton WorkingModePhtRbt;
        private MPRadioButton WorkingModeMono2DRbt;
        private MPRadioButton WorkingModeColor2DRbt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MPRadioButton TriggerSourceSWRbt;
        private MPRadioButton TriggerSourceI0Rbt;
        private MPRadioButton TriggerSourceATRbt;
        private MPRadioButton TriggerSourceI1Rbt;
        private System.Windows.Forms.Panel M2DRLSettingCommonPnl;
        private System.Windows.Forms.Panel AutoSleepEnPnl;
        private System.Windows.Forms.Panel C2DUseIRGUVPnl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private MPCheckBox WorkingModeRawEnCkb;
        private MPCheckBox Color2DWorkingModeUseIRUVCkb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Panel BinningStatePnl;
        private MPCheckBox BinningStateCkb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private MPCheckBox PhtRmEnvCkb;
        private System.Windows.Forms.Panel LightSettingsPnl;
        private MPCheckBox PhtBEnCkb;
        private MPCheckBox PhtGEnCkb;
        private MPCheckBox PhtREnCkb;
        private MPCheckBox PhtUVEnCkb;
        private MPCheckBox PhtIREnCkb;
        private System.Windows.Forms.TableLayoutPanel RingLightSettingTlp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label ScrExpILbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label ScrVideoFmtLbl;
        /// <summary>
        /// This field is public so the tab control can be reached from outside the panel.
        /// </summary>
        public System.Windows.Forms.TabControl MainTbc;
        /// <summary>
        /// SettingsTbp and DiagnosticsTbp are separate TabPage objects from the four setting pages
        /// declared earlier. Like those pages, they are shown only after being added to a tab
        /// control.
        /// </summary>
        private System.Windows.Forms.TabPage SettingsTbp;
        private System.Windows.Forms.Panel ControlPnl;
        private System.Windows.Forms.TabPage DiagnosticsTbp;
        private System.Windows.Forms.Panel HoldTriggerPnl;
        private System.Windows.Forms.Button TriggerBtn;
        private System.Windows.Forms.Button RefreshIOBtn;
        private System.Windows.Forms.Panel DiagPnl;
        private MPComboBox M2DScrTypeCbx;
        private MPComboBox M2DScrDirectionCbx;
        private MPComboBox M2DRGBHDRCbb;
        private MPComboBox M2DRGBRPTCbb;
        private MPComboBox M2DMonoRPTCbb;
        private MPComboBox M2DMonoHDRCbb;
        private MPComboBox DefRPTCbb;
        private MPComboBox DefHDRCbb;
        private MPComboBox PhtRPTCbb;
        private MPComboBox PhtHDRCbb;
        private System.Windows.Forms.Panel RLIndicatorPnl;
        private ZalmeTo._01_UIComponents.RLIndicator RLIndicator;
        /// <summary>
        /// This field is public so its hold state can be read or set from outside the panel.
        /// </summary>
        public MPCheckBox HoldCkb;
        private MPIntSettingItem DefPeriodBIsi;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel37;
        /// <summary>
        /// These window-gradient setting controls are public, so their values can be read or
        /// changed from outside the panel.
        /// </summary>
        public MPIntSettingItem WinGSettingBWSize;
        public MPIntSettingItem WinGSettingSWSize;
        public MPIntSettingItem WinGSettingBDiffK;
        public MPIntSettingItem WinGSettingSDiffK;
        public MPFloatSettingItem WinGSettingBDiffThresh;
        public MPFloatSettingItem WinGSettingSDiffThresh;
        public MPFloatSettingItem WinGSettingSWDiffMixWeight;
        private System.Windows.Forms.Panel panel30;
        /// <summary>
        /// This checkbox is public like the WinGSetting items above it, while the panels around it
        /// are private, so outside code can read or change its Checked state directly.
        /// </summary>
        public System.Windows.Forms.CheckBox DefWinGradientEnCkb;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label DefWinGSettingNotice;
        private System.Windows.Forms.Panel panel41;
        /// <summary>
        /// Both direction checkboxes are public, so their Checked values can be read or set from
        /// outside the panel without going through its methods.
        /// </summary>
        public System.Windows.Forms.CheckBox WinGSettingYDiffDirIsPos;
        private System.Windows.Forms.Panel panel40;
        public System.Windows.Forms.CheckBox WinGSettingXDiffDirIsPos;
        private System.Windows.Forms.Panel panel42;
        /// <summary>
        /// Unlike the WinGSetting controls around it, this combo box is private, so outside code
        /// cannot reach it directly. Its selection can change only through this class.
        /// </summary>
        private System.Windows.Forms.ComboBox WinGSettingXYAlgorithmMode;
        private System.Windows.Forms.Label WinGSettingXYAlgorithmModeLabel;
        /// <summary>
        /// This is the eleventh key in hdmiFormatMapping and maps to VideoFormat_LCB. It is
        /// declared apart from the ten numbered format buttons but is still listed in
        /// InitializeHDMIFormatMapping.
        /// </summary>
        private System.Windows.Forms.RadioButton HDMIVideoFormatLCBRbt;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.CheckBox ImageFlipYCkb;
        private System.Windows.Forms.CheckBox ImageFlipXCkb;
        private System.Windows.Forms.Label ImageFlipLbl;

        #endregion

        /// <summary>
        /// CreateParams is read only when the window handle is created. A change to the style here
        /// takes effect only for handles created afterwards.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            // WinForms reads this getter whenever it creates the control's window handle, and
            // again when the handle is recreated. Each new handle therefore gets the composited
            // style again.
            get
            {
                // Start from the base parameters and only OR in the extra style, so the styles
                // UserControl already sets are kept.
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes the window paint itself and all child controls in one
                // double-buffered pass. This stops the flicker that many nested panels and setting
                // items cause when they redraw together. The cost is that every descendant is
                // repainted in that single pass.
                cp.ExStyle |= 0x02000000;  //WS_EX_COMPOSITED 
                // With WS_EX_COMPOSITED set, the system paints all descendants of the window from
                // bottom to top using double-buffering. Child controls therefore show the final
                // composed image rather than painting one by one.
                return cp;
            }
        }
        #region 初始化视频格式单选框

        /// <summary>
        /// 初始化HDMI视频格式映射关系
        /// </summary>
        private void InitializeHDMIFormatMapping()
        {
            // Each format radio button maps to exactly one device format value. The keys are the
            // control instances, so this must run after the designer has created the buttons; a
            // null key makes the Dictionary throw ArgumentNullException. Listing the same button
            // twice throws ArgumentException.
            hdmiFormatMapping = new Dictionary<RadioButton, HDMIVideoFormatType>
            {
                {HDMIVideoFormat0Rbt, HDMIVideoFormatType.VideoFormat640_480P},
                {HDMIVideoFormat1Rbt, HDMIVideoFormatType.VideoFormat720_480P},
                {HDMIVideoFormat2Rbt, HDMIVideoFormatType.VideoFormat1024_768P},
                {HDMIVideoFormat3Rbt, HDMIVideoFormatType.VideoFormat720_576P},
                {HDMIVideoFormat4Rbt, HDMIVideoFormatType.VideoFormat1280_720P},
                {HDMIVideoFormat5Rbt, HDMIVideoFormatType.VideoFormat800_600P},
                {HDMIVideoFormat6Rbt, HDMIVideoFormatType.VideoFormat1280_1024P},
                {HDMIVideoFormat7Rbt, HDMIVideoFormatType.VideoFormat1280_960P},
                {HDMIVideoFormat8Rbt, HDMIVideoFormatType.VideoFormat1400_1050P},
                {HDMIVideoFormat9Rbt, HDMIVideoFormatType.VideoFormat1920_1080P},
                {HDMIVideoFormatLCBRbt, HDMIVideoFormatType.VideoFormat_LCB}
            };
        }
        #endregion
    }
}
