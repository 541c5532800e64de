/*
 * Declares value types for settings groups, per-frame data info and debug readings, and the
 * aggregates that bundle them. Each struct pairs public fields, which code reads and writes, with
 * get-only properties whose names start with an underscore, which a property browser reads. The
 * browser takes labels from DisplayName, and ExpandableObjectConverter lets it open nested
 * structs. Every struct is a value type, so reading one through a property or assigning it to
 * another variable yields a separate copy. The deflectometry output struct also packs channel
 * enables into a 16-bit mask through a static bit-position table shared by all instances. #define
 * here makes ZENDALIO a symbol for #if tests in this file only, and C# requires it to come before
 * the using directives.
 */
#define ZENDALIO

using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms.Design;


namespace ZendaLio
{
	/// <summary>
	/// Holds four one-byte enable values, one per channel index 0 to 3. As in every struct here,
	/// the fields are the only writable storage; the get-only properties let a browser display the
	/// values but never change them.
	/// </summary>
	public struct ExternalLightEnStructType
	{
		public Byte Channel0En;
		public Byte Channel1En;
		public Byte Channel2En;
		public Byte Channel3En;

		/// <summary>
		/// DisplayName sets only the label the browser shows. Code and reflection still see the
		/// property as _Channel0En.
		/// </summary>
		[global::System.ComponentModel.DisplayName("Channel0En")]
		public Byte _Channel0En { get { return Channel0En; } }
		[global::System.ComponentModel.DisplayName("Channel1En")]
		public Byte _Channel1En { get { return Channel1En; } }
		[global::System.ComponentModel.DisplayName("Channel2En")]
		public Byte _Channel2En { get { return Channel2En; } }
		[global::System.ComponentModel.DisplayName("Channel3En")]
		public Byte _Channel3En { get { return Channel3En; } }

		/// <summary>
		/// ExpandableObjectConverter gets the collapsed row's text from ToString, so returning an
		/// empty string leaves that value cell blank. Every struct here does this except
		/// TSNStructType.
		/// </summary>
		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Groups the settings for one mode: light source, HDR and RPT modes, exposure, and three
	/// nested lighting blocks. Assigning it copies every nested block too, so editing a copy leaves
	/// SettingsStructType.Mono2DSettings unchanged.
	/// </summary>
	public struct Mono2DSettingsStructType
	{
		public LightSourceSelectionType LightSourceSelection;
		public HDRModeType HDRMode;
		public RPTModeType RPTMode;
		public float ExposureIntensity;
		public RingLightSettingStruct RingLightSetting;
		public ScreenSettingStructType ScreenSetting;
		public ExternalLightEnStructType ExternalLightSetting;

