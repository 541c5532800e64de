using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace ZendaLio
{
	// Every enum here is int-sized, as the native library's C enums are: the structs below and
	// the callbacks pass them to and from native code by value. Several parts of the program name
	// the same value in different ways; such names share one value here. Names that stand
	// together in one switch or as keys of one dictionary keep distinct values.

	/// <summary>
	/// Format of the data delivered with a frame. Image2D is 0, so a frame struct made with new
	/// already reads as an image.
	/// </summary>
	public enum DataFormatType : int
	{
		Image2D = 0,
	}

	/// <summary>
	/// Where the native library writes its log.
	/// </summary>
	public enum LogMediaType : int
	{
		Off = 0,
		OFF = Off,
		/// <summary>
		/// The debugger's output window.
		/// </summary>
		Debugger = 1,
		DebugWin = Debugger,
		BraveRio_Log_File = 2,
	}

	/// <summary>
	/// State reported by BraveRio.DeviceState and by the state change callback. The order of the
	/// first values follows the device states the log titles use (disconnected, under init, stand
	/// by, under exposure, under transfer).
	/// </summary>
	public enum DeviceStateType : int
	{
		/// <summary>
		/// No device open: the state before Open and after Close, and of a device that is gone.
		/// It is 0, so a state field that was never set reads as closed.
		/// </summary>
		DeviceState_Closed = 0,
		NotExist = DeviceState_Closed,
		Disconnected = DeviceState_Closed,
		DisconnectedState = DeviceState_Closed,
		Unknown = DeviceState_Closed,
		UnderInit = 1,
		/// <summary>
		/// Stand by: open and not exposing, either held or waiting for a trigger.
		/// Utils.WaitUntilStandBy waits for this value.
		/// </summary>
		Ready = 2,
		Idle = Ready,
		Normal = Ready,
		UnderExposure = 3,
		UNDER_EXPOSURE = UnderExposure,
		/// <summary>
		/// Working after an exposure, while the frame is transferred.
		/// </summary>
		OPERATING = 4,
		Sleep = 5,
		TempProtect = 6,
		WaitCooling = 7,
	}

	/// <summary>
	/// What starts an exposure.
	/// </summary>
	public enum TriggerSourceType : int
	{
		/// <summary>
		/// Software trigger (FireSoftwareTrigger, or a snap).
		/// </summary>
		TSourceSW = 0,
		Command = TSourceSW,
		/// <summary>
		/// Automatic trigger: the device captures frame after frame while not held.
		/// </summary>
		TSourceAT = 1,
		FREE_RUNNING = TSourceAT,
		TSourceI0 = 2,
		TSourceI1 = 3,
	}

	/// <summary>
	/// Working mode of the device. Bits 0 to 3 of DeviceInfoStructType.FunctionAvailability
	/// enable the first four values in this order. The other names are other parts' names for
	/// the same modes: MainFrm names them by their frames' planes (Mono2DWhite: Grayscale; Color:
	/// PreStack_*_Raw; Color3D: PreStack_R/G/B; Mono: Grayscale_Raw and PreStack_Gray_A/B/C), and
	/// the FFC tool window by the reference images it saves from them (SingleWave: a gray image;
	/// Polarized and RGB: a colour image; Fluor: both), so each reference is saved from the planes
	/// MainFrm corrects in that mode.
	/// </summary>
	public enum WorkingModeType : int
	{
		WMTypeMono2D = 0,
		BraveRio_Mode_Mono2DWhite = WMTypeMono2D,
		SingleWave = WMTypeMono2D,
		/// <summary>
		/// The mode whose ring light run time is limited (MainFrm warns after three minutes of
		/// mono 2D).
		/// </summary>
		Rectified_Color2D = WMTypeMono2D,
		WMTypeColor2D = 1,
		BraveRio_Mode_Color = WMTypeColor2D,
		/// <summary>
		/// The raw three channel colour mode used by the auto white balance with the Color2D
		/// settings.
		/// </summary>
		RawCh3 = WMTypeColor2D,
		Polarized = WMTypeColor2D,
		WMTypePhotometric = 2,
		BraveRio_Mode_Color3D = WMTypePhotometric,
		RGB = WMTypePhotometric,
		WMTypeDeflectometry = 3,
		BraveRio_Mode_Mono = WMTypeDeflectometry,
		Fluor = WMTypeDeflectometry,
		/// <summary>
		/// Modes the display panel knows from other sensors; this device reports none of them.
		/// </summary>
		LOW_SPEED_MODE = 4,
		HI_GAIN_MODE = 5,
		HI_SPEED_MODE = 6,
	}

	/// <summary>
	/// Content of one plane of a frame (ChannelContentSequenceStructType). Values below 256 are
	/// single planes; values from 256 up are the combined views the display builds from three
	/// planes. Null marks an empty slot of the sequence.
	/// </summary>
	public enum ImageContentType : int
	{
		Null = 0,
		Native = 1,
		UNKNOWN = 2,
		/// <summary>
		/// Gray plane of the mono 2D mode (the FFC tool's SingleWave gray).
		/// </summary>
		BraveRio_Content_Grayscale = 3,
		Mono = BraveRio_Content_Grayscale,
		/// <summary>
		/// Gray plane of the mono (deflectometry) mode (the FFC tool's Fluor gray).
		/// </summary>
		BraveRio_Content_Grayscale_Raw = 4,
		FluorMono = BraveRio_Content_Grayscale_Raw,
		/// <summary>
		/// Red, green and blue planes of the Color3D (photometric) mode.
		/// </summary>
		BraveRio_Content_PreStack_R = 5,
		Red = BraveRio_Content_PreStack_R,
		BraveRio_Content_PreStack_G = 6,
		Green = BraveRio_Content_PreStack_G,
		BraveRio_Content_PreStack_B = 7,
		Blue = BraveRio_Content_PreStack_B,
		/// <summary>
		/// Raw red, green and blue planes of the colour 2D mode.
		/// </summary>
		BraveRio_Content_PreStack_R_Raw = 8,
		Red_Raw = BraveRio_Content_PreStack_R_Raw,
		PolarizedR = BraveRio_Content_PreStack_R_Raw,
		BraveRio_Content_PreStack_G_Raw = 9,
		Green_Raw = BraveRio_Content_PreStack_G_Raw,
		PolarizedG = BraveRio_Content_PreStack_G_Raw,
		BraveRio_Content_PreStack_B_Raw = 10,
		Blue_Raw = BraveRio_Content_PreStack_B_Raw,
		PolarizedB = BraveRio_Content_PreStack_B_Raw,
		/// <summary>
		/// The three planes of the mono (deflectometry) mode that the colour corrections use.
		/// </summary>
		BraveRio_Content_PreStack_Gray_A = 11,
		FluorR = BraveRio_Content_PreStack_Gray_A,
		BraveRio_Content_PreStack_Gray_B = 12,
		FluorG = BraveRio_Content_PreStack_Gray_B,
		BraveRio_Content_PreStack_Gray_C = 13,
		FluorB = BraveRio_Content_PreStack_Gray_C,
		BraveRio_Content_RawStripeImage = 14,
		Red_Texture = 15,
		Blue_Texture = 16,
		Red1_Texture = 17,
		Green1_Texture = 18,
		Blue1_Texture = 19,
		Red_Screen_EXL = 20,
		Green_Screen_EXL = 21,
		Blue_Screen_EXL = 22,
		Normal_X = 23,
		Normal_Y = 24,
		Normal_Z = 25,
		Normal_X_Plus_Y = 26,
		Normal_X_Square_Plus_Y_Square = 27,
		Reflectance = 28,
		GRAY_D_COMBINED_8B = 30,
		GRAY_S_COMBINED_12B = 31,
		GRAY_L_COMBINED_16B = 32,
		GRAY_H_RAW_10B = 33,
		GRAY_H_RAW_12B = 34,
		Min = 35,
		Max = 36,
		Diff = 37,
		Median = 38,
		Normalized = 39,
		/// <summary>
		/// The photometric normalized maximum (UniMax) plane that the Pht. Angle wizard shows.
		/// </summary>
		Peak100AmpForFringe = Normalized,

		CombinedRGBLight = 256,
		CombinedARGBTexture = 257,
		CombinedRGBTexture = 258,
		CombinedRGBPhotometric = 259,
		CombinedSXSYSSQ = 260,
	}

	/// <summary>
	/// Light used for a capture. RingLight is 0, the default everywhere. The control panel's
	/// fourth button ("Black", no light) reads LSSNoLight and writes ALLLIGHT.
	/// </summary>
	public enum LightSourceSelectionType : int
	{
		RingLight = 0,
		RINGLIGHT = RingLight,
		LSSRL = RingLight,
		Screen = 1,
		SCREEN = Screen,
		LSSSCR = Screen,
		External = 2,
		EXTERNALLIGHT = External,
		LSSEXL = External,
		/// <summary>
		/// The external light the wizards set up.
		/// </summary>
		OEXL_328 = External,
		LSSNoLight = 3,
		ALLLIGHT = LSSNoLight,
	}

	/// <summary>
	/// HDR setting; the control panel lists values 0 to 7 by name.
	/// </summary>
	public enum HDRModeType : int
	{
		Disable = 0,
	}

	/// <summary>
	/// Repeat (averaging) setting; the control panel lists values 0 to 3 (0 to 1 in photometric
	/// and deflectometry modes).
	/// </summary>
	public enum RPTModeType : int
	{
		RPTModeTriggerSoftware = 0,
	}

	public enum Color2DDataModeType : int
	{
		DataRGB = 0,
		RGB = DataRGB,
		NormalData = DataRGB,
		DataHSV = 1,
		HSV = DataHSV,
	}

	/// <summary>
	/// Amplification of one HSV component, 0 to 7 as set by the control panel slider.
	/// </summary>
	public enum Color2DHSVModeAmpType : int
	{
	}

	public enum PhotometricAlgorithmModeType : int
	{
		Fast = 0,
		Standard = 1,
		Precise = Standard,
	}

	/// <summary>
	/// Deflectometry algorithm; WinGradientParamStruct.Mode carries it as an int.
	/// </summary>
	public enum DeflectometryAlgorithmModeType : int
	{
		XY = 0,
		PSM_XY_YX = XY,
		X = 1,
		PSM_X = X,
		Y = 2,
		PSM_Y = Y,
		XX = 3,
		PSM_XY_XX = XX,
		YY = 4,
		PSM_XY_YY = YY,
	}

	/// <summary>
	/// Deflectometry output channels; their bits in the enable mask come from the table in
	/// DeflectometryOutputSettingStructType.
	/// </summary>
	public enum DeflectometryChannelType : int
	{
		Gray,
		Diffuse,
		Specular,
		SRatio,
		PhaseX,
		PhaseY,
		R,
		G,
		B,
	}

	public enum TemperatureFeedBackStateType : int
	{
		Normal = 0,
		OverTemp = 1,
		ONOTMSignal = 2,
	}

	/// <summary>
	/// Source of a trigger serial number (TSNStructType).
	/// </summary>
	public enum TSNSourceType : int
	{
	}

	/// <summary>
	/// Link the device is connected through. The values are the USB versions, so 0 is no link.
	/// </summary>
	public enum InterfaceType : int
	{
		USB2 = 2,
		USB3 = 3,
	}

	/// <summary>
	/// HDMI video format of the screen light. Value N is the control panel's button N; the LCB
	/// external driver is 254. The three name sets are the panel's names for those buttons.
	/// </summary>
	public enum HDMIVideoFormatType : int
	{
		HDMIVF0 = 0,
		HDMI_VIDEO_TYPE_1280x720 = HDMIVF0,
		VideoFormat640_480P = HDMIVF0,
		HDMIVF1 = 1,
		HDMI_VIDEO_TYPE_1280x1024 = HDMIVF1,
		VideoFormat720_480P = HDMIVF1,
		HDMIVF2 = 2,
		HDMI_VIDEO_TYPE_1366x768 = HDMIVF2,
		VideoFormat1024_768P = HDMIVF2,
		HDMIVF3 = 3,
		HDMI_VIDEO_TYPE_1440x900 = HDMIVF3,
		VideoFormat720_576P = HDMIVF3,
		HDMIVF4 = 4,
		HDMI_VIDEO_TYPE_1400x1050 = HDMIVF4,
		VideoFormat1280_720P = HDMIVF4,
		HDMIVF5 = 5,
		HDMI_VIDEO_TYPE_1600x900 = HDMIVF5,
		VideoFormat800_600P = HDMIVF5,
		HDMIVF6 = 6,
		HDMI_VIDEO_TYPE_1680x1050 = HDMIVF6,
		VideoFormat1280_1024P = HDMIVF6,
		HDMIVF7 = 7,
		HDMI_VIDEO_TYPE_1920x1080 = HDMIVF7,
		VideoFormat1280_960P = HDMIVF7,
		HDMIVF8 = 8,
		HDMI_VIDEO_TYPE_1920x1200 = HDMIVF8,
		VideoFormat1400_1050P = HDMIVF8,
		HDMIVF9 = 9,
		HDMI_VIDEO_TYPE_2048x1080 = HDMIVF9,
		VideoFormat1920_1080P = HDMIVF9,
		HDMI_VIDEO_TYPE_LCBMode = 254,
		VideoFormat_LCB = HDMI_VIDEO_TYPE_LCBMode,
	}

	/// <summary>
	/// Function of an external IO output pin.
	/// </summary>
	public enum OutputPinModeType : int
	{
		UserCtrl = 0,
		USER_CONTROLLED = UserCtrl,
		SpInitdone = 1,
		INIT_DONE = SpInitdone,
		SpUnderexposure = 2,
		UNDER_EXPOSURE = SpUnderexposure,
		SpBusy = 3,
		BUSY = SpBusy,
		SpWRGBTrigger = 4,
		TRIGGER_WRGB = SpWRGBTrigger,
	}

	/// <summary>
	/// Screen pattern, in the order of the control panel's list (0 single colour, 1 line, 2 grid,
	/// 3 gray code, 4 sinusoidal, 5 equal blocks).
	/// </summary>
	public enum ScreenPatternModeType : int
	{
	}

	/// <summary>
	/// Screen pattern direction, in the order of the control panel's list (0 rect X, 1 rect Y,
	/// 2 polar R, 3 polar theta).
	/// </summary>
	public enum ScreenPatternDirectionType : int
	{
	}

	public enum ScreenPatternROICoordinateType : int
	{
		Cartesian = 0,
		Polar = 1,
		ROIPolar = Polar,
	}

	/// <summary>
	/// How WinGradient maps the X and Y gradients to gray: 0 adds them and maps the sum directly,
	/// 1 adds them and maps half the sum.
	/// </summary>
	public enum WinGradientXYMode : int
	{
		GradientSum = 0,
		GradientSumHalf = 1,
	}

	/// <summary>
	/// Identifies one device. The name and serial number are fixed 32-character strings
	/// (MP_PRODUCT_NAME_MAX_LEN, MP_PRODUCT_SERIAL_NUMBER_MAX_LEN in BraveRio). Bits 0 to 3 of
	/// FunctionAvailability enable the Mono2D, Color2D, Photometric and Deflectometry modes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct DeviceInfoStructType
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string DeviceName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string DeviceSerialNumber;
		public float FWVersion;
		public float MinimumSDKVersion;
		public UInt32 FunctionAvailability;
		public InterfaceType InterfaceType;

		[global::System.ComponentModel.DisplayName("Device Name")]
		public string _DeviceName { get { return DeviceName; } }
		[global::System.ComponentModel.DisplayName("Device Serial Number")]
		public string _DeviceSerialNumber { get { return DeviceSerialNumber; } }
		[global::System.ComponentModel.DisplayName("FW Version")]
		public float _FWVersion { get { return FWVersion; } }
		[global::System.ComponentModel.DisplayName("Minimum SDK Version")]
		public float _MinimumSDKVersion { get { return MinimumSDKVersion; } }
		[global::System.ComponentModel.DisplayName("Function Availability")]
		public UInt32 _FunctionAvailability { get { return FunctionAvailability; } }
		[global::System.ComponentModel.DisplayName("Interface Type")]
		public InterfaceType _InterfaceType { get { return InterfaceType; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Working mode and raw flag. With IsRaw not 0 every plane is shown as Native.
	/// </summary>
	public struct WorkingModeStructType
	{
		public WorkingModeType Mode;
		public Byte IsRaw;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Mode")]
		public WorkingModeType _Mode { get { return Mode; } }
		[global::System.ComponentModel.DisplayName("Is Raw")]
		public Byte _IsRaw { get { return IsRaw; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Mode, raw flag, trigger source and hold, sent together as one value. HoldState 1 holds
	/// the device, 0 lets it run.
	/// </summary>
	public struct BasicSettingsStructType
	{
		public WorkingModeStructType WorkingMode;
		public TriggerSourceType TriggerSource;
		public Byte HoldState;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Working Mode")]
		public WorkingModeStructType _WorkingMode { get { return WorkingMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Trigger Source")]
		public TriggerSourceType _TriggerSource { get { return TriggerSource; } }
		[global::System.ComponentModel.DisplayName("Hold State")]
		public Byte _HoldState { get { return HoldState; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Sensor region of interest as ratios of the full frame, 255 being the whole width or height.
	/// </summary>
	public struct SensorROIDefinitionStructType
	{
		public Byte ROIX0Ratio;
		public Byte ROIY0Ratio;
		public Byte ROIWidthRatio;
		public Byte ROIHeightRatio;

		[global::System.ComponentModel.DisplayName("ROI X0 Ratio")]
		public Byte _ROIX0Ratio { get { return ROIX0Ratio; } }
		[global::System.ComponentModel.DisplayName("ROI Y0 Ratio")]
		public Byte _ROIY0Ratio { get { return ROIY0Ratio; } }
		[global::System.ComponentModel.DisplayName("ROI Width Ratio")]
		public Byte _ROIWidthRatio { get { return ROIWidthRatio; } }
		[global::System.ComponentModel.DisplayName("ROI Height Ratio")]
		public Byte _ROIHeightRatio { get { return ROIHeightRatio; } }

		public override string ToString()
		{ return ""; }
	}

	public struct SensorSettingsStructType
	{
		public Byte BinningState;
		public Byte UserGain;
		public SensorROIDefinitionStructType ROIDefinition;
		public Byte AutoSleepEnableState;
		public UInt16 AutoSleepDelayMS;

		[global::System.ComponentModel.DisplayName("Binning State")]
		public Byte _BinningState { get { return BinningState; } }
		[global::System.ComponentModel.DisplayName("User Gain")]
		public Byte _UserGain { get { return UserGain; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("ROI Definition")]
		public SensorROIDefinitionStructType _ROIDefinition { get { return ROIDefinition; } }
		[global::System.ComponentModel.DisplayName("Auto Sleep Enable State")]
		public Byte _AutoSleepEnableState { get { return AutoSleepEnableState; } }
		[global::System.ComponentModel.DisplayName("Auto Sleep Delay in ms")]
		public UInt16 _AutoSleepDelayMS { get { return AutoSleepDelayMS; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// HDMI output of the screen light.
	/// </summary>
	public struct HDMISettingStructType
	{
		public HDMIVideoFormatType VideoFormat;
		public Byte VSyncEnable;
		public Byte ClearAfterExposure;
		public Byte ScreenDelayMS;
		public sbyte GammaCorrectionIndex;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Video Format")]
		public HDMIVideoFormatType _VideoFormat { get { return VideoFormat; } }
		[global::System.ComponentModel.DisplayName("VSync Enable")]
		public Byte _VSyncEnable { get { return VSyncEnable; } }
		[global::System.ComponentModel.DisplayName("Clear After Exposure")]
		public Byte _ClearAfterExposure { get { return ClearAfterExposure; } }
		[global::System.ComponentModel.DisplayName("Screen Delay in ms")]
		public Byte _ScreenDelayMS { get { return ScreenDelayMS; } }
		[global::System.ComponentModel.DisplayName("Gamma Correction Index")]
		public sbyte _GammaCorrectionIndex { get { return GammaCorrectionIndex; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Channel and exposure coefficients of each light. AutoWhiteBalanceLib reads and writes the
	/// coefficients by field name through reflection, so these stay public float fields with these
	/// names.
	/// </summary>
	public struct LightSettingsStructType
	{
		public float RingLightRChCoef;
		public float RingLightGChCoef;
		public float RingLightBChCoef;
		public float RingLightIRChCoef;
		public float RingLightUVChCoef;
		public float RingLightExpICoef;
		public float ScreenRChCoef;
		public float ScreenGChCoef;
		public float ScreenBChCoef;
		public float ScreenExpICoef;
		public float ExternalLightCh0Coef;
		public float ExternalLightCh1Coef;
		public float ExternalLightCh2Coef;
		public float ExternalLightCh3Coef;
		public float ExternalLightExpICoef;
		public float BlackExpICoef;
		public HDMISettingStructType HDMISetting;

		[global::System.ComponentModel.DisplayName("Ring Light R Channel Coef")]
		public float _RingLightRChCoef { get { return RingLightRChCoef; } }
		[global::System.ComponentModel.DisplayName("Ring Light G Channel Coef")]
		public float _RingLightGChCoef { get { return RingLightGChCoef; } }
		[global::System.ComponentModel.DisplayName("Ring Light B Channel Coef")]
		public float _RingLightBChCoef { get { return RingLightBChCoef; } }
		[global::System.ComponentModel.DisplayName("Ring Light IR Channel Coef")]
		public float _RingLightIRChCoef { get { return RingLightIRChCoef; } }
		[global::System.ComponentModel.DisplayName("Ring Light UV Channel Coef")]
		public float _RingLightUVChCoef { get { return RingLightUVChCoef; } }
		[global::System.ComponentModel.DisplayName("Ring Light Exposure Intensity Coef")]
		public float _RingLightExpICoef { get { return RingLightExpICoef; } }
		[global::System.ComponentModel.DisplayName("Screen R Channel Coef")]
		public float _ScreenRChCoef { get { return ScreenRChCoef; } }
		[global::System.ComponentModel.DisplayName("Screen G Channel Coef")]
		public float _ScreenGChCoef { get { return ScreenGChCoef; } }
		[global::System.ComponentModel.DisplayName("Screen B Channel Coef")]
		public float _ScreenBChCoef { get { return ScreenBChCoef; } }
		[global::System.ComponentModel.DisplayName("Screen Exposure Intensity Coef")]
		public float _ScreenExpICoef { get { return ScreenExpICoef; } }
		[global::System.ComponentModel.DisplayName("External Light Channel0 Coef")]
		public float _ExternalLightCh0Coef { get { return ExternalLightCh0Coef; } }
		[global::System.ComponentModel.DisplayName("External Light Channel1 Coef")]
		public float _ExternalLightCh1Coef { get { return ExternalLightCh1Coef; } }
		[global::System.ComponentModel.DisplayName("External Light Channel2 Coef")]
		public float _ExternalLightCh2Coef { get { return ExternalLightCh2Coef; } }
		[global::System.ComponentModel.DisplayName("External Light Channel3 Coef")]
		public float _ExternalLightCh3Coef { get { return ExternalLightCh3Coef; } }
		[global::System.ComponentModel.DisplayName("External Light Exposure Intensity Coef")]
		public float _ExternalLightExpICoef { get { return ExternalLightExpICoef; } }
		[global::System.ComponentModel.DisplayName("Black Exposure Intensity Coef")]
		public float _BlackExpICoef { get { return BlackExpICoef; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HDMI Setting")]
		public HDMISettingStructType _HDMISetting { get { return HDMISetting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Setting of one external IO output pin.
	/// </summary>
	public struct OutputPinSettingStructType
	{
		public OutputPinModeType PinMode;
		public Byte IsReversedForSpecialFunction;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Pin Mode")]
		public OutputPinModeType _PinMode { get { return PinMode; } }
		[global::System.ComponentModel.DisplayName("Is Reversed For Special Function")]
		public Byte _IsReversedForSpecialFunction { get { return IsReversedForSpecialFunction; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Hardware trigger input pin setting.
	/// </summary>
	public struct HWTriggerSettingStructType
	{
		public UInt16 DelayIn100us;
		public Byte IsReversed;

		[global::System.ComponentModel.DisplayName("Delay in 100us")]
		public UInt16 _DelayIn100us { get { return DelayIn100us; } }
		[global::System.ComponentModel.DisplayName("Is Reversed")]
		public Byte _IsReversed { get { return IsReversed; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// External IO. Bit 0 of EXTIOOutput drives output O0 and bit 1 drives O1.
	/// </summary>
	public struct IOSettingsStructType
	{
		public Byte EXTIOOutput;
		public OutputPinSettingStructType EXTIOO0Setting;
		public OutputPinSettingStructType EXTIOO1Setting;
		public HWTriggerSettingStructType HWTriggerSeting;

		[global::System.ComponentModel.DisplayName("IO Output")]
		public Byte _EXTIOOutput { get { return EXTIOOutput; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("IO O0 Setting")]
		public OutputPinSettingStructType _EXTIOO0Setting { get { return EXTIOO0Setting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("IO O1 Setting")]
		public OutputPinSettingStructType _EXTIOO1Setting { get { return EXTIOO1Setting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Hardware Trigger Setting")]
		public HWTriggerSettingStructType _HWTriggerSeting { get { return HWTriggerSeting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// One enable byte for each of the five light colours (not 0 = on).
	/// </summary>
	public struct Color5EnStruct
	{
		public Byte ColorREn;
		public Byte ColorGEn;
		public Byte ColorBEn;
		public Byte ColorIREn;
		public Byte ColorUVEn;

		[global::System.ComponentModel.DisplayName("Color R En")]
		public Byte _ColorREn { get { return ColorREn; } }
		[global::System.ComponentModel.DisplayName("Color G En")]
		public Byte _ColorGEn { get { return ColorGEn; } }
		[global::System.ComponentModel.DisplayName("Color B En")]
		public Byte _ColorBEn { get { return ColorBEn; } }
		[global::System.ComponentModel.DisplayName("Color IR En")]
		public Byte _ColorIREn { get { return ColorIREn; } }
		[global::System.ComponentModel.DisplayName("Color UV En")]
		public Byte _ColorUVEn { get { return ColorUVEn; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// One enable byte for each of the eight ring light regions.
	/// </summary>
	public struct RegionEnStructType
	{
		public Byte Region0En;
		public Byte Region1En;
		public Byte Region2En;
		public Byte Region3En;
		public Byte Region4En;
		public Byte Region5En;
		public Byte Region6En;
		public Byte Region7En;

		[global::System.ComponentModel.DisplayName("Region0En")]
		public Byte _Region0En { get { return Region0En; } }
		[global::System.ComponentModel.DisplayName("Region1En")]
		public Byte _Region1En { get { return Region1En; } }
		[global::System.ComponentModel.DisplayName("Region2En")]
		public Byte _Region2En { get { return Region2En; } }
		[global::System.ComponentModel.DisplayName("Region3En")]
		public Byte _Region3En { get { return Region3En; } }
		[global::System.ComponentModel.DisplayName("Region4En")]
		public Byte _Region4En { get { return Region4En; } }
		[global::System.ComponentModel.DisplayName("Region5En")]
		public Byte _Region5En { get { return Region5En; } }
		[global::System.ComponentModel.DisplayName("Region6En")]
		public Byte _Region6En { get { return Region6En; } }
		[global::System.ComponentModel.DisplayName("Region7En")]
		public Byte _Region7En { get { return Region7En; } }

		public override string ToString()
		{ return ""; }
	}

	public struct RingLightSettingStruct
	{
		public Color5EnStruct ColorEn;
		public RegionEnStructType RegionEn;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Color En")]
		public Color5EnStruct _ColorEn { get { return ColorEn; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Region En")]
		public RegionEnStructType _RegionEn { get { return RegionEn; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Pattern shown by the screen light. Only the red, green and blue enables of ColorEn are used.
	/// </summary>
	public struct ScreenSettingStructType
	{
		public ScreenPatternModeType PatternMode;
		public ScreenPatternDirectionType PatternDirection;
		public Byte MirrorHEn;
		public Byte MirrorVEn;
		public Byte InverseEn;
		public Color5EnStruct ColorEn;
		public Byte BinaryValue;
		public UInt16 PatternWidth;
		public UInt16 PatternPeriod;
		public UInt16 PatternIndex;
		public Byte ROIEnable;
		public ScreenPatternROICoordinateType ROICoordinate;
		public Byte ROIInverseEn;
		public UInt16 ROIA0;
		public UInt16 ROIA1;
		public UInt16 ROIB0;
		public UInt16 ROIB1;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Pattern Mode")]
		public ScreenPatternModeType _PatternMode { get { return PatternMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Pattern Direction")]
		public ScreenPatternDirectionType _PatternDirection { get { return PatternDirection; } }
		[global::System.ComponentModel.DisplayName("Mirror H En")]
		public Byte _MirrorHEn { get { return MirrorHEn; } }
		[global::System.ComponentModel.DisplayName("Mirror V En")]
		public Byte _MirrorVEn { get { return MirrorVEn; } }
		[global::System.ComponentModel.DisplayName("Inverse En")]
		public Byte _InverseEn { get { return InverseEn; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Color En")]
		public Color5EnStruct _ColorEn { get { return ColorEn; } }
		[global::System.ComponentModel.DisplayName("Binary Value")]
		public Byte _BinaryValue { get { return BinaryValue; } }
		[global::System.ComponentModel.DisplayName("Pattern Width")]
		public UInt16 _PatternWidth { get { return PatternWidth; } }
		[global::System.ComponentModel.DisplayName("Pattern Period")]
		public UInt16 _PatternPeriod { get { return PatternPeriod; } }
		[global::System.ComponentModel.DisplayName("Pattern Index")]
		public UInt16 _PatternIndex { get { return PatternIndex; } }
		[global::System.ComponentModel.DisplayName("ROI Enable")]
		public Byte _ROIEnable { get { return ROIEnable; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("ROI Coordinate")]
		public ScreenPatternROICoordinateType _ROICoordinate { get { return ROICoordinate; } }
		[global::System.ComponentModel.DisplayName("ROI Inverse En")]
		public Byte _ROIInverseEn { get { return ROIInverseEn; } }
		[global::System.ComponentModel.DisplayName("ROI A0")]
		public UInt16 _ROIA0 { get { return ROIA0; } }
		[global::System.ComponentModel.DisplayName("ROI A1")]
		public UInt16 _ROIA1 { get { return ROIA1; } }
		[global::System.ComponentModel.DisplayName("ROI B0")]
		public UInt16 _ROIB0 { get { return ROIB0; } }
		[global::System.ComponentModel.DisplayName("ROI B1")]
		public UInt16 _ROIB1 { get { return ROIB1; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Light calibration of the device, as set from the light angles by
	/// BraveRio.SetCalibParmsForLightFromAngle. The program passes it only as a whole.
	/// </summary>
	public struct CalibrationStructType
	{
		public float FastModeAngle0;
		public float StdModeAngle0;
		public float Slant;

		[global::System.ComponentModel.DisplayName("Fast Mode Angle0")]
		public float _FastModeAngle0 { get { return FastModeAngle0; } }
		[global::System.ComponentModel.DisplayName("Standard Mode Angle0")]
		public float _StdModeAngle0 { get { return StdModeAngle0; } }
		[global::System.ComponentModel.DisplayName("Slant")]
		public float _Slant { get { return Slant; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Content of each plane of a frame: slot i names plane i. Slots past the frame's DataNumber,
	/// and every slot of a new or cleared sequence, hold ImageContentType.Null. The slots are a
	/// fixed buffer, so copies of the struct never share them and it goes to native code as is.
	/// </summary>
	public unsafe struct ChannelContentSequenceStructType
	{
		/// <summary>
		/// Number of slots, the most planes a frame can name.
		/// </summary>
		public const int SlotNumber = 32;

		public fixed Int32 Content[SlotNumber];

		/// <summary>
		/// Content of plane Index; Null for an index outside the slots.
		/// </summary>
		public ImageContentType Ch(int Index)
		{
			if (Index < 0 || Index >= SlotNumber)
				return ImageContentType.Null;
			return (ImageContentType)Content[Index];
		}

		/// <summary>
		/// Sets the content of plane Index; an index outside the slots changes nothing.
		/// </summary>
		internal void SetCh(int Index, ImageContentType Value)
		{
			if (Index >= 0 && Index < SlotNumber)
				Content[Index] = (Int32)Value;
		}

		/// <summary>
		/// Index of the first plane holding Value, or -1 when no slot holds it.
		/// </summary>
		public int GetContentIndex(ImageContentType Value)
		{
			for (int i = 0; i < SlotNumber; i++)
			{
				if (Content[i] == (Int32)Value)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Sets every slot to Null.
		/// </summary>
		public void Clear()
		{
			for (int i = 0; i < SlotNumber; i++)
				Content[i] = (Int32)ImageContentType.Null;
		}

		public static bool operator ==(ChannelContentSequenceStructType A, ChannelContentSequenceStructType B)
		{
			for (int i = 0; i < SlotNumber; i++)
			{
				if (A.Content[i] != B.Content[i])
					return false;
			}
			return true;
		}

		public static bool operator !=(ChannelContentSequenceStructType A, ChannelContentSequenceStructType B)
		{
			return !(A == B);
		}

		public override bool Equals(object obj)
		{
			return obj is ChannelContentSequenceStructType && this == (ChannelContentSequenceStructType)obj;
		}

		public override int GetHashCode()
		{
			int Hash = 17;
			for (int i = 0; i < SlotNumber; i++)
				Hash = Hash * 31 + Content[i];
			return Hash;
		}

		[global::System.ComponentModel.DisplayName("Ch0")]
		public ImageContentType _Ch0 { get { return Ch(0); } }
		[global::System.ComponentModel.DisplayName("Ch1")]
		public ImageContentType _Ch1 { get { return Ch(1); } }
		[global::System.ComponentModel.DisplayName("Ch2")]
		public ImageContentType _Ch2 { get { return Ch(2); } }
		[global::System.ComponentModel.DisplayName("Ch3")]
		public ImageContentType _Ch3 { get { return Ch(3); } }
		[global::System.ComponentModel.DisplayName("Ch4")]
		public ImageContentType _Ch4 { get { return Ch(4); } }
		[global::System.ComponentModel.DisplayName("Ch5")]
		public ImageContentType _Ch5 { get { return Ch(5); } }
		[global::System.ComponentModel.DisplayName("Ch6")]
		public ImageContentType _Ch6 { get { return Ch(6); } }
		[global::System.ComponentModel.DisplayName("Ch7")]
		public ImageContentType _Ch7 { get { return Ch(7); } }
		[global::System.ComponentModel.DisplayName("Ch8")]
		public ImageContentType _Ch8 { get { return Ch(8); } }
		[global::System.ComponentModel.DisplayName("Ch9")]
		public ImageContentType _Ch9 { get { return Ch(9); } }
		[global::System.ComponentModel.DisplayName("Ch10")]
		public ImageContentType _Ch10 { get { return Ch(10); } }
		[global::System.ComponentModel.DisplayName("Ch11")]
		public ImageContentType _Ch11 { get { return Ch(11); } }
		[global::System.ComponentModel.DisplayName("Ch12")]
		public ImageContentType _Ch12 { get { return Ch(12); } }
		[global::System.ComponentModel.DisplayName("Ch13")]
		public ImageContentType _Ch13 { get { return Ch(13); } }
		[global::System.ComponentModel.DisplayName("Ch14")]
		public ImageContentType _Ch14 { get { return Ch(14); } }
		[global::System.ComponentModel.DisplayName("Ch15")]
		public ImageContentType _Ch15 { get { return Ch(15); } }
		[global::System.ComponentModel.DisplayName("Ch16")]
		public ImageContentType _Ch16 { get { return Ch(16); } }
		[global::System.ComponentModel.DisplayName("Ch17")]
		public ImageContentType _Ch17 { get { return Ch(17); } }
		[global::System.ComponentModel.DisplayName("Ch18")]
		public ImageContentType _Ch18 { get { return Ch(18); } }
		[global::System.ComponentModel.DisplayName("Ch19")]
		public ImageContentType _Ch19 { get { return Ch(19); } }
		[global::System.ComponentModel.DisplayName("Ch20")]
		public ImageContentType _Ch20 { get { return Ch(20); } }
		[global::System.ComponentModel.DisplayName("Ch21")]
		public ImageContentType _Ch21 { get { return Ch(21); } }
		[global::System.ComponentModel.DisplayName("Ch22")]
		public ImageContentType _Ch22 { get { return Ch(22); } }
		[global::System.ComponentModel.DisplayName("Ch23")]
		public ImageContentType _Ch23 { get { return Ch(23); } }
		[global::System.ComponentModel.DisplayName("Ch24")]
		public ImageContentType _Ch24 { get { return Ch(24); } }
		[global::System.ComponentModel.DisplayName("Ch25")]
		public ImageContentType _Ch25 { get { return Ch(25); } }
		[global::System.ComponentModel.DisplayName("Ch26")]
		public ImageContentType _Ch26 { get { return Ch(26); } }
		[global::System.ComponentModel.DisplayName("Ch27")]
		public ImageContentType _Ch27 { get { return Ch(27); } }
		[global::System.ComponentModel.DisplayName("Ch28")]
		public ImageContentType _Ch28 { get { return Ch(28); } }
		[global::System.ComponentModel.DisplayName("Ch29")]
		public ImageContentType _Ch29 { get { return Ch(29); } }
		[global::System.ComponentModel.DisplayName("Ch30")]
		public ImageContentType _Ch30 { get { return Ch(30); } }
		[global::System.ComponentModel.DisplayName("Ch31")]
		public ImageContentType _Ch31 { get { return Ch(31); } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Parameters of the WinGradient processing of deflectometry frames (ProcessWinGradient). The
	/// gray and phase scaling and Mode come from the device's deflectometry settings; the window
	/// and threshold values are the user's, edited in the control panel and saved to their own
	/// file (Process.SaveWinGradientParam). Passed to native code by value.
	/// </summary>
	public struct WinGradientParamStruct
	{
		public float GrayMeanK;
		public float GrayMeanB;
		public float PhaseXK;
		public float PhaseYK;
		public Byte SmallWindowSize;
		public Byte BigWindowSize;
		public float SmallWindowDiffMixWeight;
		public float SmallDiffThresh;
		public float BigDiffThresh;
		public UInt16 SmallDiffK;
		public UInt16 BigDiffK;
		public UInt16 IsXDiffReversed;
		public UInt16 IsYDiffReversed;
		public WinGradientXYMode XYMode;
		/// <summary>
		/// The deflectometry algorithm mode, as an int.
		/// </summary>
		public Int32 Mode;

		/// <summary>
		/// True when the user values lie in the ranges the control panel's editors accept
		/// (window sizes 1 to 20 with the big window not smaller than the small one, mix weight
		/// 0.01 to 1, thresholds -10 to 0 with the big one not below the small one, K values 1
		/// to 50, XY mode 0 or 1). A new struct, all zeros, is not valid.
		/// </summary>
		public bool IsValid()
		{
			return SmallWindowSize >= 1 && SmallWindowSize <= 20
				&& BigWindowSize >= SmallWindowSize && BigWindowSize <= 20
				&& SmallWindowDiffMixWeight >= 0.01f && SmallWindowDiffMixWeight <= 1f
				&& SmallDiffThresh >= -10f && SmallDiffThresh <= 0f
				&& BigDiffThresh >= SmallDiffThresh && BigDiffThresh <= 0f
				&& SmallDiffK >= 1 && SmallDiffK <= 50
				&& BigDiffK >= 1 && BigDiffK <= 50
				&& (XYMode == WinGradientXYMode.GradientSum || XYMode == WinGradientXYMode.GradientSumHalf);
		}

		/// <summary>
		/// Takes the gray and phase scaling and the algorithm mode from Settings, keeping the user
		/// values.
		/// </summary>
		public void UpdateFromSettings(SettingsStructType Settings)
		{
			GrayMeanK = Settings.DeflectometrySettings.OutputSetting.Gray_K;
			GrayMeanB = Settings.DeflectometrySettings.OutputSetting.Gray_B;
			PhaseXK = Settings.DeflectometrySettings.OutputSetting.PhaseX_K;
			PhaseYK = Settings.DeflectometrySettings.OutputSetting.PhaseY_K;
			Mode = (Int32)Settings.DeflectometrySettings.AlgorithmMode;
		}

		/// <summary>
		/// A valid parameter set: the control panel editors' initial values, with the scaling and
		/// mode from Settings.
		/// </summary>
		public static WinGradientParamStruct CreateDefaultFromSettings(SettingsStructType Settings)
		{
			WinGradientParamStruct ret = new WinGradientParamStruct();
			ret.SmallWindowSize = 1;
			ret.BigWindowSize = 1;
			ret.SmallWindowDiffMixWeight = 0.01f;
			ret.SmallDiffThresh = -10f;
			ret.BigDiffThresh = -10f;
			ret.SmallDiffK = 1;
			ret.BigDiffK = 1;
			ret.IsXDiffReversed = 0;
			ret.IsYDiffReversed = 0;
			ret.XYMode = WinGradientXYMode.GradientSum;
			ret.UpdateFromSettings(Settings);
			return ret;
		}
	}

	/// <summary>
	/// Position of one defect pixel of the sensor, in pixels.
	/// </summary>
	public struct DefectPixel
	{
		public UInt16 X;
		public UInt16 Y;
	}
}