		/// <summary>
		/// ExpandableObjectConverter lets the browser open this property into its own members.
		/// Properties without it, such as _ExposureIntensity, show as a single value.
		/// </summary>
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Light Source Selection")]
		public LightSourceSelectionType _LightSourceSelection { get { return LightSourceSelection; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HDR Mode")]
		public HDRModeType _HDRMode { get { return HDRMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("RPT Mode")]
		public RPTModeType _RPTMode { get { return RPTMode; } }
		[global::System.ComponentModel.DisplayName("Exposure Intensity")]
		public float _ExposureIntensity { get { return ExposureIntensity; } }
		[global::System.ComponentModel.DisplayName("Ring Light Setting")]
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public RingLightSettingStruct _RingLightSetting { get { return RingLightSetting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Screen Setting")]
		public ScreenSettingStructType _ScreenSetting { get { return ScreenSetting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("External Light Setting")]
		public ExternalLightEnStructType _ExternalLightSetting { get { return ExternalLightSetting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Two enhancement values stored as Byte, so each ranges from 0 to 255. The browser shows them
	/// as plain numbers.
	/// </summary>
	public struct Color2DRGBSettingStructType
	{
		public Byte BrightnessEnhancement;
		public Byte SaturationEnhancement;

		[global::System.ComponentModel.DisplayName("BrightnessEnhancement")]
		public Byte _BrightnessEnhancement { get { return BrightnessEnhancement; } }
		[global::System.ComponentModel.DisplayName("SaturationEnhancement")]
		public Byte _SaturationEnhancement { get { return SaturationEnhancement; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Each of the three channels pairs an amplitude of type Color2DHSVModeAmpType with an unsigned
	/// 16-bit shift. A shift can therefore hold only 0 to 65535 and cannot be negative.
	/// </summary>
	public struct Color2DHSVSettingStructType
	{
		public Color2DHSVModeAmpType Hamp;
		public UInt16 Hshift;
		public Color2DHSVModeAmpType Samp;
		public UInt16 Sshift;
		public Color2DHSVModeAmpType Vamp;
		public UInt16 Vshift;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Hamp")]
		public Color2DHSVModeAmpType _Hamp { get { return Hamp; } }
		[global::System.ComponentModel.DisplayName("Hshift")]
		public UInt16 _Hshift { get { return Hshift; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Samp")]
		public Color2DHSVModeAmpType _Samp { get { return Samp; } }
		[global::System.ComponentModel.DisplayName("Sshift")]
		public UInt16 _Sshift { get { return Sshift; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Vamp")]
		public Color2DHSVModeAmpType _Vamp { get { return Vamp; } }
		[global::System.ComponentModel.DisplayName("Vshift")]
		public UInt16 _Vshift { get { return Vshift; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Holds the same light source, HDR, RPT and exposure fields as the Mono2D block, and adds a
	/// data mode plus separate RGB and HSV sub-blocks. Both sub-blocks exist in every instance and
	/// are copied with it, whatever DataMode holds.
	/// </summary>
	public struct Color2DSettingsStructType
	{
		public LightSourceSelectionType LightSourceSelection;
		/// <summary>
		/// Stored as a Byte rather than a bool, so any value from 0 to 255 can be held, and the
		/// browser shows the raw number.
		/// </summary>
		public Byte UseIRGUVForRL;
		public HDRModeType HDRMode;
		public RPTModeType RPTMode;
		public float ExposureIntensity;
		public Color2DDataModeType DataMode;
		public Color2DRGBSettingStructType RGBSetting;
		public Color2DHSVSettingStructType HSVSetting;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Light Source Selection")]
		public LightSourceSelectionType _LightSourceSelection { get { return LightSourceSelection; } }
		[global::System.ComponentModel.DisplayName("Use IRGUV For RL")]
		public Byte _UseIRGUVForRL { get { return UseIRGUVForRL; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HDR Mode")]
		public HDRModeType _HDRMode { get { return HDRMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("RPT Mode")]
		public RPTModeType _RPTMode { get { return RPTMode; } }
		[global::System.ComponentModel.DisplayName("Exposure Intensity")]
		public float _ExposureIntensity { get { return ExposureIntensity; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Data Mode")]
		public Color2DDataModeType _DataMode { get { return DataMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("RGB Setting")]
		public Color2DRGBSettingStructType _RGBSetting { get { return RGBSetting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HSV Setting")]
		public Color2DHSVSettingStructType _HSVSetting { get { return HSVSetting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Holds a 16-bit OutputChannelEnable mask and seven K/B float pairs, one pair per output named
	/// in the field prefix. This struct has no helper methods for its mask, so callers set and test
	/// those bits themselves.
	/// </summary>
	public struct PhotometricOutputSettingStructType
	{
		public UInt16 OutputChannelEnable;
		public float Kd_K;
		public float Kd_B;
		public float Nx_K;
		public float Nx_B;
		public float Ny_K;
		public float Ny_B;
		public float Nz_K;
		public float Nz_B;
		public float NxAddNy_K;
		public float NxAddNy_B;
		public float Nx2AddNy2_K;
		public float Nx2AddNy2_B;
		public float UniMax_K;
		public float UniMax_B;

		/// <summary>
		/// The mask is shown as a plain decimal number; for example, a mask with bits 0 and 1 set
		/// shows as 3.
		/// </summary>
		[global::System.ComponentModel.DisplayName("Output Channel Enable")]
		public UInt16 _OutputChannelEnable { get { return OutputChannelEnable; } }
		[global::System.ComponentModel.DisplayName("Kd K")]
		public float _Kd_K { get { return Kd_K; } }
		[global::System.ComponentModel.DisplayName("Kd B")]
		public float _Kd_B { get { return Kd_B; } }
		[global::System.ComponentModel.DisplayName("Nx K")]
		public float _Nx_K { get { return Nx_K; } }
		[global::System.ComponentModel.DisplayName("Nx B")]
		public float _Nx_B { get { return Nx_B; } }
		[global::System.ComponentModel.DisplayName("Ny K")]
		public float _Ny_K { get { return Ny_K; } }
		[global::System.ComponentModel.DisplayName("Ny B")]
		public float _Ny_B { get { return Ny_B; } }
		[global::System.ComponentModel.DisplayName("Nz_K")]
		public float _Nz_K { get { return Nz_K; } }
		[global::System.ComponentModel.DisplayName("Nz B")]
		public float _Nz_B { get { return Nz_B; } }
		[global::System.ComponentModel.DisplayName("NxAddNy K")]
		public float _NxAddNy_K { get { return NxAddNy_K; } }
		[global::System.ComponentModel.DisplayName("NxAddNy B")]
		public float _NxAddNy_B { get { return NxAddNy_B; } }
		[global::System.ComponentModel.DisplayName("Nx2AddNy2 K")]
		public float _Nx2AddNy2_K { get { return Nx2AddNy2_K; } }
		[global::System.ComponentModel.DisplayName("Nx2AddNy2 B")]
		public float _Nx2AddNy2_B { get { return Nx2AddNy2_B; } }
		[global::System.ComponentModel.DisplayName("UniMax K")]
		public float _UniMax_K { get { return UniMax_K; } }
		[global::System.ComponentModel.DisplayName("UniMax B")]
		public float _UniMax_B { get { return UniMax_B; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Five float values used as a group inside PhotometricSettingsStructType. No code in this file
	/// reads or changes them beyond the display properties.
	/// </summary>
	public struct PhotometricCompensationSettingStructType
	{
		public float Ka;
		public float X0;
		public float Xk;
		public float Y0;
		public float Yk;

		[global::System.ComponentModel.DisplayName("Ka")]
		public float _Ka { get { return Ka; } }
		[global::System.ComponentModel.DisplayName("X0")]
		public float _X0 { get { return X0; } }
		[global::System.ComponentModel.DisplayName("Xk")]
		public float _Xk { get { return Xk; } }
		[global::System.ComponentModel.DisplayName("Y0")]
		public float _Y0 { get { return Y0; } }
		[global::System.ComponentModel.DisplayName("Yk")]
		public float _Yk { get { return Yk; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Holds the photometric mode's settings: light source, algorithm mode, color enables, HDR and
	/// RPT modes, and two exposure values, one for Main and one for Texture. It also nests the
	/// output and compensation blocks, which are copied whole whenever this struct is copied.
	/// </summary>
	public struct PhotometricSettingsStructType
	{
		public LightSourceSelectionType LightSourceSelection;
		public PhotometricAlgorithmModeType AlgorithmMode;
		/// <summary>
		/// A Byte rather than a bool, so values other than 0 and 1 can be stored and will be shown
		/// as they are.
		/// </summary>
		public Byte RemoveEnvironmentLight;
		public Color5EnStruct ColorEnMain;
		public HDRModeType HDRMode;
		public RPTModeType RPTMode;
		public float ExposureIntensityMain;
		public float ExposureIntensityTexture;
		public PhotometricOutputSettingStructType OutputSetting;
		public PhotometricCompensationSettingStructType CompensationSetting;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Light Source Selection")]
		public LightSourceSelectionType _LightSourceSelection { get { return LightSourceSelection; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Algorithm Mode")]
		public PhotometricAlgorithmModeType _AlgorithmMode { get { return AlgorithmMode; } }
		[global::System.ComponentModel.DisplayName("Remove Environment Light")]
		public Byte _RemoveEnvironmentLight { get { return RemoveEnvironmentLight; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Color En Main")]
		public Color5EnStruct _ColorEnMain { get { return ColorEnMain; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HDR Mode")]
		public HDRModeType _HDRMode { get { return HDRMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("RPT Mode")]
		public RPTModeType _RPTMode { get { return RPTMode; } }
		[global::System.ComponentModel.DisplayName("Exposure Intensity Main")]
		public float _ExposureIntensityMain { get { return ExposureIntensityMain; } }
		[global::System.ComponentModel.DisplayName("Exposure Intensity Texture")]
		public float _ExposureIntensityTexture { get { return ExposureIntensityTexture; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Output Setting")]
		public PhotometricOutputSettingStructType _OutputSetting { get { return OutputSetting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Compensation Setting")]
		public PhotometricCompensationSettingStructType _CompensationSetting { get { return CompensationSetting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// The K/B float pairs cover six outputs named by their field prefixes. The OutputChannelEnable
	/// mask also has bits for R, G and B, which have no K/B pair. SetChEn is the only method in
	/// this file that changes the mask.
	/// </summary>
	public struct DeflectometryOutputSettingStructType
	{
		public UInt16 OutputChannelEnable;
		public float Gray_K;
		public float Gray_B;
		public float Diffuse_K;
		public float Diffuse_B;
		public float Specular_K;
		public float Specular_B;
		public float SRatio_K;
		public float SRatio_B;
		public float PhaseX_K;
		public float PhaseX_B;
		public float PhaseY_K;
		public float PhaseY_B;

		/// <summary>
		/// Shows the raw mask in decimal; for example, Specular and R enabled (0x0804) shows as
		/// 2052.
		/// </summary>
		[global::System.ComponentModel.DisplayName("Output Channel Enable")]
		public UInt16 _OutputChannelEnable { get { return OutputChannelEnable; } }

		[global::System.ComponentModel.DisplayName("Gray K")]
		public float _Gray_K { get { return Gray_K; } }
		[global::System.ComponentModel.DisplayName("Gray B")]
		public float _Gray_B { get { return Gray_B; } }
		[global::System.ComponentModel.DisplayName("Diffuse K")]
		public float _Diffuse_K { get { return Diffuse_K; } }
		[global::System.ComponentModel.DisplayName("Diffuse B")]
		public float _Diffuse_B { get { return Diffuse_B; } }
		[global::System.ComponentModel.DisplayName("Specular K")]
		public float _Specular_K { get { return Specular_K; } }
		[global::System.ComponentModel.DisplayName("Specular B")]
		public float _Specular_B { get { return Specular_B; } }
		[global::System.ComponentModel.DisplayName("SRatio K")]
		public float _SRatio_K { get { return SRatio_K; } }
		[global::System.ComponentModel.DisplayName("SRatio B")]
		public float _SRatio_B { get { return SRatio_B; } }
		[global::System.ComponentModel.DisplayName("PhaseX K")]
		public float _PhaseX_K { get { return PhaseX_K; } }
		[global::System.ComponentModel.DisplayName("PhaseX B")]
		public float _PhaseX_B { get { return PhaseX_B; } }
		[global::System.ComponentModel.DisplayName("PhaseY K")]
		public float _PhaseY_K { get { return PhaseY_K; } }
		[global::System.ComponentModel.DisplayName("PhaseY B")]
		public float _PhaseY_B { get { return PhaseY_B; } }

		/// <summary>
		/// The static ChannelBitPosition table below belongs to the type, not to each instance, so
		/// it adds nothing to the struct's instance fields or size.
		/// </summary>
		public override string ToString()
		{ return ""; }
		/// <summary>
		/// Maps each deflectometry output channel to its bit in OutputChannelEnable. Positions 0 to
		/// 5 and 11 to 13 are used, as the control panel's channel items number them. Changing a position
		/// here moves the bit for that channel in every mask written or read afterwards, so the
		/// mapping has to stay in step with whatever consumes the mask.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<DeflectometryChannelType, int> ChannelBitPosition =
	new System.Collections.Generic.Dictionary<DeflectometryChannelType, int>
	{
		{ DeflectometryChannelType.Gray, 0 },
		{ DeflectometryChannelType.Diffuse, 1 },
		{ DeflectometryChannelType.Specular, 2 },
		{ DeflectometryChannelType.SRatio, 3 },
		{ DeflectometryChannelType.PhaseX, 4 },
		{ DeflectometryChannelType.PhaseY, 5 },
		{ DeflectometryChannelType.R, 11 },
		{ DeflectometryChannelType.G, 12 },
		{ DeflectometryChannelType.B, 13 }
	};

		/// <summary>
		/// Sets or clears one channel's bit in OutputChannelEnable in place. Because the struct is
		/// a value type, the call must go through a variable or a field chain such as
		/// settings.DeflectometrySettings.OutputSetting. Calling it on a copy, including the value
		/// returned by _OutputSetting, changes only that copy. Example: on a zero mask, enabling
		/// Specular (bit 2) and then R (bit 11) gives 0x0004 | 0x0800 = 0x0804.
		/// </summary>
		public void SetChEn(DeflectometryChannelType channel, bool enabled)
		{
			int bitPosition;
			// A channel with no entry in ChannelBitPosition is skipped: the mask stays as it was
			// and the caller gets no error.
			if (ChannelBitPosition.TryGetValue(channel, out bitPosition))
			{
				if (enabled)
				{
					// The shift is done on an int and cast back to ushort. Every position in the
					// table is at most 13, so the result always fits in the 16-bit mask.
					OutputChannelEnable |= (ushort)(1 << bitPosition);
				}
				else
				{
					// For bit 2, ~(1 << 2) is the int -5, which is 0xFFFFFFFB. The cast keeps the
					// low 16 bits, 0xFFFB, so the AND clears only bit 2. This depends on the
					// conversion being unchecked, which is the C# default.
					OutputChannelEnable &= (ushort)~(1 << bitPosition);
				}
			}
		}

		/// <summary>
		/// Reports whether a channel's bit is set and only reads the mask. With mask 0x0804,
		/// GetChEn(R) computes 0x0804 &amp; 0x0800 = 0x0800, which is non-zero, so it returns true.
		/// GetChEn(Gray) computes 0x0804 &amp; 0x0001 = 0, so it returns false.
		/// </summary>
		public bool GetChEn(DeflectometryChannelType channel)
		{
			int bitPosition;
			if (ChannelBitPosition.TryGetValue(channel, out bitPosition))
			{
				return (OutputChannelEnable & (1 << bitPosition)) != 0;
			}
			// A channel with no table entry reports false, the same as a disabled channel, so this
			// result alone cannot tell the two cases apart.
			return false;
		}
	}

	/// <summary>
	/// Four float values nested in DeflectometrySettingsStructType. They are exposed read-only to
	/// the browser in the same way as the other blocks.
	/// </summary>
	public struct DeflectometryCompensationSettingStructType
	{
		public float A0;
		public float Ak;
		public float B0;
		public float Bk;

		[global::System.ComponentModel.DisplayName("A0")]
		public float _A0 { get { return A0; } }
		[global::System.ComponentModel.DisplayName("Ak")]
		public float _Ak { get { return Ak; } }
		[global::System.ComponentModel.DisplayName("B0")]
		public float _B0 { get { return B0; } }
		[global::System.ComponentModel.DisplayName("Bk")]
		public float _Bk { get { return Bk; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Holds the deflectometry mode's settings. Unlike the Mono2D, Color2D and photometric blocks,
	/// it has no LightSourceSelection field, and it adds two unsigned 16-bit period values. The
	/// output block inside it carries the channel mask that SetChEn edits.
	/// </summary>
	public struct DeflectometrySettingsStructType
	{
		public DeflectometryAlgorithmModeType AlgorithmMode;
		public HDRModeType HDRMode;
		public RPTModeType RPTMode;
		public float ExposureIntensityMain;
		public float ExposureIntensityTexture;
		/// <summary>
		/// Each period is unsigned 16-bit, so it ranges from 0 to 65535.
		/// </summary>
		public UInt16 PeriodA;
		public UInt16 PeriodB;
		public DeflectometryOutputSettingStructType OutputSetting;
		public DeflectometryCompensationSettingStructType CompensationSetting;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("AlgorithmMode")]
		public DeflectometryAlgorithmModeType _AlgorithmMode { get { return AlgorithmMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("HDRMode")]
		public HDRModeType _HDRMode { get { return HDRMode; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("RPTMode")]
		public RPTModeType _RPTMode { get { return RPTMode; } }
		[global::System.ComponentModel.DisplayName("ExposureIntensityMain")]
		public float _ExposureIntensityMain { get { return ExposureIntensityMain; } }
		[global::System.ComponentModel.DisplayName("ExposureIntensityTexture")]
		public float _ExposureIntensityTexture { get { return ExposureIntensityTexture; } }
		[global::System.ComponentModel.DisplayName("PeriodA")]
		public UInt16 _PeriodA { get { return PeriodA; } }
		[global::System.ComponentModel.DisplayName("PeriodB")]
		public UInt16 _PeriodB { get { return PeriodB; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("OutputSetting")]
		public DeflectometryOutputSettingStructType _OutputSetting { get { return OutputSetting; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("CompensationSetting")]
		public DeflectometryCompensationSettingStructType _CompensationSetting { get { return CompensationSetting; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Explicit layout fixes each field's byte offset: SensorValid at byte 0, TempValueC at byte 1,
	/// and State starting at byte 4. Bytes 2 and 3 hold no field. Reordering these declarations
	/// does not move any field, but changing a FieldOffset value does.
	/// </summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct TemperatureFeedbackStructType
	{
		[FieldOffset(0)]
		public Byte SensorValid;
		/// <summary>
		/// sbyte holds -128 to 127, so readings below zero keep their sign, and the property shows
		/// them as signed numbers.
		/// </summary>
		[FieldOffset(1)]
		public sbyte TempValueC;
		[FieldOffset(4)]
		public TemperatureFeedBackStateType State;

		[global::System.ComponentModel.DisplayName("Sensor Valid")]
		public Byte _SensorValid { get { return SensorValid; } }
		[global::System.ComponentModel.DisplayName("Temperature Reading")]
		public sbyte _TempValueC { get { return TempValueC; } }
		[global::System.ComponentModel.DisplayName("State")]
		public TemperatureFeedBackStateType _State { get { return State; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Pairs a TSNSourceType with an unsigned 32-bit number. Its ToString is the only one in this
	/// file that returns text.
	/// </summary>
	public struct TSNStructType
	{
		public TSNSourceType Source;
		public UInt32 SN;

		[global::System.ComponentModel.DisplayName("Source")]
		public TSNSourceType _Source { get { return Source; } }
		[global::System.ComponentModel.DisplayName("SN")]
		public UInt32 _SN { get { return SN; } }

		/// <summary>
		/// Joins Source's text, a space, and SN in decimal. For example, if Source prints as "A"
		/// and SN is 1234, the result is "A 1234". The _TSN property has no
		/// ExpandableObjectConverter, so the browser shows this string as the whole value.
		/// </summary>
		public override string ToString()
		{ return Source.ToString() + " " + SN.ToString(); }
	}

	/// <summary>
	/// Describes one block of data as captured: format, count, channel order, tag, pixel
	/// resolution, two timestamps and a TSN. Only _PCTimeStamp converts its field before display;
	/// every other property returns its field as stored.
	/// </summary>
	public struct HeadPackDataInfoStructType
	{
		public DataFormatType DataFormat;
		public Byte DataNumber;
		public ChannelContentSequenceStructType ChannelContentSequence;
		public UInt16 DataTag;
		/// <summary>
		/// Both resolutions are unsigned 16-bit values, so each is at most 65535 pixels.
		/// </summary>
		public UInt16 XPixResolution;
		public UInt16 YPixResolution;
		public UInt32 DeviceTimeStamp;
		/// <summary>
		/// PCTimeStamp is read as whole seconds by _PCTimeStamp. DeviceTimeStamp is shown only as a
		/// raw unsigned number.
		/// </summary>
		public UInt64 PCTimeStamp;
		public TSNStructType TSN;

		[global::System.ComponentModel.DisplayName("Data Format")]
		public DataFormatType _DataFormat { get { return DataFormat; } }
		[global::System.ComponentModel.DisplayName("Data Number")]
		public Byte _DataNumber { get { return DataNumber; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Channel Content Sequence")]
		public ChannelContentSequenceStructType _ChannelContentSequence { get { return ChannelContentSequence; } }
		[global::System.ComponentModel.DisplayName("Data Tag")]
		public UInt16 _DataTag { get { return DataTag; } }
		[global::System.ComponentModel.DisplayName("Data X Pixel Resolution")]
		public UInt16 _XPixResolution { get { return XPixResolution; } }
		[global::System.ComponentModel.DisplayName("Data Y Pixel Resolution")]
		public UInt16 _YPixResolution { get { return YPixResolution; } }
		[global::System.ComponentModel.DisplayName("Device Time Stamp")]
		public UInt32 _DeviceTimeStamp { get { return DeviceTimeStamp; } }
		/// <summary>
		/// The only converting property here: it treats PCTimeStamp as a count of seconds from the
		/// Unix epoch and returns a local DateTime.
		/// </summary>
		[global::System.ComponentModel.DisplayName("PC Time Stamp")]
		public DateTime _PCTimeStamp
		{
			get
			{
				// A DateTime built this way has Kind Unspecified, which ToLocalTime treats as UTC.
				// The count is therefore read as UTC seconds and then shifted to the machine's
				// time zone. For example, PCTimeStamp 86400 gives one day after the epoch in UTC,
				// shown at the local offset.
				var DTDateTime = new DateTime(1970, 1, 1);
				// AddSeconds takes a double, so the UInt64 is converted first. A count large
				// enough to pass DateTime.MaxValue makes AddSeconds throw
				// ArgumentOutOfRangeException.
				DTDateTime = DTDateTime.AddSeconds(PCTimeStamp);
				return DTDateTime.ToLocalTime();
			}
		}
		[global::System.ComponentModel.DisplayName("TSN")]
		public TSNStructType _TSN { get { return TSN; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Holds counters, timings, a temperature reading, and supply current and voltage with their
	/// peaks and valleys. The properties list these in a different order than the fields are
	/// declared. The struct uses default sequential layout, so field order, not property order,
	/// decides the memory layout.
	/// </summary>
	public struct HeadDebugInfoStructType
	{
		public UInt32 ConnectionTimeMS;
		public UInt16 StaticTimeMS;
		public UInt32 SnapCnt;
		public UInt16 TotalTransferRetryNum;
		public UInt16 CurrentTransferRetryNum;
		public UInt16 TotalCaptureRetryNum;
		/// <summary>
		/// TempCore is the explicit-layout struct above, embedded by value, so its fixed offsets
		/// apply within this field.
		/// </summary>
		public TemperatureFeedbackStructType TempCore;
		/// <summary>
		/// Shown as a plain decimal number; no code in this file splits it into separate states.
		/// </summary>
		public UInt32 InitStates;
		public Byte EXTIOInput;
		public Byte SettingValidation;
		public UInt16 Current;
		public UInt16 CurrentPeak;
		public UInt16 CurrentValley;
		public UInt16 Voltage;
		public UInt16 VoltagePeak;
		public UInt16 VoltageValley;

		[global::System.ComponentModel.DisplayName("Connection Time in ms")]
		public UInt32 _ConnectionTimeMS { get { return ConnectionTimeMS; } }
		[global::System.ComponentModel.DisplayName("Static Time in ms")]
		public UInt16 _StaticTimeMS { get { return StaticTimeMS; } }
		[global::System.ComponentModel.DisplayName("Total Snap Count")]
		public UInt32 _SnapCnt { get { return SnapCnt; } }
		[global::System.ComponentModel.DisplayName("Total Transfer Retry Count")]
		public UInt16 _TotalTransferRetryNum { get { return TotalTransferRetryNum; } }
		[global::System.ComponentModel.DisplayName("Current Transfer Retry Count")]
		public UInt16 _CurrentTransferRetryNum { get { return CurrentTransferRetryNum; } }
		[global::System.ComponentModel.DisplayName("Total Capture Retry Count")]
		public UInt16 _TotalCaptureRetryNum { get { return TotalCaptureRetryNum; } }

		/// <summary>
		/// Expands to show the sensor validity, signed reading and state held in TempCore.
		/// </summary>
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Prossesor Temperature")]
		public TemperatureFeedbackStructType _TempCore { get { return TempCore; } }

		[global::System.ComponentModel.DisplayName("Device Supply Current")]
		public UInt16 _Current { get { return Current; } }
		[global::System.ComponentModel.DisplayName("Device Supply Current Peak")]
		public UInt16 _CurrentPeak { get { return CurrentPeak; } }
		[global::System.ComponentModel.DisplayName("Device Supply CurrentValley")]
		public UInt16 _CurrentValley { get { return CurrentValley; } }
		[global::System.ComponentModel.DisplayName("Device Supply Voltage")]
		public UInt16 _Voltage { get { return Voltage; } }
		[global::System.ComponentModel.DisplayName("Device Supply Voltage Peak")]
		public UInt16 _VoltagePeak { get { return VoltagePeak; } }
		[global::System.ComponentModel.DisplayName("Device Supply VoltageValley")]
		public UInt16 _VoltageValley { get { return VoltageValley; } }
		[global::System.ComponentModel.DisplayName("Init States")]
		public UInt32 _InitStates { get { return InitStates; } }
		[global::System.ComponentModel.DisplayName("IO Input")]
		public Byte _EXTIOInput { get { return EXTIOInput; } }
		[global::System.ComponentModel.DisplayName("Setting Validation")]
		public Byte _SettingValidation { get { return SettingValidation; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Bundles device info, data info, basic and sensor settings, and debug info into one value.
	/// Reading any member through its underscore property returns a copy, so changes must be made
	/// through the fields.
	/// </summary>
	public struct HeadPackStructType
	{
		public DeviceInfoStructType DeviceInfo;
		public HeadPackDataInfoStructType DataInfo;
		public BasicSettingsStructType BasicSettings;
		public SensorSettingsStructType SensorSettings;
		public HeadDebugInfoStructType DebugInfo;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Device Info")]
		public DeviceInfoStructType _DeviceInfo { get { return DeviceInfo; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Data Info")]
		public HeadPackDataInfoStructType _DataInfo { get { return DataInfo; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Basic Settings")]
		public BasicSettingsStructType _BasicSettings { get { return BasicSettings; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Sensor Settings")]
		public SensorSettingsStructType _SensorSettings { get { return SensorSettings; } }
		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Debug Info")]
		public HeadDebugInfoStructType _DebugInfo { get { return DebugInfo; } }

		public override string ToString()
		{ return ""; }
	}

	/// <summary>
	/// Gathers every settings group, from basic and sensor settings through the four mode blocks,
	/// into one value. Assigning it copies all the nested blocks, including the deflectometry
	/// channel mask.
	/// </summary>
	public struct SettingsStructType
	{
		public BasicSettingsStructType BasicSettings;
		public SensorSettingsStructType SensorSettings;
		public LightSettingsStructType LightSettings;
		public IOSettingsStructType IOSettings;
		public Mono2DSettingsStructType Mono2DSettings;
		public Color2DSettingsStructType Color2DSettings;
		public PhotometricSettingsStructType PhotometricSettings;
		/// <summary>
		/// To change the channel mask in place, call SetChEn through this field on a variable, for
		/// example s.DeflectometrySettings.OutputSetting.SetChEn(...). Going through
		/// _DeflectometrySettings would only edit a copy.
		/// </summary>
		public DeflectometrySettingsStructType DeflectometrySettings;

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Basic Setings")]
		public BasicSettingsStructType _BasicSettings { get { return BasicSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Sensor Settings")]
		public SensorSettingsStructType _SensorSettings { get { return SensorSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Light Settings")]
		public LightSettingsStructType _LightSettings { get { return LightSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("IO Settings")]
		public IOSettingsStructType _IOSettings { get { return IOSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Mono2D Settings")]
		public Mono2DSettingsStructType _Mono2DSettings { get { return Mono2DSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Color2D Settings")]
		public Color2DSettingsStructType _Color2DSettings { get { return Color2DSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Photometric Settings")]
		public PhotometricSettingsStructType _PhotometricSettings { get { return PhotometricSettings; } }

		[TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[global::System.ComponentModel.DisplayName("Deflectometry Settings")]
		public DeflectometrySettingsStructType _DeflectometrySettings { get { return DeflectometrySettings; } }

		/// <summary>
		/// Returns an empty string, so the collapsed row for this aggregate shows no summary text.
		/// </summary>
		public override string ToString()
		{ return ""; }
	}


}
