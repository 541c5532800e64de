/*
 * BraveRio_API.c
 *
 * Stand-in for the device's native library (the camera with its ring light, screen and external
 * light) on machines that lack the device. The build compiles it with gcc into a shared object
 * named x64/BraveRio_API.dll beside the program, so ZendaLio's BraveRio and NativeMethods load it
 * through their DllImports unchanged.
 *
 * It simulates one device: a device list with one entry, the state machine (closed, under init,
 * ready, under exposure, operating) announced from the library's own thread, a settings store,
 * calibration, a defect pixel list, and a worker thread that delivers computed 8-bit planar frames
 * (free-running a few times a second, one per software trigger, one per edge on a looped-back IO
 * input when a hardware trigger source is chosen). Pixel values come from the pixel position, the
 * exposure intensity and the channel coefficients of the selected light.
 *
 * Every export is Cdecl. Struct layouts mirror the C# types of ZendaLio (sequential, natural
 * alignment, int-sized enums); the _Static_asserts below hold the sizes checked against
 * Marshal.SizeOf. C# bool parameters and results are 4-byte ints; byte results are 1 for success.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/time.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------------------------------------------------------------------------------------------
 * Values of the C# enums (ZendaLio.Types.cs)
 * ------------------------------------------------------------------------------------------- */
enum { DATA_FORMAT_IMAGE2D = 0 };
enum { LOG_MEDIA_OFF = 0, LOG_MEDIA_DEBUGGER = 1, LOG_MEDIA_FILE = 2 };
enum {
    STATE_CLOSED = 0,           /* also NotExist, Disconnected, Unknown */
    STATE_UNDER_INIT = 1,
    STATE_READY = 2,            /* also Idle, Normal */
    STATE_UNDER_EXPOSURE = 3,
    STATE_OPERATING = 4
};
enum { TRIGGER_SW = 0, TRIGGER_AT = 1, TRIGGER_I0 = 2, TRIGGER_I1 = 3 };
enum { MODE_MONO2D = 0, MODE_COLOR2D = 1, MODE_PHOTOMETRIC = 2, MODE_DEFLECTOMETRY = 3 };
enum { LIGHT_RING = 0, LIGHT_SCREEN = 1, LIGHT_EXTERNAL = 2, LIGHT_NONE = 3 };
enum { INTERFACE_USB3 = 3 };
enum { DEF_ALG_XY = 0, DEF_ALG_X = 1, DEF_ALG_Y = 2, DEF_ALG_XX = 3, DEF_ALG_YY = 4 };
enum { TEMP_NORMAL = 0 };
/* TSNSourceType has no named values on the C# side; these are the sources of a frame. */
enum { TSN_SOFTWARE = 0, TSN_AUTO = 1, TSN_HARDWARE = 2 };
/* ImageContentType */
enum {
    CONTENT_NULL = 0, CONTENT_NATIVE = 1, CONTENT_GRAYSCALE = 3, CONTENT_GRAYSCALE_RAW = 4,
    CONTENT_PRESTACK_R = 5, CONTENT_PRESTACK_G = 6, CONTENT_PRESTACK_B = 7,
    CONTENT_PRESTACK_R_RAW = 8, CONTENT_PRESTACK_G_RAW = 9, CONTENT_PRESTACK_B_RAW = 10,
    CONTENT_PRESTACK_GRAY_A = 11, CONTENT_PRESTACK_GRAY_B = 12, CONTENT_PRESTACK_GRAY_C = 13,
    CONTENT_RAW_STRIPE_IMAGE = 14,
    CONTENT_NORMAL_X = 23, CONTENT_NORMAL_Y = 24, CONTENT_NORMAL_Z = 25,
    CONTENT_NORMAL_X_PLUS_Y = 26, CONTENT_NORMAL_X2_PLUS_Y2 = 27, CONTENT_REFLECTANCE = 28,
    CONTENT_MIN = 35, CONTENT_MAX = 36, CONTENT_DIFF = 37, CONTENT_MEDIAN = 38, CONTENT_NORMALIZED = 39
};
/* LogImportanceType, LogTypeType and LogTittleType of ZalmeTo/src/Defines.cs */
enum { LOG_SYSTEM = 0, LOG_OPERATION = 1, LOG_DETAIL = 2 };
enum { LOG_INFO = 0, LOG_NOTICE = 1, LOG_SUCCESS = 2, LOG_FAILURE = 3 };
enum {
    T_DISCONNECTED = 0x0000, T_UNDER_INIT = 0x0001, T_STAND_BY = 0x0002, T_UNDER_EXPOSURE = 0x0003,
    T_UNDER_TRANSFER = 0x0004, T_DEVICE_CNT = 0x0008, T_OPEN_DEVICE = 0x0009,
    T_CLASS_CONSTRUCTED = 0x0010, T_CLASS_DISPOSE = 0x0011, T_OPEN_DEVICE_SUCCESS = 0x0012,
    T_SET_WORKINGMODE_SUCCESS = 0x0013, T_SET_BINNINGSTATE_SUCCESS = 0x0014,
    T_SET_TRIGGERSOURCETYPE_SUCCESS = 0x0015, T_SET_EXPOSUREBASICSETTING_SUCCESS = 0x0016,
    T_SET_USERGAIN_SUCCESS = 0x0018, T_SET_EXPOSUREINTENSITY_SUCCESS = 0x0019,
    T_SET_OTHER_SETTING_SUCCESS = 0x0020, T_TRIGGER_SEND_SUCCESS = 0x0060,
    T_SNAP_ENTER = 0x0070, T_SNAP_FAIL = 0x0071, T_SNAP_OK = 0x0072,
    T_C_HD_RESET_ENA = 0x0130, T_C_HD_RESET_SUCCESS = 0x0132,
    T_DATA_CALLBACK_ENTER = 0x2000, T_DATA_CALLBACK_EXIT = 0x2001, T_RECIEVE_DATA = 0x101A, T_COMMIT_DATA = 0x101B
};

/* ---------------------------------------------------------------------------------------------
 * Struct mirrors of the C# types
 * ------------------------------------------------------------------------------------------- */
typedef struct {
    char DeviceName[32];
    char DeviceSerialNumber[32];
    float FWVersion;
    float MinimumSDKVersion;
    uint32_t FunctionAvailability;
    int32_t InterfaceType;
} DeviceInfoStructType;

typedef struct { int32_t Mode; uint8_t IsRaw; } WorkingModeStructType;

typedef struct {
    WorkingModeStructType WorkingMode;
    int32_t TriggerSource;
    uint8_t HoldState;
} BasicSettingsStructType;

typedef struct { uint8_t ROIX0Ratio, ROIY0Ratio, ROIWidthRatio, ROIHeightRatio; } SensorROIDefinitionStructType;

typedef struct {
    uint8_t BinningState;
    uint8_t UserGain;
    SensorROIDefinitionStructType ROIDefinition;
    uint8_t AutoSleepEnableState;
    uint16_t AutoSleepDelayMS;
} SensorSettingsStructType;

typedef struct {
    int32_t VideoFormat;
    uint8_t VSyncEnable;
    uint8_t ClearAfterExposure;
    uint8_t ScreenDelayMS;
    int8_t GammaCorrectionIndex;
} HDMISettingStructType;

typedef struct {
    float RingLightRChCoef, RingLightGChCoef, RingLightBChCoef, RingLightIRChCoef, RingLightUVChCoef;
    float RingLightExpICoef;
    float ScreenRChCoef, ScreenGChCoef, ScreenBChCoef;
    float ScreenExpICoef;
    float ExternalLightCh0Coef, ExternalLightCh1Coef, ExternalLightCh2Coef, ExternalLightCh3Coef;
    float ExternalLightExpICoef;
    float BlackExpICoef;
    HDMISettingStructType HDMISetting;
} LightSettingsStructType;

typedef struct { int32_t PinMode; uint8_t IsReversedForSpecialFunction; } OutputPinSettingStructType;
typedef struct { uint16_t DelayIn100us; uint8_t IsReversed; } HWTriggerSettingStructType;

typedef struct {
    uint8_t EXTIOOutput;
    OutputPinSettingStructType EXTIOO0Setting;
    OutputPinSettingStructType EXTIOO1Setting;
    HWTriggerSettingStructType HWTriggerSeting;
} IOSettingsStructType;

typedef struct { uint8_t ColorREn, ColorGEn, ColorBEn, ColorIREn, ColorUVEn; } Color5EnStruct;
typedef struct { uint8_t RegionEn[8]; } RegionEnStructType;
typedef struct { Color5EnStruct ColorEn; RegionEnStructType RegionEn; } RingLightSettingStruct;
typedef struct { uint8_t Channel0En, Channel1En, Channel2En, Channel3En; } ExternalLightEnStructType;

typedef struct {
    int32_t PatternMode;
    int32_t PatternDirection;
    uint8_t MirrorHEn, MirrorVEn, InverseEn;
    Color5EnStruct ColorEn;
    uint8_t BinaryValue;
    uint16_t PatternWidth, PatternPeriod, PatternIndex;
    uint8_t ROIEnable;
    int32_t ROICoordinate;
    uint8_t ROIInverseEn;
    uint16_t ROIA0, ROIA1, ROIB0, ROIB1;
} ScreenSettingStructType;

typedef struct {
    int32_t LightSourceSelection;
    int32_t HDRMode;
    int32_t RPTMode;
    float ExposureIntensity;
    RingLightSettingStruct RingLightSetting;
    ScreenSettingStructType ScreenSetting;
    ExternalLightEnStructType ExternalLightSetting;
} Mono2DSettingsStructType;

typedef struct { uint8_t BrightnessEnhancement, SaturationEnhancement; } Color2DRGBSettingStructType;
typedef struct {
    int32_t Hamp; uint16_t Hshift;
    int32_t Samp; uint16_t Sshift;
    int32_t Vamp; uint16_t Vshift;
} Color2DHSVSettingStructType;

typedef struct {
    int32_t LightSourceSelection;
    uint8_t UseIRGUVForRL;
    int32_t HDRMode;
    int32_t RPTMode;
    float ExposureIntensity;
    int32_t DataMode;
    Color2DRGBSettingStructType RGBSetting;
    Color2DHSVSettingStructType HSVSetting;
} Color2DSettingsStructType;

typedef struct {
    uint16_t OutputChannelEnable;
    float Kd_K, Kd_B, Nx_K, Nx_B, Ny_K, Ny_B, Nz_K, Nz_B;
    float NxAddNy_K, NxAddNy_B, Nx2AddNy2_K, Nx2AddNy2_B, UniMax_K, UniMax_B;
} PhotometricOutputSettingStructType;

typedef struct { float Ka, X0, Xk, Y0, Yk; } PhotometricCompensationSettingStructType;

typedef struct {
    int32_t LightSourceSelection;
    int32_t AlgorithmMode;
    uint8_t RemoveEnvironmentLight;
    Color5EnStruct ColorEnMain;
    int32_t HDRMode;
    int32_t RPTMode;
    float ExposureIntensityMain;
    float ExposureIntensityTexture;
    PhotometricOutputSettingStructType OutputSetting;
    PhotometricCompensationSettingStructType CompensationSetting;
} PhotometricSettingsStructType;

typedef struct {
    uint16_t OutputChannelEnable;
    float Gray_K, Gray_B, Diffuse_K, Diffuse_B, Specular_K, Specular_B, SRatio_K, SRatio_B;
    float PhaseX_K, PhaseX_B, PhaseY_K, PhaseY_B;
} DeflectometryOutputSettingStructType;

typedef struct { float A0, Ak, B0, Bk; } DeflectometryCompensationSettingStructType;

typedef struct {
    int32_t AlgorithmMode;
    int32_t HDRMode;
    int32_t RPTMode;
    float ExposureIntensityMain;
    float ExposureIntensityTexture;
    uint16_t PeriodA;
    uint16_t PeriodB;
    DeflectometryOutputSettingStructType OutputSetting;
    DeflectometryCompensationSettingStructType CompensationSetting;
} DeflectometrySettingsStructType;

typedef struct {
    BasicSettingsStructType BasicSettings;
    SensorSettingsStructType SensorSettings;
    LightSettingsStructType LightSettings;
    IOSettingsStructType IOSettings;
    Mono2DSettingsStructType Mono2DSettings;
    Color2DSettingsStructType Color2DSettings;
    PhotometricSettingsStructType PhotometricSettings;
    DeflectometrySettingsStructType DeflectometrySettings;
} SettingsStructType;

typedef struct { uint8_t SensorValid; int8_t TempValueC; int32_t State; } TemperatureFeedbackStructType;
typedef struct { int32_t Source; uint32_t SN; } TSNStructType;

#define CONTENT_SLOTS 32
typedef struct { int32_t Content[CONTENT_SLOTS]; } ChannelContentSequenceStructType;

typedef struct {
    int32_t DataFormat;
    uint8_t DataNumber;
    ChannelContentSequenceStructType ChannelContentSequence;
    uint16_t DataTag;
    uint16_t XPixResolution;
    uint16_t YPixResolution;
    uint32_t DeviceTimeStamp;
    uint64_t PCTimeStamp;
    TSNStructType TSN;
} HeadPackDataInfoStructType;

typedef struct {
    uint32_t ConnectionTimeMS;
    uint16_t StaticTimeMS;
    uint32_t SnapCnt;
    uint16_t TotalTransferRetryNum, CurrentTransferRetryNum, TotalCaptureRetryNum;
    TemperatureFeedbackStructType TempCore;
    uint32_t InitStates;
    uint8_t EXTIOInput;
    uint8_t SettingValidation;
    uint16_t Current, CurrentPeak, CurrentValley, Voltage, VoltagePeak, VoltageValley;
} HeadDebugInfoStructType;

typedef struct {
    DeviceInfoStructType DeviceInfo;
    HeadPackDataInfoStructType DataInfo;
    BasicSettingsStructType BasicSettings;
    SensorSettingsStructType SensorSettings;
    HeadDebugInfoStructType DebugInfo;
} HeadPackStructType;

typedef struct { HeadPackStructType FrameInfo; uint8_t *Data; } UnmanagedDataFrameStruct;

typedef struct { float FastModeAngle0, StdModeAngle0, Slant; } CalibrationStructType;

typedef struct { uint32_t D[32]; } DebugInfoStruct;

typedef struct {
    uint8_t EXTIOInput;
    TemperatureFeedbackStructType TempCore;
    uint16_t Current, CurrentPeak, CurrentValley, Voltage, VoltagePeak, VoltageValley;
    uint32_t StartUpTimeMS, ConnectionTimeMS, SnapCnt;
    uint16_t TotalTransferRetryNum, CurrentTransferRetryNum, TotalCaptureRetryNum;
    TSNStructType CurrentTSN, SoftwareTSN, AutoTSN, HardwareTSN;
    DebugInfoStruct DebugRegisters;
} StatesStructType;

typedef struct {
    float GrayMeanK, GrayMeanB, PhaseXK, PhaseYK;
    uint8_t SmallWindowSize, BigWindowSize;
    float SmallWindowDiffMixWeight, SmallDiffThresh, BigDiffThresh;
    uint16_t SmallDiffK, BigDiffK, IsXDiffReversed, IsYDiffReversed;
    int32_t XYMode;
    int32_t Mode;
} WinGradientParamStruct;

typedef struct { uint16_t X, Y; } DefectPixel;

/* Sizes as Marshal.SizeOf reports them for the C# types (checked once with Mono). */
_Static_assert(sizeof(DeviceInfoStructType) == 80, "DeviceInfoStructType");
_Static_assert(sizeof(BasicSettingsStructType) == 16, "BasicSettingsStructType");
_Static_assert(sizeof(SensorSettingsStructType) == 10, "SensorSettingsStructType");
_Static_assert(sizeof(LightSettingsStructType) == 72, "LightSettingsStructType");
_Static_assert(sizeof(IOSettingsStructType) == 24, "IOSettingsStructType");
_Static_assert(sizeof(Mono2DSettingsStructType) == 80, "Mono2DSettingsStructType");
_Static_assert(sizeof(Color2DSettingsStructType) == 52, "Color2DSettingsStructType");
_Static_assert(sizeof(PhotometricSettingsStructType) == 112, "PhotometricSettingsStructType");
_Static_assert(sizeof(DeflectometrySettingsStructType) == 92, "DeflectometrySettingsStructType");
_Static_assert(sizeof(SettingsStructType) == 460, "SettingsStructType");
_Static_assert(sizeof(HeadPackDataInfoStructType) == 168, "HeadPackDataInfoStructType");
_Static_assert(sizeof(HeadDebugInfoStructType) == 48, "HeadDebugInfoStructType");
_Static_assert(sizeof(HeadPackStructType) == 328, "HeadPackStructType");
_Static_assert(sizeof(UnmanagedDataFrameStruct) == 336, "UnmanagedDataFrameStruct");
_Static_assert(sizeof(StatesStructType) == 204, "StatesStructType");
_Static_assert(sizeof(WinGradientParamStruct) == 48, "WinGradientParamStruct");

/* ---------------------------------------------------------------------------------------------
 * The simulated device
 * ------------------------------------------------------------------------------------------- */
#define API_VERSION 2.442f              /* the wrapper's MP_HDC_DOT_NET_VER */
#define SENSOR_W 640
#define SENSOR_H 480
#define LOG_LEN 256                     /* the wrapper copies MPSIZECTORS_MAX_LOG_STRING_LEN bytes */
#define RING_MAX 16
#define FRAME_PERIOD_MS 250             /* free-running: four frames a second */
#define INIT_TIME_MS 300
#define DEFECT_LIST_MAX 65536
#define PI 3.14159265358979323846

typedef void (*LogCallBack)(const char *Log);
typedef void (*StateCallBack)(int32_t State);
typedef void (*HeadPackCallBack)(HeadPackStructType HeadPack);
typedef void (*DataCallBack)(int32_t DataFormat, UnmanagedDataFrameStruct Frame);

typedef struct {
    uint16_t Version;
    int32_t Size;
    int32_t Capacity;
    DefectPixel *Items;
} DefectPixelList;

typedef struct {
    pthread_mutex_t Lock;
    pthread_cond_t Cond;                /* wakes the worker and Snap waiters */
    int32_t LogMedia;
    int RingCount;

    LogCallBack LogCb;
    StateCallBack StateCb;
    HeadPackCallBack HeadPackCb;
    DataCallBack DataCb;

    int Listed;                         /* the device list has been updated */
    int AutoReconnect;
    int Opened;
    int32_t State;                      /* read atomically by GetDeviceState */
    int WorkerRunning;
    pthread_t Worker;
    int Stop;
    int InitRequest;                    /* 1: go through init again, 2: reconnect first */
    int PendingSoftware;
    int PendingHardware;
    int InCallback;                     /* the worker is in the host's frame callbacks */

    DeviceInfoStructType Info;
    SettingsStructType Settings;
    SettingsStructType Defaults;
    CalibrationStructType Calibration;
    uint8_t FlipX, FlipY;
    uint16_t DataTag;
    DefectPixelList Defects;
    uint16_t DefectsEnable;
    int DetectionMode;

    uint64_t CreateMS, OpenMS;
    uint32_t SnapCnt;
    uint32_t TsnCount[3];
    TSNStructType CurrentTSN;
    uint16_t Current, CurrentPeak, CurrentValley, Voltage, VoltagePeak, VoltageValley;
    uint16_t LastStaticMS;
    HeadPackDataInfoStructType LastDataInfo;

    uint8_t *Ring[RING_MAX];
    size_t RingSize[RING_MAX];
    int RingNext;
    uint64_t CaptureStarted;            /* id of the last capture begun */
    uint64_t CaptureDone;               /* id of the last frame delivered */
    UnmanagedDataFrameStruct LastFrame;
} Device;

static uint64_t NowMS(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u;
}

static void SleepMS(unsigned ms)
{
    struct timespec ts = { ms / 1000, (long)(ms % 1000) * 1000000L };
    while (nanosleep(&ts, &ts) != 0 && errno == EINTR) { }
}

static double Clamp255(double v)
{
    return v < 0.0 ? 0.0 : (v > 255.0 ? 255.0 : v);
}

static uint8_t ToByte(double v)
{
    return (uint8_t)(Clamp255(v) + 0.5);
}

static int32_t GetState(Device *d)
{
    return __atomic_load_n(&d->State, __ATOMIC_SEQ_CST);
}

/* ---------------------------------------------------------------------------------------------
 * Log lines in the format BraveRioDiagnosticsModule parses:
 * "HH:MM:SS.mmm IITTtttt content" (importance, type, title in hex).
 * ------------------------------------------------------------------------------------------- */
static pthread_mutex_t LogFileLock = PTHREAD_MUTEX_INITIALIZER;

static void Log(Device *d, int Importance, int Type, int Title, const char *Fmt, ...)
{
    char Line[LOG_LEN];
    struct timeval tv;
    struct tm tmv;
    LogCallBack Cb;
    int32_t Media;
    int n;
    va_list ap;

    memset(Line, 0, sizeof(Line));
    gettimeofday(&tv, NULL);
    localtime_r(&tv.tv_sec, &tmv);
    n = snprintf(Line, sizeof(Line), "%02d:%02d:%02d.%03d %02X%02X%04X ", tmv.tm_hour, tmv.tm_min,
                 tmv.tm_sec, (int)(tv.tv_usec / 1000), Importance & 0xFF, Type & 0xFF, Title & 0xFFFF);
    va_start(ap, Fmt);
    vsnprintf(Line + n, sizeof(Line) - (size_t)n, Fmt, ap);
    va_end(ap);

    pthread_mutex_lock(&d->Lock);
    Cb = d->LogCb;
    Media = d->LogMedia;
    pthread_mutex_unlock(&d->Lock);

    if (Media == LOG_MEDIA_DEBUGGER)
        fprintf(stderr, "%s\n", Line);
    else if (Media == LOG_MEDIA_FILE) {
        FILE *f;
        pthread_mutex_lock(&LogFileLock);
        f = fopen("BraveRio_API.log", "a");
        if (f) {
            fprintf(f, "%s\n", Line);
            fclose(f);
        }
        pthread_mutex_unlock(&LogFileLock);
    }
    if (Cb)
        Cb(Line);
}

/* ---------------------------------------------------------------------------------------------
 * Defaults
 * ------------------------------------------------------------------------------------------- */
static void DefaultSettings(SettingsStructType *s)
{
    memset(s, 0, sizeof(*s));
    s->BasicSettings.WorkingMode.Mode = MODE_MONO2D;
    s->BasicSettings.WorkingMode.IsRaw = 0;
    s->BasicSettings.TriggerSource = TRIGGER_AT;        /* free-running */
    s->BasicSettings.HoldState = 0;                     /* not held */

    s->SensorSettings.UserGain = 1;
    s->SensorSettings.ROIDefinition.ROIWidthRatio = 255;
    s->SensorSettings.ROIDefinition.ROIHeightRatio = 255;

    /* Coefficients as AutoWhiteBalanceLib starts its searches. */
    s->LightSettings.RingLightRChCoef = s->LightSettings.RingLightGChCoef = s->LightSettings.RingLightBChCoef = 1.0f;
    s->LightSettings.RingLightIRChCoef = s->LightSettings.RingLightUVChCoef = 1.0f;
    s->LightSettings.RingLightExpICoef = 3.0f;
    s->LightSettings.ScreenRChCoef = s->LightSettings.ScreenGChCoef = s->LightSettings.ScreenBChCoef = 1.5f;
    s->LightSettings.ScreenExpICoef = 500.0f;
    s->LightSettings.ExternalLightCh0Coef = s->LightSettings.ExternalLightCh1Coef = 1.0f;
    s->LightSettings.ExternalLightCh2Coef = s->LightSettings.ExternalLightCh3Coef = 1.0f;
    s->LightSettings.ExternalLightExpICoef = 30.0f;
    s->LightSettings.BlackExpICoef = 1.0f;

    s->Mono2DSettings.LightSourceSelection = LIGHT_RING;
    s->Mono2DSettings.ExposureIntensity = 50.0f;
    s->Mono2DSettings.RingLightSetting.ColorEn.ColorREn = 1;
    s->Mono2DSettings.RingLightSetting.ColorEn.ColorGEn = 1;
    s->Mono2DSettings.RingLightSetting.ColorEn.ColorBEn = 1;
    memset(s->Mono2DSettings.RingLightSetting.RegionEn.RegionEn, 1, 8);
    s->Mono2DSettings.ScreenSetting.ColorEn.ColorREn = 1;
    s->Mono2DSettings.ScreenSetting.ColorEn.ColorGEn = 1;
    s->Mono2DSettings.ScreenSetting.ColorEn.ColorBEn = 1;
    s->Mono2DSettings.ExternalLightSetting.Channel0En = 1;
    s->Mono2DSettings.ExternalLightSetting.Channel1En = 1;
    s->Mono2DSettings.ExternalLightSetting.Channel2En = 1;

    s->Color2DSettings.LightSourceSelection = LIGHT_RING;
    s->Color2DSettings.ExposureIntensity = 50.0f;

    s->PhotometricSettings.LightSourceSelection = LIGHT_RING;
    s->PhotometricSettings.ColorEnMain.ColorREn = 1;
    s->PhotometricSettings.ColorEnMain.ColorGEn = 1;
    s->PhotometricSettings.ColorEnMain.ColorBEn = 1;
    s->PhotometricSettings.ExposureIntensityMain = 50.0f;
    s->PhotometricSettings.ExposureIntensityTexture = 50.0f;
    /* Kd, Nx, Ny, Nz, Nx+Ny, Nx2+Ny2 (bits 0-5) and R, G, B (bits 11-13), as the control panel numbers them */
    s->PhotometricSettings.OutputSetting.OutputChannelEnable = 0x003F | 0x3800;
    s->PhotometricSettings.OutputSetting.Kd_K = 1.0f;
    s->PhotometricSettings.OutputSetting.Nx_K = 1.0f;
    s->PhotometricSettings.OutputSetting.Nx_B = 128.0f;
    s->PhotometricSettings.OutputSetting.Ny_K = 1.0f;
    s->PhotometricSettings.OutputSetting.Ny_B = 128.0f;
    s->PhotometricSettings.OutputSetting.Nz_K = 1.0f;
    s->PhotometricSettings.OutputSetting.NxAddNy_K = 1.0f;
    s->PhotometricSettings.OutputSetting.NxAddNy_B = 128.0f;
    s->PhotometricSettings.OutputSetting.Nx2AddNy2_K = 1.0f;
    s->PhotometricSettings.OutputSetting.UniMax_K = 1.0f;

    s->DeflectometrySettings.AlgorithmMode = DEF_ALG_XY;
    s->DeflectometrySettings.ExposureIntensityMain = 50.0f;
    s->DeflectometrySettings.ExposureIntensityTexture = 50.0f;
    /* Gray, PhaseX, PhaseY (bits 0, 4, 5) and R, G, B (bits 11-13) */
    s->DeflectometrySettings.OutputSetting.OutputChannelEnable = 0x0031 | 0x3800;
    s->DeflectometrySettings.OutputSetting.Gray_K = 1.0f;
    s->DeflectometrySettings.OutputSetting.Diffuse_K = 1.0f;
    s->DeflectometrySettings.OutputSetting.Specular_K = 1.0f;
    s->DeflectometrySettings.OutputSetting.SRatio_K = 1.0f;
    s->DeflectometrySettings.OutputSetting.PhaseX_K = 1.0f;
    s->DeflectometrySettings.OutputSetting.PhaseY_K = 1.0f;
}

static void DefaultDeviceInfo(DeviceInfoStructType *i)
{
    memset(i, 0, sizeof(*i));
    snprintf(i->DeviceName, sizeof(i->DeviceName), "BraveRio Simulated Device");
    snprintf(i->DeviceSerialNumber, sizeof(i->DeviceSerialNumber), "SIM-000001");
    i->FWVersion = 303.3f;
    i->MinimumSDKVersion = 2.4f;
    i->FunctionAvailability = 0xF;      /* Mono2D, Color2D, photometric, deflectometry */
    i->InterfaceType = INTERFACE_USB3;
}

/* ---------------------------------------------------------------------------------------------
 * Defect pixel list
 * ------------------------------------------------------------------------------------------- */
static int ListReserve(DefectPixelList *l, int32_t n)
{
    DefectPixel *p;
    int32_t cap;
    if (n <= l->Capacity)
        return 0;
    cap = l->Capacity ? l->Capacity : 16;
    while (cap < n)
        cap *= 2;
    p = (DefectPixel *)realloc(l->Items, (size_t)cap * sizeof(DefectPixel));
    if (!p)
        return -1;
    l->Items = p;
    l->Capacity = cap;
    return 0;
}

static int ListInsert(DefectPixelList *l, int32_t Index, const DefectPixel *px)
{
    if (Index < 0 || Index > l->Size || l->Size >= DEFECT_LIST_MAX || ListReserve(l, l->Size + 1))
        return -1;
    memmove(l->Items + Index + 1, l->Items + Index, (size_t)(l->Size - Index) * sizeof(DefectPixel));
    l->Items[Index] = *px;
    l->Size++;
    return 0;
}

static int ListCopy(DefectPixelList *dst, const DefectPixelList *src)
{
    if (ListReserve(dst, src->Size))
        return -1;
    if (src->Size)
        memcpy(dst->Items, src->Items, (size_t)src->Size * sizeof(DefectPixel));
    dst->Size = src->Size;
    dst->Version = src->Version;
    return 0;
}

/*
 * Marks the pixels of every plane whose value differs from the mean of their 4-neighbours by
 * more than Threshold, appending each marked position once (positions already listed are kept).
 */
static int DetectDefects(const uint8_t *Data, int W, int H, int Planes, DefectPixelList *l, int32_t Threshold)
{
    uint8_t *Mark;
    int32_t i;
    int c, x, y;
    if (!Data || W <= 0 || H <= 0 || Planes <= 0)
        return -1;
    Mark = (uint8_t *)calloc((size_t)W * H, 1);
    if (!Mark)
        return -1;
    for (i = 0; i < l->Size; i++)
        if (l->Items[i].X < W && l->Items[i].Y < H)
            Mark[(size_t)l->Items[i].Y * W + l->Items[i].X] = 1;
    for (c = 0; c < Planes; c++) {
        const uint8_t *p = Data + (size_t)c * W * H;
        for (y = 0; y < H; y++)
            for (x = 0; x < W; x++) {
                int Sum = 0, Cnt = 0;
                double Mean;
                if (x > 0) { Sum += p[(size_t)y * W + x - 1]; Cnt++; }
                if (x < W - 1) { Sum += p[(size_t)y * W + x + 1]; Cnt++; }
                if (y > 0) { Sum += p[(size_t)(y - 1) * W + x]; Cnt++; }
                if (y < H - 1) { Sum += p[(size_t)(y + 1) * W + x]; Cnt++; }
                if (!Cnt || Mark[(size_t)y * W + x])
                    continue;
                Mean = (double)Sum / Cnt;
                if (fabs(p[(size_t)y * W + x] - Mean) > Threshold) {
                    DefectPixel px = { (uint16_t)x, (uint16_t)y };
                    if (ListInsert(l, l->Size, &px)) {
                        free(Mark);
                        return -1;
                    }
                    Mark[(size_t)y * W + x] = 1;
                }
            }
    }
    free(Mark);
    return 0;
}

/* ---------------------------------------------------------------------------------------------
 * Frame synthesis
 * ------------------------------------------------------------------------------------------- */
enum {
    PK_GRAY, PK_R, PK_G, PK_B,
    PK_PHT_RAW, PK_KD, PK_NX, PK_NY, PK_NZ, PK_NXADDNY, PK_NX2ADDNY2,
    PK_MIN, PK_MAX, PK_DIFF, PK_MID, PK_UNIMAX, PK_TEX_R, PK_TEX_G, PK_TEX_B,
    PK_STRIPE, PK_DEF_GRAY, PK_DEF_PHX, PK_DEF_PHY, PK_DEF_R, PK_DEF_G, PK_DEF_B
};

typedef struct { int Kind; int Arg; int32_t Content; } PlaneSpec;

typedef struct {
    SettingsStructType S;
    CalibrationStructType C;
    int Mode, Raw;
    int W, H, Bin, X0, Y0;
    int Planes;
    PlaneSpec Plane[CONTENT_SLOTS];
    double Gain, TexGain;               /* exposure of the selected light, main and texture */
    double Coef[3];                     /* R, G, B channel coefficients of the selected light */
    double GrayCoef;                    /* mean coefficient of the enabled channels */
    double ScreenCoef[3];
    double Light[4][3];                 /* photometric light directions */
    uint32_t Seed;
    int Flat;                           /* defect pixel detection mode: flat field */
} FrameCtx;

static void AddPlane(FrameCtx *f, int Kind, int Arg, int32_t Content)
{
    if (f->Planes < CONTENT_SLOTS) {
        f->Plane[f->Planes].Kind = Kind;
        f->Plane[f->Planes].Arg = Arg;
        f->Plane[f->Planes].Content = Content;
        f->Planes++;
    }
}

/* The light's five channel coefficients (R, G, B, IR/ch3, UV) and its exposure coefficient,
 * the latter relative to the value AutoWhiteBalanceLib starts from for that light. */
static double LightCoefs(const LightSettingsStructType *l, int Light, double Coef[5])
{
    switch (Light) {
    case LIGHT_RING:
        Coef[0] = l->RingLightRChCoef; Coef[1] = l->RingLightGChCoef; Coef[2] = l->RingLightBChCoef;
        Coef[3] = l->RingLightIRChCoef; Coef[4] = l->RingLightUVChCoef;
        return l->RingLightExpICoef / 3.0;
    case LIGHT_SCREEN:
        Coef[0] = l->ScreenRChCoef; Coef[1] = l->ScreenGChCoef; Coef[2] = l->ScreenBChCoef;
        Coef[3] = Coef[4] = 0.0;
        return l->ScreenExpICoef / 500.0;
    case LIGHT_EXTERNAL:
        Coef[0] = l->ExternalLightCh0Coef; Coef[1] = l->ExternalLightCh1Coef; Coef[2] = l->ExternalLightCh2Coef;
        Coef[3] = l->ExternalLightCh3Coef; Coef[4] = 0.0;
        return l->ExternalLightExpICoef / 30.0;
    default:
        /* no light: only the environment, dim */
        Coef[0] = Coef[1] = Coef[2] = Coef[3] = Coef[4] = 1.0;
        return l->BlackExpICoef * 0.05;
    }
}

static double MeanEnabled(const double Coef[5], const uint8_t En[5])
{
    double Sum = 0.0;
    int i, n = 0;
    for (i = 0; i < 5; i++)
        if (En[i]) {
            Sum += Coef[i];
            n++;
        }
    return n ? Sum / n : 0.0;
}

static void PlanFrame(FrameCtx *f, const Device *d)
{
    const SettingsStructType *s = &f->S;
    const SensorSettingsStructType *ss = &s->SensorSettings;
    double Coef[5], ExpCoef = 0.0, UserGain, Exposure = 50.0, Texture = 50.0, Slant, Tilt0, ScrCoef[5];
    uint8_t En[5] = { 1, 1, 1, 0, 0 };
    int Light = LIGHT_RING, wr, hr, k, Bit;

    f->Mode = s->BasicSettings.WorkingMode.Mode;
    f->Raw = s->BasicSettings.WorkingMode.IsRaw != 0;
    f->Flat = d->DetectionMode;

    /* Resolution: binning halves it; the ROI ratios (/255) crop the sensor. */
    f->Bin = ss->BinningState ? 2 : 1;
    wr = ss->ROIDefinition.ROIWidthRatio ? ss->ROIDefinition.ROIWidthRatio : 255;
    hr = ss->ROIDefinition.ROIHeightRatio ? ss->ROIDefinition.ROIHeightRatio : 255;
    f->X0 = SENSOR_W * ss->ROIDefinition.ROIX0Ratio / 255;
    f->Y0 = SENSOR_H * ss->ROIDefinition.ROIY0Ratio / 255;
    f->W = SENSOR_W * wr / 255;
    f->H = SENSOR_H * hr / 255;
    if (f->X0 + f->W > SENSOR_W) f->W = SENSOR_W - f->X0;
    if (f->Y0 + f->H > SENSOR_H) f->H = SENSOR_H - f->Y0;
    f->W = (f->W / f->Bin) & ~3;
    f->H = f->H / f->Bin;
    if (f->W < 16) f->W = 16;
    if (f->H < 16) f->H = 16;

    switch (f->Mode) {
    case MODE_COLOR2D:
        Light = s->Color2DSettings.LightSourceSelection;
        Exposure = s->Color2DSettings.ExposureIntensity;
        break;
    case MODE_PHOTOMETRIC:
        Light = s->PhotometricSettings.LightSourceSelection;
        Exposure = s->PhotometricSettings.ExposureIntensityMain;
        Texture = s->PhotometricSettings.ExposureIntensityTexture;
        memcpy(En, &s->PhotometricSettings.ColorEnMain, 5);
        break;
    case MODE_DEFLECTOMETRY:
        Light = LIGHT_SCREEN;
        Exposure = s->DeflectometrySettings.ExposureIntensityMain;
        Texture = s->DeflectometrySettings.ExposureIntensityTexture;
        break;
    default:
        Light = s->Mono2DSettings.LightSourceSelection;
        Exposure = s->Mono2DSettings.ExposureIntensity;
        if (Light == LIGHT_RING)
            memcpy(En, &s->Mono2DSettings.RingLightSetting.ColorEn, 5);
        else if (Light == LIGHT_SCREEN)
            memcpy(En, &s->Mono2DSettings.ScreenSetting.ColorEn, 5);
        else if (Light == LIGHT_EXTERNAL) {
            memcpy(En, &s->Mono2DSettings.ExternalLightSetting, 4);
            En[4] = 0;
        }
        break;
    }
    ExpCoef = LightCoefs(&s->LightSettings, Light, Coef);
    if (Light == LIGHT_NONE)
        En[0] = En[1] = En[2] = 1;
    UserGain = ss->UserGain ? ss->UserGain : 1.0;
    f->Gain = Exposure / 50.0 * ExpCoef * UserGain;
    f->TexGain = Texture / 50.0 * ExpCoef * UserGain;
    f->Coef[0] = Coef[0];
    f->Coef[1] = Coef[1];
    f->Coef[2] = Coef[2];
    f->GrayCoef = MeanEnabled(Coef, En);
    LightCoefs(&s->LightSettings, LIGHT_SCREEN, ScrCoef);
    f->ScreenCoef[0] = ScrCoef[0];
    f->ScreenCoef[1] = ScrCoef[1];
    f->ScreenCoef[2] = ScrCoef[2];

    /* Photometric lights: four directions, 90 degrees apart from the calibrated angle 0. */
    Slant = (f->C.Slant > 0.0f ? f->C.Slant : 45.0) * PI / 180.0;
    Tilt0 = (s->PhotometricSettings.AlgorithmMode == 0 ? f->C.FastModeAngle0 : f->C.StdModeAngle0) * PI / 180.0;
    for (k = 0; k < 4; k++) {
        double t = Tilt0 + k * PI / 2.0;
        f->Light[k][0] = sin(Slant) * cos(t);
        f->Light[k][1] = sin(Slant) * sin(t);
        f->Light[k][2] = cos(Slant);
    }

    /* Planes and their contents follow the working mode and the raw flag. */
    f->Planes = 0;
    switch (f->Mode) {
    case MODE_COLOR2D:
        AddPlane(f, PK_R, 0, f->Raw ? CONTENT_NATIVE : CONTENT_PRESTACK_R_RAW);
        AddPlane(f, PK_G, 0, f->Raw ? CONTENT_NATIVE : CONTENT_PRESTACK_G_RAW);
        AddPlane(f, PK_B, 0, f->Raw ? CONTENT_NATIVE : CONTENT_PRESTACK_B_RAW);
        break;
    case MODE_PHOTOMETRIC:
        if (f->Raw) {
            for (k = 0; k < 4; k++)
                AddPlane(f, PK_PHT_RAW, k, CONTENT_NATIVE);
            break;
        }
        {
            /* OutputChannelEnable bit -> plane, bit positions as BraveRioControlPanel numbers them */
            static const int Kind[16] = { PK_KD, PK_NX, PK_NY, PK_NZ, PK_NXADDNY, PK_NX2ADDNY2, PK_MIN, PK_MAX,
                                          PK_DIFF, PK_MID, PK_UNIMAX, PK_TEX_R, PK_TEX_G, PK_TEX_B, -1, -1 };
            static const int32_t Content[16] = {
                CONTENT_REFLECTANCE, CONTENT_NORMAL_X, CONTENT_NORMAL_Y, CONTENT_NORMAL_Z, CONTENT_NORMAL_X_PLUS_Y,
                CONTENT_NORMAL_X2_PLUS_Y2, CONTENT_MIN, CONTENT_MAX, CONTENT_DIFF, CONTENT_MEDIAN, CONTENT_NORMALIZED,
                CONTENT_PRESTACK_R, CONTENT_PRESTACK_G, CONTENT_PRESTACK_B, CONTENT_NULL, CONTENT_NULL };
            for (Bit = 0; Bit < 16; Bit++)
                if ((s->PhotometricSettings.OutputSetting.OutputChannelEnable >> Bit & 1) && Kind[Bit] >= 0)
                    AddPlane(f, Kind[Bit], 0, Content[Bit]);
            if (!f->Planes)
                AddPlane(f, PK_KD, 0, CONTENT_REFLECTANCE);
        }
        break;
    case MODE_DEFLECTOMETRY:
        if (f->Raw) {
            /* four phase shifts per fringe direction and period: Arg = direction | period B << 1 | shift << 2 */
            int Alg = s->DeflectometrySettings.AlgorithmMode;
            int Sets[2] = { 0, 1 }, n = 2;
            if (Alg == DEF_ALG_X) { Sets[0] = 0; n = 1; }
            else if (Alg == DEF_ALG_Y) { Sets[0] = 1; n = 1; }
            else if (Alg == DEF_ALG_XX) { Sets[0] = 0; Sets[1] = 2; }
            else if (Alg == DEF_ALG_YY) { Sets[0] = 1; Sets[1] = 3; }
            for (Bit = 0; Bit < n; Bit++)
                for (k = 0; k < 4; k++)
                    AddPlane(f, PK_STRIPE, Sets[Bit] | k << 2, CONTENT_RAW_STRIPE_IMAGE);
            break;
        }
        {
            /* Diffuse, Specular and SRatio (bits 1-3) have no content type to carry them */
            static const int Kind[16] = { PK_DEF_GRAY, -1, -1, -1, PK_DEF_PHX, PK_DEF_PHY, -1, -1,
                                          -1, -1, -1, PK_DEF_R, PK_DEF_G, PK_DEF_B, -1, -1 };
            static const int32_t Content[16] = {
                CONTENT_GRAYSCALE_RAW, 0, 0, 0, CONTENT_NORMAL_X, CONTENT_NORMAL_Y, 0, 0,
                0, 0, 0, CONTENT_PRESTACK_GRAY_A, CONTENT_PRESTACK_GRAY_B, CONTENT_PRESTACK_GRAY_C, 0, 0 };
            for (Bit = 0; Bit < 16; Bit++)
                if ((s->DeflectometrySettings.OutputSetting.OutputChannelEnable >> Bit & 1) && Kind[Bit] >= 0)
                    AddPlane(f, Kind[Bit], 0, Content[Bit]);
            if (!f->Planes)
                AddPlane(f, PK_DEF_GRAY, 0, CONTENT_GRAYSCALE_RAW);
        }
        break;
    default:
        AddPlane(f, PK_GRAY, 0, f->Raw ? CONTENT_NATIVE : CONTENT_GRAYSCALE);
        break;
    }
}

/* The scene in front of the camera: a dome with ripples on a checkered, graded surface. */
typedef struct { double Alb, AlbC[3], N[3]; } Scene;

static void SceneAt(double sx, double sy, Scene *p)
{
    double u = sx / SENSOR_W, v = sy / SENSOR_H;
    double dx = u - 0.5, dy = (v - 0.5) * SENSOR_H / SENSOR_W, s2 = 0.18 * 0.18;
    double Dome = 0.25 * exp(-(dx * dx + dy * dy) / (2.0 * s2));
    double hx = -Dome * dx / s2 + 0.02 * 2.0 * PI * 5.0 * cos(2.0 * PI * 5.0 * u);
    double hy = -Dome * dy / s2 + 0.02 * 2.0 * PI * 4.0 * cos(2.0 * PI * 4.0 * v);
    double Len = sqrt(hx * hx + hy * hy + 1.0);
    int Check = (((int)(sx / 32.0)) + ((int)(sy / 32.0))) & 1;

    p->N[0] = -hx / Len;
    p->N[1] = -hy / Len;
    p->N[2] = 1.0 / Len;
    p->Alb = (0.5 + 0.3 * u) * (Check ? 1.0 : 0.85);
    p->AlbC[0] = p->Alb * (0.7 + 0.3 * u);
    p->AlbC[1] = p->Alb * (0.7 + 0.3 * v);
    p->AlbC[2] = p->Alb * (1.0 - 0.3 * u);
}

static uint32_t Hash(uint32_t a, uint32_t b, uint32_t c)
{
    uint32_t h = a * 0x9E3779B1u ^ (b + 0x7F4A7C15u) * 0x85EBCA77u ^ c * 0xC2B2AE3Du;
    h ^= h >> 15;
    h *= 0x2C1B3C6Du;
    h ^= h >> 12;
    return h;
}

static double StripePhase(const FrameCtx *f, const Scene *p, double sx, double sy, int Dir, int PeriodB)
{
    double Period = PeriodB ? f->S.DeflectometrySettings.PeriodB : f->S.DeflectometrySettings.PeriodA;
    if (Period <= 0.0)
        Period = 32.0;
    return 2.0 * PI * ((Dir ? sy : sx) + 40.0 * p->N[Dir]) / Period;
}

static double PlaneValue(const FrameCtx *f, const PlaneSpec *ps, const Scene *p, const double Pht[4], double sx, double sy)
{
    const PhotometricOutputSettingStructType *po = &f->S.PhotometricSettings.OutputSetting;
    const DeflectometryOutputSettingStructType *dout = &f->S.DeflectometrySettings.OutputSetting;
    double a, b, v;
    int i;

    switch (ps->Kind) {
    case PK_GRAY: return 255.0 * f->Gain * f->GrayCoef * p->Alb * p->N[2];
    case PK_R: return 255.0 * f->Gain * f->Coef[0] * p->AlbC[0] * p->N[2];
    case PK_G: return 255.0 * f->Gain * f->Coef[1] * p->AlbC[1] * p->N[2];
    case PK_B: return 255.0 * f->Gain * f->Coef[2] * p->AlbC[2] * p->N[2];
    case PK_PHT_RAW: return Pht[ps->Arg];
    case PK_KD: return po->Kd_K * (255.0 * f->Gain * f->GrayCoef * p->Alb) + po->Kd_B;
    case PK_NX: return po->Nx_K * (127.0 * p->N[0]) + po->Nx_B;
    case PK_NY: return po->Ny_K * (127.0 * p->N[1]) + po->Ny_B;
    case PK_NZ: return po->Nz_K * (255.0 * p->N[2]) + po->Nz_B;
    case PK_NXADDNY: return po->NxAddNy_K * (127.0 * (p->N[0] + p->N[1]) / 2.0) + po->NxAddNy_B;
    case PK_NX2ADDNY2: return po->Nx2AddNy2_K * (255.0 * (p->N[0] * p->N[0] + p->N[1] * p->N[1])) + po->Nx2AddNy2_B;
    case PK_MIN:
    case PK_MAX:
    case PK_DIFF:
    case PK_MID:
    case PK_UNIMAX: {
        double s[4], t;
        int j;
        memcpy(s, Pht, sizeof(s));
        for (i = 0; i < 4; i++)
            for (j = i + 1; j < 4; j++)
                if (s[j] < s[i]) { t = s[i]; s[i] = s[j]; s[j] = t; }
        if (ps->Kind == PK_MIN) return s[0];
        if (ps->Kind == PK_MAX) return s[3];
        if (ps->Kind == PK_DIFF) return s[3] - s[0];
        if (ps->Kind == PK_MID) return (s[1] + s[2]) / 2.0;
        return po->UniMax_K * (s[3] > 0.0 ? 255.0 * (s[0] + s[1] + s[2] + s[3]) / 4.0 / s[3] : 0.0) + po->UniMax_B;
    }
    case PK_TEX_R: return 255.0 * f->TexGain * f->Coef[0] * p->AlbC[0];
    case PK_TEX_G: return 255.0 * f->TexGain * f->Coef[1] * p->AlbC[1];
    case PK_TEX_B: return 255.0 * f->TexGain * f->Coef[2] * p->AlbC[2];
    case PK_STRIPE:
        a = StripePhase(f, p, sx, sy, ps->Arg & 1, ps->Arg >> 1 & 1);
        return 255.0 * f->Gain * f->GrayCoef * p->Alb * (0.5 + 0.45 * cos(a + (ps->Arg >> 2) * PI / 2.0));
    case PK_DEF_GRAY: return dout->Gray_K * (255.0 * f->Gain * f->GrayCoef * p->Alb * 0.5) + dout->Gray_B;
    case PK_DEF_PHX:
    case PK_DEF_PHY:
        a = StripePhase(f, p, sx, sy, ps->Kind == PK_DEF_PHY, 0) / (2.0 * PI);
        v = 255.0 * (a - floor(a));
        b = ps->Kind == PK_DEF_PHY ? dout->PhaseY_K * v + dout->PhaseY_B : dout->PhaseX_K * v + dout->PhaseX_B;
        return b;
    case PK_DEF_R: return 255.0 * f->TexGain * f->ScreenCoef[0] * p->AlbC[0];
    case PK_DEF_G: return 255.0 * f->TexGain * f->ScreenCoef[1] * p->AlbC[1];
    case PK_DEF_B: return 255.0 * f->TexGain * f->ScreenCoef[2] * p->AlbC[2];
    }
    return 0.0;
}

/* Renders all planes of the frame into Data (Planes*W*H bytes, planar, row-major). */
static void Render(const FrameCtx *f, uint8_t *Data, const DefectPixelList *Correct)
{
    size_t PlaneSize = (size_t)f->W * f->H;
    int x, y, c, k;

    for (y = 0; y < f->H; y++)
        for (x = 0; x < f->W; x++) {
            double sx = f->X0 + (x + 0.5) * f->Bin, sy = f->Y0 + (y + 0.5) * f->Bin, Pht[4];
            uint32_t h = Hash((uint32_t)sx, (uint32_t)sy, f->Seed), Defect = Hash((uint32_t)sx, (uint32_t)sy, 0);
            Scene p;
            SceneAt(sx, sy, &p);
            if (f->Flat) {
                /* a uniform target whose lighting falls off towards the corners (to 60 %) */
                double ru = sx / SENSOR_W - 0.5, rv = sy / SENSOR_H - 0.5;
                p.Alb = p.AlbC[0] = p.AlbC[1] = p.AlbC[2] = 0.5 * (1.0 - 0.8 * (ru * ru + rv * rv));
                p.N[0] = p.N[1] = 0.0;
                p.N[2] = 1.0;
            }
            for (k = 0; k < 4; k++) {
                double Dot = p.N[0] * f->Light[k][0] + p.N[1] * f->Light[k][1] + p.N[2] * f->Light[k][2];
                Pht[k] = 255.0 * f->Gain * f->GrayCoef * p.Alb * (Dot > 0.0 ? Dot : 0.0);
            }
            for (c = 0; c < f->Planes; c++) {
                double v = PlaneValue(f, &f->Plane[c], &p, Pht, sx, sy) + (double)(h % 3) - 1.0;
                /* the simulated sensor has a few stuck pixels: hot and dead */
                if (Defect % 4099u == 0)
                    v = (Defect >> 13 & 1) ? 255.0 : 0.0;
                Data[c * PlaneSize + (size_t)y * f->W + x] = ToByte(v);
            }
        }

    /* defect pixel correction: listed pixels take the mean of their neighbours */
    if (Correct) {
        int32_t i;
        for (i = 0; i < Correct->Size; i++) {
            int dx = Correct->Items[i].X, dy = Correct->Items[i].Y;
            if (dx >= f->W || dy >= f->H)
                continue;
            for (c = 0; c < f->Planes; c++) {
                uint8_t *pl = Data + c * PlaneSize;
                int Sum = 0, Cnt = 0;
                if (dx > 0) { Sum += pl[(size_t)dy * f->W + dx - 1]; Cnt++; }
                if (dx < f->W - 1) { Sum += pl[(size_t)dy * f->W + dx + 1]; Cnt++; }
                if (dy > 0) { Sum += pl[(size_t)(dy - 1) * f->W + dx]; Cnt++; }
                if (dy < f->H - 1) { Sum += pl[(size_t)(dy + 1) * f->W + dx]; Cnt++; }
                if (Cnt)
                    pl[(size_t)dy * f->W + dx] = (uint8_t)((Sum + Cnt / 2) / Cnt);
            }
        }
    }
}

static void Flip(uint8_t *Data, int W, int H, int Planes, int FlipX, int FlipY)
{
    int c, x, y;
    for (c = 0; c < Planes; c++) {
        uint8_t *pl = Data + (size_t)c * W * H, t;
        if (FlipX)
            for (y = 0; y < H; y++)
                for (x = 0; x < W / 2; x++) {
                    t = pl[(size_t)y * W + x];
                    pl[(size_t)y * W + x] = pl[(size_t)y * W + W - 1 - x];
                    pl[(size_t)y * W + W - 1 - x] = t;
                }
        if (FlipY)
            for (y = 0; y < H / 2; y++)
                for (x = 0; x < W; x++) {
                    t = pl[(size_t)y * W + x];
                    pl[(size_t)y * W + x] = pl[(size_t)(H - 1 - y) * W + x];
                    pl[(size_t)(H - 1 - y) * W + x] = t;
                }
    }
}

/* ---------------------------------------------------------------------------------------------
 * Head packs, states and callbacks (called without the lock held)
 * ------------------------------------------------------------------------------------------- */
static uint8_t ExtIOInput(const Device *d)
{
    /* the two outputs are looped back to the two inputs */
    return (uint8_t)(d->Settings.IOSettings.EXTIOOutput & 3);
}

static void FillDebugInfo(const Device *d, HeadDebugInfoStructType *di)
{
    uint64_t Now = NowMS();
    uint32_t Conn = d->Opened ? (uint32_t)(Now - d->OpenMS) : 0;
    int32_t State = __atomic_load_n(&d->State, __ATOMIC_SEQ_CST);
    memset(di, 0, sizeof(*di));
    di->ConnectionTimeMS = Conn;
    di->StaticTimeMS = d->LastStaticMS;
    di->SnapCnt = d->SnapCnt;
    di->TempCore.SensorValid = 1;
    di->TempCore.TempValueC = (int8_t)(30 + (Conn / 60000u > 15 ? 15 : Conn / 60000u));
    di->TempCore.State = TEMP_NORMAL;
    /* low byte: 1 init done, 0 under init; upper 24 bits: every check passed */
    di->InitStates = 0xFFFFFF00u | (State >= STATE_READY ? 0x01u : 0x00u);
    di->EXTIOInput = ExtIOInput(d);
    di->SettingValidation = 1;
    di->Current = d->Current;
    di->CurrentPeak = d->CurrentPeak;
    di->CurrentValley = d->CurrentValley;
    di->Voltage = d->Voltage;
    di->VoltagePeak = d->VoltagePeak;
    di->VoltageValley = d->VoltageValley;
}

static void UpdatePower(Device *d, int32_t State)
{
    /* supply current in 1/100 A rises while exposing; voltage in 1/100 V sags with it */
    d->Current = (uint16_t)(State == STATE_UNDER_EXPOSURE ? 180 : (State == STATE_CLOSED ? 0 : 90));
    d->Voltage = (uint16_t)(1200 - d->Current / 10);
    if (d->Current > d->CurrentPeak) d->CurrentPeak = d->Current;
    if (!d->CurrentValley || (d->Current && d->Current < d->CurrentValley)) d->CurrentValley = d->Current;
    if (d->Voltage > d->VoltagePeak) d->VoltagePeak = d->Voltage;
    if (!d->VoltageValley || d->Voltage < d->VoltageValley) d->VoltageValley = d->Voltage;
}

static void HeadPackNow(Device *d, HeadPackStructType *hp)
{
    memset(hp, 0, sizeof(*hp));
    hp->DeviceInfo = d->Info;
    hp->DataInfo = d->LastDataInfo;
    hp->BasicSettings = d->Settings.BasicSettings;
    hp->SensorSettings = d->Settings.SensorSettings;
    FillDebugInfo(d, &hp->DebugInfo);
}

static void SetState(Device *d, int32_t State)
{
    static const int Title[] = { T_DISCONNECTED, T_UNDER_INIT, T_STAND_BY, T_UNDER_EXPOSURE, T_UNDER_TRANSFER };
    static const char *Name[] = { "Closed", "Under init", "Ready", "Under exposure", "Operating" };
    StateCallBack Cb;
    HeadPackCallBack HpCb;
    HeadPackStructType hp;

    pthread_mutex_lock(&d->Lock);
    __atomic_store_n(&d->State, State, __ATOMIC_SEQ_CST);
    UpdatePower(d, State);
    Cb = d->StateCb;
    HpCb = d->HeadPackCb;
    HeadPackNow(d, &hp);
    pthread_cond_broadcast(&d->Cond);
    pthread_mutex_unlock(&d->Lock);

    Log(d, State == STATE_UNDER_EXPOSURE || State == STATE_OPERATING ? LOG_DETAIL : LOG_SYSTEM, LOG_INFO,
        Title[State], "Device state: %s", Name[State]);
    if (HpCb)
        HpCb(hp);
    if (Cb)
        Cb(State);
}

/* Goes through the init state to ready; returns early when asked to stop. */
static void RunInit(Device *d)
{
    uint64_t End;
    int Stopped;
    SetState(d, STATE_UNDER_INIT);
    pthread_mutex_lock(&d->Lock);
    d->OpenMS = NowMS();
    End = d->OpenMS + INIT_TIME_MS;
    while (!d->Stop && NowMS() < End) {
        struct timespec ts;
        ts.tv_sec = (time_t)(End / 1000);
        ts.tv_nsec = (long)(End % 1000) * 1000000L;
        pthread_cond_timedwait(&d->Cond, &d->Lock, &ts);
    }
    Stopped = d->Stop;
    pthread_mutex_unlock(&d->Lock);
    if (!Stopped)
        SetState(d, STATE_READY);
}

/* Allocates the next ring buffer for a frame of Size bytes. Called with the lock held. */
static uint8_t *NextBuffer(Device *d, size_t Size)
{
    int i = d->RingNext;
    if (d->RingSize[i] < Size) {
        uint8_t *p = (uint8_t *)realloc(d->Ring[i], Size);
        if (!p)
            return NULL;
        d->Ring[i] = p;
        d->RingSize[i] = Size;
    }
    d->RingNext = (i + 1) % d->RingCount;
    return d->Ring[i];
}

/* One capture: exposure, transfer, frame to the head-pack and data callbacks. */
/* Held, or waiting for a trigger with none pending: nothing left to capture. Call with Lock held. */
static int Idle(const Device *d)
{
    return (d->Settings.BasicSettings.TriggerSource != TRIGGER_AT || d->Settings.BasicSettings.HoldState)
           && !d->PendingSoftware && !d->PendingHardware;
}

static void Capture(Device *d, int Source)
{
    FrameCtx *f = (FrameCtx *)calloc(1, sizeof(FrameCtx));
    UnmanagedDataFrameStruct Frame;
    HeadPackCallBack HpCb;
    DataCallBack DataCb;
    DefectPixelList Correct = { 0, 0, 0, NULL };
    uint64_t Id, Start = NowMS();
    unsigned ExposureMS;
    uint8_t *Buffer;
    size_t Size;
    struct timeval tv;
    int i, Ready;

    if (!f)
        return;
    pthread_mutex_lock(&d->Lock);
    Id = ++d->CaptureStarted;
    f->S = d->Settings;
    f->C = d->Calibration;
    PlanFrame(f, d);
    f->Seed = (uint32_t)Id;
    if (d->DefectsEnable && !d->DetectionMode)
        ListCopy(&Correct, &d->Defects);
    ExposureMS = 10 + (unsigned)(f->Gain * 10.0 > 90.0 ? 90.0 : f->Gain * 10.0);
    if (Source == TSN_HARDWARE)
        ExposureMS += f->S.IOSettings.HWTriggerSeting.DelayIn100us / 10u;
    pthread_mutex_unlock(&d->Lock);

    SetState(d, STATE_UNDER_EXPOSURE);
    SleepMS(ExposureMS);
    SetState(d, STATE_OPERATING);

    Size = (size_t)f->Planes * f->W * f->H;
    pthread_mutex_lock(&d->Lock);
    Buffer = NextBuffer(d, Size);
    pthread_mutex_unlock(&d->Lock);
    if (!Buffer) {
        free(Correct.Items);
        free(f);
        return;
    }
    Render(f, Buffer, Correct.Size ? &Correct : NULL);
    free(Correct.Items);

    pthread_mutex_lock(&d->Lock);
    Flip(Buffer, f->W, f->H, f->Planes, d->FlipX, d->FlipY);
    memset(&Frame, 0, sizeof(Frame));
    Frame.FrameInfo.DeviceInfo = d->Info;
    Frame.FrameInfo.DataInfo.DataFormat = DATA_FORMAT_IMAGE2D;
    Frame.FrameInfo.DataInfo.DataNumber = (uint8_t)f->Planes;
    for (i = 0; i < f->Planes; i++)
        Frame.FrameInfo.DataInfo.ChannelContentSequence.Content[i] = f->Plane[i].Content;
    Frame.FrameInfo.DataInfo.DataTag = d->DataTag;
    Frame.FrameInfo.DataInfo.XPixResolution = (uint16_t)f->W;
    Frame.FrameInfo.DataInfo.YPixResolution = (uint16_t)f->H;
    Frame.FrameInfo.DataInfo.DeviceTimeStamp = (uint32_t)(NowMS() - d->OpenMS);
    gettimeofday(&tv, NULL);
    Frame.FrameInfo.DataInfo.PCTimeStamp = (uint64_t)tv.tv_sec;
    d->TsnCount[Source]++;
    d->CurrentTSN.Source = Source;
    d->CurrentTSN.SN = d->TsnCount[Source];
    Frame.FrameInfo.DataInfo.TSN = d->CurrentTSN;
    Frame.FrameInfo.BasicSettings = f->S.BasicSettings;
    Frame.FrameInfo.SensorSettings = f->S.SensorSettings;
    d->SnapCnt++;
    d->LastStaticMS = (uint16_t)(NowMS() - Start);
    FillDebugInfo(d, &Frame.FrameInfo.DebugInfo);
    Frame.Data = Buffer;
    d->LastDataInfo = Frame.FrameInfo.DataInfo;
    d->LastFrame = Frame;
    d->CaptureDone = Id;
    pthread_cond_broadcast(&d->Cond);  /* Snap waiters take the frame before the callbacks run */
    HpCb = d->HeadPackCb;
    DataCb = d->DataCb;
    Ready = Idle(d);
    d->InCallback = 1;
    pthread_mutex_unlock(&d->Lock);
    free(f);
    /* the frame has left the device: with nothing more to capture it stands by while the host's
     * callbacks run, as the host may wait for stand by while they wait for it */
    if (Ready)
        SetState(d, STATE_READY);

    Log(d, LOG_DETAIL, LOG_INFO, T_RECIEVE_DATA, "Frame %u received, %d x %d x %d",
        (unsigned)Frame.FrameInfo.DataInfo.TSN.SN, Frame.FrameInfo.DataInfo.XPixResolution,
        Frame.FrameInfo.DataInfo.YPixResolution, Frame.FrameInfo.DataInfo.DataNumber);
    if (HpCb)
        HpCb(Frame.FrameInfo);
    if (DataCb) {
        Log(d, LOG_DETAIL, LOG_SUCCESS, T_DATA_CALLBACK_ENTER, "Data callback enter");
        DataCb(DATA_FORMAT_IMAGE2D, Frame);
        Log(d, LOG_DETAIL, LOG_SUCCESS, T_DATA_CALLBACK_EXIT, "Data callback exit");
    }
    pthread_mutex_lock(&d->Lock);
    d->InCallback = 0;
    pthread_mutex_unlock(&d->Lock);
    Log(d, LOG_DETAIL, LOG_SUCCESS, T_COMMIT_DATA, "Frame %u committed", (unsigned)Frame.FrameInfo.DataInfo.TSN.SN);
}

static void *WorkerMain(void *Arg)
{
    Device *d = (Device *)Arg;
    uint64_t NextFree = 0;

    RunInit(d);
    pthread_mutex_lock(&d->Lock);
    while (!d->Stop) {
        int Source = -1;
        int Free = d->Settings.BasicSettings.TriggerSource == TRIGGER_AT && !d->Settings.BasicSettings.HoldState;
        uint64_t Now = NowMS();

        if (d->InitRequest) {
            int Reconnect = d->InitRequest == 2;
            d->InitRequest = 0;
            pthread_mutex_unlock(&d->Lock);
            if (Reconnect)
                SetState(d, STATE_CLOSED);
            RunInit(d);
            pthread_mutex_lock(&d->Lock);
            continue;
        }
        if (d->PendingSoftware > 0) {
            d->PendingSoftware--;
            Source = TSN_SOFTWARE;
        } else if (d->PendingHardware > 0) {
            d->PendingHardware--;
            Source = TSN_HARDWARE;
        } else if (Free && Now >= NextFree) {
            NextFree = Now + FRAME_PERIOD_MS;
            Source = TSN_AUTO;
        }
        if (Source < 0) {
            struct timespec ts;
            uint64_t Until;
            if (!Free && GetState(d) != STATE_READY) {
                /* nothing more to capture (held, or waiting for a trigger): back to ready (idle);
                 * while free-running the device stays operating between frames */
                pthread_mutex_unlock(&d->Lock);
                SetState(d, STATE_READY);
                pthread_mutex_lock(&d->Lock);
                continue;
            }
            Until = Free ? NextFree : Now + 1000;
            ts.tv_sec = (time_t)(Until / 1000);
            ts.tv_nsec = (long)(Until % 1000) * 1000000L;
            pthread_cond_timedwait(&d->Cond, &d->Lock, &ts);
            continue;
        }
        pthread_mutex_unlock(&d->Lock);
        Capture(d, Source);
        pthread_mutex_lock(&d->Lock);
    }
    pthread_mutex_unlock(&d->Lock);
    SetState(d, STATE_CLOSED);
    return NULL;
}

/* Stops the worker (the device closes) and waits for it, unless called from the worker itself. */
static void StopWorker(Device *d, int TimeoutMS)
{
    pthread_t Worker;
    pthread_mutex_lock(&d->Lock);
    if (!d->WorkerRunning) {
        pthread_mutex_unlock(&d->Lock);
        return;
    }
    d->Stop = 1;
    d->WorkerRunning = 0;
    d->Opened = 0;
    Worker = d->Worker;
    pthread_cond_broadcast(&d->Cond);
    pthread_mutex_unlock(&d->Lock);

    if (pthread_equal(Worker, pthread_self()))
        pthread_detach(Worker);
    else if (TimeoutMS > 0) {
        struct timespec ts;
        clock_gettime(CLOCK_REALTIME, &ts);
        ts.tv_sec += TimeoutMS / 1000;
        if (pthread_timedjoin_np(Worker, NULL, &ts) != 0)
            pthread_detach(Worker);
    } else
        pthread_join(Worker, NULL);
}

/* Checks a settings write for edges on the looped-back inputs that fire a hardware trigger.
 * Called with the lock held, before the new settings are stored. */
static void CheckHardwareTrigger(Device *d, const SettingsStructType *New)
{
    uint8_t Old = ExtIOInput(d), Now = (uint8_t)(New->IOSettings.EXTIOOutput & 3), Bit;
    int Src = New->BasicSettings.TriggerSource;
    if (Src != TRIGGER_I0 && Src != TRIGGER_I1)
        return;
    Bit = (uint8_t)(Src == TRIGGER_I0 ? 1 : 2);
    if (New->IOSettings.HWTriggerSeting.IsReversed ? ((Old & Bit) && !(Now & Bit)) : (!(Old & Bit) && (Now & Bit)))
        d->PendingHardware++;
}

/* Stores new settings and wakes the worker. */
static void StoreSettings(Device *d, const SettingsStructType *New)
{
    int Ready;
    pthread_mutex_lock(&d->Lock);
    CheckHardwareTrigger(d, New);
    d->Settings = *New;
    d->DetectionMode = 0;
    /* held while the host handles the last frame: the device stands by now, not when that returns */
    Ready = d->InCallback && Idle(d) && GetState(d) != STATE_READY;
    pthread_cond_broadcast(&d->Cond);
    pthread_mutex_unlock(&d->Lock);
    if (Ready)
        SetState(d, STATE_READY);
}

/* ---------------------------------------------------------------------------------------------
 * Files
 * ------------------------------------------------------------------------------------------- */
static const char SettingsMagic[4] = { 'B', 'R', 'S', 'T' };
static const char WinGradientMagic[4] = { 'B', 'R', 'W', 'G' };

static int WriteFile(const char *Name, const char Magic[4], const void *A, uint32_t SizeA, const void *B, uint32_t SizeB)
{
    FILE *f;
    int Ok;
    if (!Name || !*Name || !(f = fopen(Name, "wb")))
        return 0;
    Ok = fwrite(Magic, 4, 1, f) == 1 && fwrite(&SizeA, 4, 1, f) == 1 && fwrite(&SizeB, 4, 1, f) == 1
         && fwrite(A, SizeA, 1, f) == 1 && (!SizeB || fwrite(B, SizeB, 1, f) == 1);
    return (fclose(f) == 0) && Ok;
}

static int ReadFile(const char *Name, const char Magic[4], void *A, uint32_t SizeA, void *B, uint32_t SizeB)
{
    FILE *f;
    char m[4];
    uint32_t sa = 0, sb = 0;
    int Ok;
    if (!Name || !*Name || !(f = fopen(Name, "rb")))
        return 0;
    Ok = fread(m, 4, 1, f) == 1 && !memcmp(m, Magic, 4) && fread(&sa, 4, 1, f) == 1 && fread(&sb, 4, 1, f) == 1
         && sa == SizeA && sb == SizeB && fread(A, SizeA, 1, f) == 1 && (!SizeB || fread(B, SizeB, 1, f) == 1);
    fclose(f);
    return Ok;
}

/* ---------------------------------------------------------------------------------------------
 * Exports: version, instance, callbacks
 * ------------------------------------------------------------------------------------------- */
EXPORT float GetAPIVersion(void)
{
    return API_VERSION;
}

EXPORT void *BraveRio_Create(int32_t LogMedia, int32_t BufferRate)
{
    Device *d = (Device *)calloc(1, sizeof(Device));
    pthread_condattr_t ca;
    if (!d)
        return NULL;
    pthread_mutex_init(&d->Lock, NULL);
    pthread_condattr_init(&ca);
    pthread_condattr_setclock(&ca, CLOCK_MONOTONIC);
    pthread_cond_init(&d->Cond, &ca);
    pthread_condattr_destroy(&ca);
    d->LogMedia = LogMedia;
    /* the ring keeps the last few frames valid after their callback returned */
    d->RingCount = 3 + (BufferRate < 1 ? 1 : (BufferRate > RING_MAX - 3 ? RING_MAX - 3 : BufferRate));
    d->CreateMS = NowMS();
    DefaultDeviceInfo(&d->Info);
    DefaultSettings(&d->Settings);
    d->Defaults = d->Settings;
    d->Calibration.Slant = 45.0f;
    d->Defects.Version = 1;
    Log(d, LOG_SYSTEM, LOG_NOTICE, T_CLASS_CONSTRUCTED, "Instance created");
    return d;
}

EXPORT void BraveRio_Delete(void *h)
{
    Device *d = (Device *)h;
    int i;
    if (!d)
        return;
    pthread_mutex_lock(&d->Lock);
    d->LogCb = NULL;
    d->StateCb = NULL;
    d->HeadPackCb = NULL;
    d->DataCb = NULL;
    pthread_mutex_unlock(&d->Lock);
    StopWorker(d, 2000);
    pthread_mutex_lock(&d->Lock);
    if (d->Stop && GetState(d) != STATE_CLOSED) {
        /* the worker did not finish in time; it still uses the instance, which is left alive */
        pthread_mutex_unlock(&d->Lock);
        return;
    }
    pthread_mutex_unlock(&d->Lock);
    for (i = 0; i < RING_MAX; i++)
        free(d->Ring[i]);
    free(d->Defects.Items);
    pthread_cond_destroy(&d->Cond);
    pthread_mutex_destroy(&d->Lock);
    free(d);
}

EXPORT void BraveRio_SetLogCallBack(void *h, LogCallBack Fn)
{
    Device *d = (Device *)h;
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    d->LogCb = Fn;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT void BraveRio_SetDeviceStateChangeCallBack(void *h, StateCallBack Fn)
{
    Device *d = (Device *)h;
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    d->StateCb = Fn;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT void BraveRio_SetDataCallBack(void *h, DataCallBack Fn)
{
    Device *d = (Device *)h;
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    d->DataCb = Fn;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT void BraveRio_SetHeadPackCallBack(void *h, HeadPackCallBack Fn)
{
    Device *d = (Device *)h;
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    d->HeadPackCb = Fn;
    pthread_mutex_unlock(&d->Lock);
}

/* ---------------------------------------------------------------------------------------------
 * Exports: device list, open, close, resets
 * ------------------------------------------------------------------------------------------- */
EXPORT uint8_t BraveRio_UpdateDeviceList(void *h)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->Listed = 1;
    pthread_mutex_unlock(&d->Lock);
    Log(d, LOG_SYSTEM, LOG_INFO, T_DEVICE_CNT, "Device count: 1");
    return 1;
}

EXPORT int32_t BraveRio_GetDeviceCount(void *h)
{
    Device *d = (Device *)h;
    int32_t n;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    n = d->Listed ? 1 : 0;
    pthread_mutex_unlock(&d->Lock);
    return n;
}

EXPORT void BraveRio_GetDeviceInfo(void *h, DeviceInfoStructType *Info, int32_t Index)
{
    Device *d = (Device *)h;
    if (!Info) return;
    memset(Info, 0, sizeof(*Info));
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    if (d->Listed && Index == 0)
        *Info = d->Info;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT void BraveRio_GetCurrentDeviceInfo(void *h, DeviceInfoStructType *Info)
{
    Device *d = (Device *)h;
    if (!Info) return;
    memset(Info, 0, sizeof(*Info));
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    *Info = d->Info;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT void BraveRio_SetAutoReconnect(void *h, int32_t AutoReconnect)
{
    Device *d = (Device *)h;
    if (!d) return;
    pthread_mutex_lock(&d->Lock);
    d->AutoReconnect = AutoReconnect != 0;
    pthread_mutex_unlock(&d->Lock);
}

EXPORT int32_t BraveRio_GetDeviceState(void *h)
{
    Device *d = (Device *)h;
    return d ? GetState(d) : STATE_CLOSED;
}

static uint8_t OpenBySerial(Device *d, const char *Serial)
{
    int Ok;
    if (!d) return 0;
    Log(d, LOG_SYSTEM, LOG_INFO, T_OPEN_DEVICE, "Open device %s", Serial ? Serial : "");
    pthread_mutex_lock(&d->Lock);
    if (d->Opened) {
        pthread_mutex_unlock(&d->Lock);
        return 1;
    }
    if (!Serial || strncmp(Serial, d->Info.DeviceSerialNumber, sizeof(d->Info.DeviceSerialNumber)) != 0) {
        pthread_mutex_unlock(&d->Lock);
        return 0;
    }
    d->Stop = 0;
    d->InitRequest = 0;
    d->PendingSoftware = d->PendingHardware = 0;
    d->CurrentPeak = d->CurrentValley = d->VoltagePeak = d->VoltageValley = 0;
    d->OpenMS = NowMS();
    __atomic_store_n(&d->State, STATE_UNDER_INIT, __ATOMIC_SEQ_CST);
    Ok = pthread_create(&d->Worker, NULL, WorkerMain, d) == 0;
    if (Ok)
        d->Opened = d->WorkerRunning = 1;
    else
        __atomic_store_n(&d->State, STATE_CLOSED, __ATOMIC_SEQ_CST);
    pthread_mutex_unlock(&d->Lock);
    if (Ok)
        Log(d, LOG_SYSTEM, LOG_NOTICE, T_OPEN_DEVICE_SUCCESS, "Device %s opened", Serial);
    return (uint8_t)Ok;
}

EXPORT uint8_t BraveRio_Open(void *h, DeviceInfoStructType Info)
{
    char Serial[sizeof(Info.DeviceSerialNumber) + 1];
    memcpy(Serial, Info.DeviceSerialNumber, sizeof(Info.DeviceSerialNumber));
    Serial[sizeof(Info.DeviceSerialNumber)] = 0;
    return OpenBySerial((Device *)h, Serial);
}

EXPORT uint8_t BraveRio_Open_SN(void *h, const char *Serial)
{
    return OpenBySerial((Device *)h, Serial);
}

EXPORT void BraveRio_Close(void *h)
{
    Device *d = (Device *)h;
    if (!d) return;
    StopWorker(d, 0);
}

static uint8_t RequestInit(Device *d, int Kind, const char *What)
{
    int Ok;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    Ok = d->Opened;
    if (Ok) {
        d->InitRequest = Kind;
        pthread_cond_broadcast(&d->Cond);
    }
    pthread_mutex_unlock(&d->Lock);
    if (Ok) {
        Log(d, LOG_OPERATION, LOG_NOTICE, T_C_HD_RESET_ENA, "%s", What);
        Log(d, LOG_OPERATION, LOG_SUCCESS, T_C_HD_RESET_SUCCESS, "%s requested", What);
    }
    return (uint8_t)Ok;
}

EXPORT uint8_t BraveRio_Reconnect(void *h)
{
    return RequestInit((Device *)h, 2, "Reconnect");
}

EXPORT uint8_t BraveRio_PhyReconnect(void *h)
{
    return RequestInit((Device *)h, 2, "Phy reconnect");
}

EXPORT uint8_t BraveRio_PhyReset(void *h)
{
    return RequestInit((Device *)h, 1, "Phy reset");
}

EXPORT uint8_t BraveRio_CoreSoftReset(void *h)
{
    return RequestInit((Device *)h, 1, "Core soft reset");
}

EXPORT uint8_t BraveRio_CoreHardReset(void *h)
{
    Device *d = (Device *)h;
    uint8_t Ok = RequestInit(d, 1, "Core hard reset");
    if (Ok) {
        /* a hard reset restarts the core from its saved default settings */
        pthread_mutex_lock(&d->Lock);
        d->Settings = d->Defaults;
        pthread_mutex_unlock(&d->Lock);
    }
    return Ok;
}

EXPORT uint8_t BraveRio_GetPhyFWVersion(void *h, float *Version)
{
    Device *d = (Device *)h;
    if (!d || !Version) return 0;
    /* the USB bridge firmware: major.minor from the device firmware's build */
    *Version = floorf(d->Info.FWVersion / 100.0f) + 0.1f * (float)((int)d->Info.FWVersion % 10);
    return 1;
}

EXPORT uint8_t BraveRio_GetPhyInstanceID(void *h, uint32_t *Id)
{
    Device *d = (Device *)h;
    const char *p;
    uint32_t v = 2166136261u;
    if (!d || !Id) return 0;
    for (p = d->Info.DeviceSerialNumber; *p; p++)
        v = (v ^ (uint8_t)*p) * 16777619u;
    *Id = v;
    return 1;
}

/* ---------------------------------------------------------------------------------------------
 * Exports: acquisition
 * ------------------------------------------------------------------------------------------- */
EXPORT uint8_t BraveRio_FireSoftwareTrigger(void *h)
{
    Device *d = (Device *)h;
    int Ok;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    Ok = d->Opened;
    if (Ok) {
        d->PendingSoftware++;
        pthread_cond_broadcast(&d->Cond);
    }
    pthread_mutex_unlock(&d->Lock);
    if (Ok)
        Log(d, LOG_OPERATION, LOG_SUCCESS, T_TRIGGER_SEND_SUCCESS, "Software trigger sent");
    return (uint8_t)Ok;
}

EXPORT uint8_t BraveRio_Snap(void *h, int32_t SoftwareTrigger, int32_t *DataFormat, UnmanagedDataFrameStruct *Data,
                             uint32_t TimeOutMS)
{
    Device *d = (Device *)h;
    uint64_t After, Deadline;
    int Ok = 0;
    if (!d) return 0;
    Log(d, LOG_OPERATION, LOG_INFO, T_SNAP_ENTER, "Snap");
    pthread_mutex_lock(&d->Lock);
    if (d->Opened) {
        After = d->CaptureStarted;
        if (SoftwareTrigger) {
            d->PendingSoftware++;
            pthread_cond_broadcast(&d->Cond);
        }
        Deadline = NowMS() + TimeOutMS;
        while (d->Opened && d->CaptureDone <= After) {
            struct timespec ts;
            ts.tv_sec = (time_t)(Deadline / 1000);
            ts.tv_nsec = (long)(Deadline % 1000) * 1000000L;
            if (pthread_cond_timedwait(&d->Cond, &d->Lock, &ts) == ETIMEDOUT)
                break;
        }
        Ok = d->CaptureDone > After;
        if (Ok) {
            if (Data) *Data = d->LastFrame;
            if (DataFormat) *DataFormat = DATA_FORMAT_IMAGE2D;
        }
    }
    pthread_mutex_unlock(&d->Lock);
    Log(d, LOG_OPERATION, Ok ? LOG_SUCCESS : LOG_FAILURE, Ok ? T_SNAP_OK : T_SNAP_FAIL, Ok ? "Snap done" : "Snap failed");
    return (uint8_t)Ok;
}

/* ---------------------------------------------------------------------------------------------
 * Exports: settings. Every Get returns what the last Set stored.
 * ------------------------------------------------------------------------------------------- */
#define GET_FIELD(Name, Type, Field)                                                  \
    EXPORT uint8_t BraveRio_Get##Name(void *h, Type *Value)                            \
    {                                                                                 \
        Device *d = (Device *)h;                                                      \
        if (!d || !Value) return 0;                                                   \
        pthread_mutex_lock(&d->Lock);                                                 \
        *Value = d->Settings.Field;                                                   \
        pthread_mutex_unlock(&d->Lock);                                               \
        return 1;                                                                     \
    }

#define SET_FIELD(Name, Type, Field, Title)                                           \
    EXPORT uint8_t BraveRio_Set##Name(void *h, Type Value)                             \
    {                                                                                 \
        Device *d = (Device *)h;                                                      \
        SettingsStructType s;                                                         \
        if (!d) return 0;                                                             \
        pthread_mutex_lock(&d->Lock);                                                 \
        s = d->Settings;                                                              \
        pthread_mutex_unlock(&d->Lock);                                               \
        s.Field = Value;                                                              \
        StoreSettings(d, &s);                                                         \
        Log(d, LOG_OPERATION, LOG_SUCCESS, Title, "Set " #Name);                      \
        return 1;                                                                     \
    }

#define FIELD(Name, Type, Field, Title) GET_FIELD(Name, Type, Field) SET_FIELD(Name, Type, Field, Title)

FIELD(HoldState, uint8_t, BasicSettings.HoldState, T_SET_EXPOSUREBASICSETTING_SUCCESS)
FIELD(BinningState, uint8_t, SensorSettings.BinningState, T_SET_BINNINGSTATE_SUCCESS)
FIELD(WorkingMode, WorkingModeStructType, BasicSettings.WorkingMode, T_SET_WORKINGMODE_SUCCESS)
FIELD(TriggerSource, int32_t, BasicSettings.TriggerSource, T_SET_TRIGGERSOURCETYPE_SUCCESS)
FIELD(BasicSettings, BasicSettingsStructType, BasicSettings, T_SET_EXPOSUREBASICSETTING_SUCCESS)
FIELD(UserGain, uint8_t, SensorSettings.UserGain, T_SET_USERGAIN_SUCCESS)
FIELD(LightSettings, LightSettingsStructType, LightSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(SensorSettings, SensorSettingsStructType, SensorSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(EXTIOOutput, uint8_t, IOSettings.EXTIOOutput, T_SET_OTHER_SETTING_SUCCESS)
FIELD(IOSettings, IOSettingsStructType, IOSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(Mono2DExposureIntensity, float, Mono2DSettings.ExposureIntensity, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(Mono2DSettings, Mono2DSettingsStructType, Mono2DSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(Color2DExposureIntensity, float, Color2DSettings.ExposureIntensity, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(Color2DSettings, Color2DSettingsStructType, Color2DSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(PhotometricExposureIntensityMain, float, PhotometricSettings.ExposureIntensityMain, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(PhotometricExposureIntensityTexture, float, PhotometricSettings.ExposureIntensityTexture, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(PhotometricOutputChannelEnable, uint16_t, PhotometricSettings.OutputSetting.OutputChannelEnable, T_SET_OTHER_SETTING_SUCCESS)
FIELD(PhotometricSettings, PhotometricSettingsStructType, PhotometricSettings, T_SET_OTHER_SETTING_SUCCESS)
FIELD(DeflectometryExposureIntensityMain, float, DeflectometrySettings.ExposureIntensityMain, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(DeflectometryExposureIntensityTexture, float, DeflectometrySettings.ExposureIntensityTexture, T_SET_EXPOSUREINTENSITY_SUCCESS)
FIELD(DeflectometryOutputChannelEnable, uint16_t, DeflectometrySettings.OutputSetting.OutputChannelEnable, T_SET_OTHER_SETTING_SUCCESS)
FIELD(DeflectometrySettings, DeflectometrySettingsStructType, DeflectometrySettings, T_SET_OTHER_SETTING_SUCCESS)

EXPORT uint8_t BraveRio_GetSettings(void *h, SettingsStructType *Settings)
{
    Device *d = (Device *)h;
    if (!d || !Settings) return 0;
    pthread_mutex_lock(&d->Lock);
    *Settings = d->Settings;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT uint8_t BraveRio_SetSettings(void *h, SettingsStructType Settings)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    StoreSettings(d, &Settings);
    Log(d, LOG_OPERATION, LOG_SUCCESS, T_SET_OTHER_SETTING_SUCCESS, "Set Settings");
    return 1;
}

EXPORT uint8_t BraveRio_SaveSettingsAsDefault(void *h)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->Defaults = d->Settings;
    pthread_mutex_unlock(&d->Lock);
    Log(d, LOG_OPERATION, LOG_SUCCESS, T_SET_OTHER_SETTING_SUCCESS, "Settings saved as default");
    return 1;
}

EXPORT uint8_t BraveRio_LoadDefaultSettings(void *h)
{
    Device *d = (Device *)h;
    SettingsStructType s;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    s = d->Defaults;
    pthread_mutex_unlock(&d->Lock);
    StoreSettings(d, &s);
    Log(d, LOG_OPERATION, LOG_SUCCESS, T_SET_OTHER_SETTING_SUCCESS, "Default settings loaded");
    return 1;
}

EXPORT uint8_t BraveRio_GetDataTag(void *h, uint16_t *DataTag)
{
    Device *d = (Device *)h;
    if (!d || !DataTag) return 0;
    pthread_mutex_lock(&d->Lock);
    *DataTag = d->DataTag;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT uint8_t BraveRio_SetDataTag(void *h, uint16_t DataTag)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->DataTag = DataTag;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

/* File names arrive as UTF-8 bytes with a terminating zero (BraveRio.cs appends it). */
EXPORT uint8_t BraveRio_SaveDeviceSettingsToFile(void *h, const char *FileName)
{
    Device *d = (Device *)h;
    SettingsStructType s;
    CalibrationStructType c;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    s = d->Settings;
    c = d->Calibration;
    pthread_mutex_unlock(&d->Lock);
    return (uint8_t)WriteFile(FileName, SettingsMagic, &s, sizeof(s), &c, sizeof(c));
}

EXPORT uint8_t BraveRio_LoadDeviceSettingsFromFile(void *h, const char *FileName)
{
    Device *d = (Device *)h;
    SettingsStructType s;
    CalibrationStructType c;
    if (!d || !ReadFile(FileName, SettingsMagic, &s, sizeof(s), &c, sizeof(c)))
        return 0;
    pthread_mutex_lock(&d->Lock);
    d->Calibration = c;
    pthread_mutex_unlock(&d->Lock);
    StoreSettings(d, &s);
    Log(d, LOG_OPERATION, LOG_SUCCESS, T_SET_OTHER_SETTING_SUCCESS, "Settings loaded from file");
    return 1;
}

EXPORT uint8_t BraveRio_SaveSettingsToFile(void *h, const char *FileName, SettingsStructType Settings,
                                           CalibrationStructType Calibration)
{
    if (!h) return 0;
    return (uint8_t)WriteFile(FileName, SettingsMagic, &Settings, sizeof(Settings), &Calibration, sizeof(Calibration));
}

EXPORT uint8_t BraveRio_LoadSettingsFromFile(void *h, const char *FileName, SettingsStructType *Settings,
                                             CalibrationStructType *Calibration)
{
    SettingsStructType s;
    CalibrationStructType c;
    if (!h || !Settings || !Calibration || !ReadFile(FileName, SettingsMagic, &s, sizeof(s), &c, sizeof(c)))
        return 0;
    *Settings = s;
    *Calibration = c;
    return 1;
}

/* ---------------------------------------------------------------------------------------------
 * Exports: calibration, IO, states, flips
 * ------------------------------------------------------------------------------------------- */
EXPORT uint8_t BraveRio_GetCalibration(void *h, CalibrationStructType *Calibration)
{
    Device *d = (Device *)h;
    if (!d || !Calibration) return 0;
    pthread_mutex_lock(&d->Lock);
    *Calibration = d->Calibration;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT uint8_t BraveRio_SetCalibration(void *h, CalibrationStructType Calibration)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->Calibration = Calibration;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT uint8_t BraveRio_SetCalibParmsForLightFromAngle(void *h, float FastModeAngle0, float StdModeAngle0, float Slant,
                                                       CalibrationStructType *Calibration)
{
    Device *d = (Device *)h;
    CalibrationStructType c;
    if (!d) return 0;
    c.FastModeAngle0 = FastModeAngle0;
    c.StdModeAngle0 = StdModeAngle0;
    c.Slant = Slant;
    pthread_mutex_lock(&d->Lock);
    d->Calibration = c;
    pthread_mutex_unlock(&d->Lock);
    if (Calibration)
        *Calibration = c;
    return 1;
}

EXPORT uint8_t BraveRio_GetEXTIOInput(void *h, uint8_t *Input)
{
    Device *d = (Device *)h;
    if (!d || !Input) return 0;
    pthread_mutex_lock(&d->Lock);
    *Input = ExtIOInput(d);
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT uint8_t BraveRio_GetStates(void *h, StatesStructType *States)
{
    Device *d = (Device *)h;
    HeadDebugInfoStructType di;
    if (!d || !States) return 0;
    memset(States, 0, sizeof(*States));
    pthread_mutex_lock(&d->Lock);
    FillDebugInfo(d, &di);
    States->EXTIOInput = di.EXTIOInput;
    States->TempCore = di.TempCore;
    States->Current = di.Current;
    States->CurrentPeak = di.CurrentPeak;
    States->CurrentValley = di.CurrentValley;
    States->Voltage = di.Voltage;
    States->VoltagePeak = di.VoltagePeak;
    States->VoltageValley = di.VoltageValley;
    States->StartUpTimeMS = (uint32_t)(NowMS() - d->CreateMS);
    States->ConnectionTimeMS = di.ConnectionTimeMS;
    States->SnapCnt = d->SnapCnt;
    States->CurrentTSN = d->CurrentTSN;
    States->SoftwareTSN.Source = TSN_SOFTWARE;
    States->SoftwareTSN.SN = d->TsnCount[TSN_SOFTWARE];
    States->AutoTSN.Source = TSN_AUTO;
    States->AutoTSN.SN = d->TsnCount[TSN_AUTO];
    States->HardwareTSN.Source = TSN_HARDWARE;
    States->HardwareTSN.SN = d->TsnCount[TSN_HARDWARE];
    /* debug registers: state, frame counters, pending triggers, mode, hold, trigger source */
    States->DebugRegisters.D[0] = (uint32_t)GetState(d);
    States->DebugRegisters.D[1] = (uint32_t)d->CaptureStarted;
    States->DebugRegisters.D[2] = (uint32_t)d->CaptureDone;
    States->DebugRegisters.D[3] = (uint32_t)d->PendingSoftware;
    States->DebugRegisters.D[4] = (uint32_t)d->PendingHardware;
    States->DebugRegisters.D[5] = (uint32_t)d->Settings.BasicSettings.WorkingMode.Mode;
    States->DebugRegisters.D[6] = d->Settings.BasicSettings.HoldState;
    States->DebugRegisters.D[7] = (uint32_t)d->Settings.BasicSettings.TriggerSource;
    States->DebugRegisters.D[8] = (uint32_t)d->Defects.Size;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

static uint8_t GetFlag(void *h, uint8_t *Flag, int Y)
{
    Device *d = (Device *)h;
    if (!d || !Flag) return 0;
    pthread_mutex_lock(&d->Lock);
    *Flag = Y ? d->FlipY : d->FlipX;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

static uint8_t SetFlag(void *h, uint8_t Flag, int Y)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    if (Y) d->FlipY = Flag ? 1 : 0;
    else d->FlipX = Flag ? 1 : 0;
    pthread_mutex_unlock(&d->Lock);
    Log(d, LOG_OPERATION, LOG_SUCCESS, T_SET_OTHER_SETTING_SUCCESS, Y ? "Set FlipY" : "Set FlipX");
    return 1;
}

EXPORT uint8_t BraveRio_GetFlipXEnable(void *h, uint8_t *Flag) { return GetFlag(h, Flag, 0); }
EXPORT uint8_t BraveRio_SetFlipXEnable(void *h, uint8_t Flag) { return SetFlag(h, Flag, 0); }
EXPORT uint8_t BraveRio_GetFlipYEnable(void *h, uint8_t *Flag) { return GetFlag(h, Flag, 1); }
EXPORT uint8_t BraveRio_SetFlipYEnable(void *h, uint8_t Flag) { return SetFlag(h, Flag, 1); }

/* ---------------------------------------------------------------------------------------------
 * Exports: defect pixels (results are 4-byte BOOLs here)
 * ------------------------------------------------------------------------------------------- */
EXPORT int32_t BraveRio_GetCalibParmsForDefectPixels(void *h, void *List)
{
    Device *d = (Device *)h;
    int Ok;
    if (!d || !List) return 0;
    pthread_mutex_lock(&d->Lock);
    Ok = ListCopy((DefectPixelList *)List, &d->Defects) == 0;
    pthread_mutex_unlock(&d->Lock);
    return Ok;
}

EXPORT int32_t BraveRio_SetCalibParmsForDefectPixels(void *h, void *List)
{
    Device *d = (Device *)h;
    int Ok;
    if (!d || !List) return 0;
    pthread_mutex_lock(&d->Lock);
    Ok = ListCopy(&d->Defects, (const DefectPixelList *)List) == 0;
    pthread_mutex_unlock(&d->Lock);
    return Ok;
}

EXPORT int32_t BraveRio_GetCalibParmsForDefectPixelsEnable(void *h, uint16_t *Enable)
{
    Device *d = (Device *)h;
    if (!d || !Enable) return 0;
    pthread_mutex_lock(&d->Lock);
    *Enable = d->DefectsEnable;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT int32_t BraveRio_SetCalibParmsForDefectPixelsEnable(void *h, uint16_t Enable)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->DefectsEnable = Enable;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

/* Frames of a uniform target, uncorrected (until the next settings write), so that defects stand out. */
EXPORT int32_t BraveRio_SwitchToDefectPixelDetectionMode(void *h)
{
    Device *d = (Device *)h;
    if (!d) return 0;
    pthread_mutex_lock(&d->Lock);
    d->DetectionMode = 1;
    pthread_mutex_unlock(&d->Lock);
    return 1;
}

EXPORT void *BraveRio_DefectPixelList_Create(void)
{
    DefectPixelList *l = (DefectPixelList *)calloc(1, sizeof(DefectPixelList));
    if (l)
        l->Version = 1;
    return l;
}

EXPORT int32_t BraveRio_DefectPixelList_Destroy(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l) return -1;
    free(l->Items);
    free(l);
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_GetVersion(void *List, uint16_t *Version)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l || !Version) return -1;
    *Version = l->Version;
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_SetVersion(void *List, uint16_t Version)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l) return -1;
    l->Version = Version;
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_PushBack(void *List, const DefectPixel *Pixel)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l || !Pixel) return -1;
    return ListInsert(l, l->Size, Pixel);
}

EXPORT int32_t BraveRio_DefectPixelList_PopBack(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l || !l->Size) return -1;
    l->Size--;
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_Insert(void *List, int32_t Index, const DefectPixel *Pixel)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l || !Pixel) return -1;
    return ListInsert(l, Index, Pixel);
}

EXPORT int32_t BraveRio_DefectPixelList_Erase(void *List, int32_t Index)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l || Index < 0 || Index >= l->Size) return -1;
    memmove(l->Items + Index, l->Items + Index + 1, (size_t)(l->Size - Index - 1) * sizeof(DefectPixel));
    l->Size--;
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_Clear(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    if (!l) return -1;
    l->Size = 0;
    return 0;
}

EXPORT int32_t BraveRio_DefectPixelList_Size(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l ? l->Size : -1;
}

/* Empty and Full: 1 for yes, 0 for no, -1 when there is no list. */
EXPORT int32_t BraveRio_DefectPixelList_Empty(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l ? l->Size == 0 : -1;
}

EXPORT int32_t BraveRio_DefectPixelList_Full(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l ? l->Size >= DEFECT_LIST_MAX : -1;
}

EXPORT void *BraveRio_DefectPixelList_At(void *List, int32_t Index)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l && Index >= 0 && Index < l->Size ? (void *)(l->Items + Index) : NULL;
}

EXPORT void *BraveRio_DefectPixelList_AtMutable(void *List, int32_t Index)
{
    return BraveRio_DefectPixelList_At(List, Index);
}

EXPORT void *BraveRio_DefectPixelList_Data(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l && l->Size ? (void *)l->Items : NULL;
}

EXPORT void *BraveRio_DefectPixelList_Begin(void *List)
{
    return BraveRio_DefectPixelList_Data(List);
}

EXPORT void *BraveRio_DefectPixelList_End(void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    return l && l->Size ? (void *)(l->Items + l->Size) : NULL;
}

EXPORT void *BraveRio_DefectPixelList_ConstBegin(void *List)
{
    return BraveRio_DefectPixelList_Begin(List);
}

EXPORT void *BraveRio_DefectPixelList_ConstEnd(void *List)
{
    return BraveRio_DefectPixelList_End(List);
}

/* Text file: a header line, "version V", "count N", then one "X Y" line per pixel. */
EXPORT int32_t BraveRio_Calib_SaveDefectPixelList(const char *FileName, void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    FILE *f;
    int32_t i;
    int Ok;
    if (!l || !FileName || !(f = fopen(FileName, "w")))
        return -1;
    Ok = fprintf(f, "BraveRio defect pixel list\nversion %u\ncount %d\n", (unsigned)l->Version, (int)l->Size) > 0;
    for (i = 0; Ok && i < l->Size; i++)
        Ok = fprintf(f, "%u %u\n", (unsigned)l->Items[i].X, (unsigned)l->Items[i].Y) > 0;
    return fclose(f) == 0 && Ok ? 0 : -2;
}

EXPORT int32_t BraveRio_Calib_LoadDefectPixelList(const char *FileName, void *List)
{
    DefectPixelList *l = (DefectPixelList *)List;
    DefectPixelList Tmp = { 0, 0, 0, NULL };
    char Line[128];
    unsigned Version, x, y;
    int Count, i, Ok;
    FILE *f;
    if (!l || !FileName || !(f = fopen(FileName, "r")))
        return -1;
    Ok = fgets(Line, sizeof(Line), f) && !strncmp(Line, "BraveRio defect pixel list", 26)
         && fscanf(f, " version %u count %d", &Version, &Count) == 2 && Count >= 0 && Count <= DEFECT_LIST_MAX;
    for (i = 0; Ok && i < Count; i++) {
        DefectPixel px;
        Ok = fscanf(f, "%u %u", &x, &y) == 2 && x <= 0xFFFF && y <= 0xFFFF;
        px.X = (uint16_t)x;
        px.Y = (uint16_t)y;
        if (Ok)
            Ok = ListInsert(&Tmp, Tmp.Size, &px) == 0;
    }
    fclose(f);
    if (Ok) {
        Tmp.Version = (uint16_t)Version;
        Ok = ListCopy(l, &Tmp) == 0;
    }
    free(Tmp.Items);
    return Ok ? 0 : -2;
}

EXPORT int32_t BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame(const UnmanagedDataFrameStruct *Frame, void *List,
                                                                  int32_t Threshold)
{
    if (!Frame || !List)
        return -1;
    return DetectDefects(Frame->Data, Frame->FrameInfo.DataInfo.XPixResolution, Frame->FrameInfo.DataInfo.YPixResolution,
                         Frame->FrameInfo.DataInfo.DataNumber, (DefectPixelList *)List, Threshold);
}

/* Takes an uncorrected frame of the open device in its current settings and detects in it. */
EXPORT int32_t BraveRio_Calib_AutoDetectDefectPixels(void *h, void *List, int32_t Threshold)
{
    Device *d = (Device *)h;
    FrameCtx *f;
    uint8_t *Data;
    int32_t Ret = -1;
    if (!d || !List)
        return -1;
    f = (FrameCtx *)calloc(1, sizeof(FrameCtx));
    if (!f)
        return -1;
    pthread_mutex_lock(&d->Lock);
    if (!d->Opened) {
        pthread_mutex_unlock(&d->Lock);
        free(f);
        return -2;
    }
    f->S = d->Settings;
    f->C = d->Calibration;
    PlanFrame(f, d);
    f->Seed = (uint32_t)d->CaptureStarted;
    pthread_mutex_unlock(&d->Lock);
    Data = (uint8_t *)malloc((size_t)f->Planes * f->W * f->H);
    if (Data) {
        Render(f, Data, NULL);
        Ret = DetectDefects(Data, f->W, f->H, f->Planes, (DefectPixelList *)List, Threshold);
        free(Data);
    }
    free(f);
    return Ret;
}

/* ---------------------------------------------------------------------------------------------
 * Exports: WinGradient
 * ------------------------------------------------------------------------------------------- */
typedef struct { float *Gray; size_t Size; } WinGradient;

EXPORT int32_t BraveRio_ProcessWinGradient_LoadWinGradientParam(const char *FileName, WinGradientParamStruct *Param)
{
    WinGradientParamStruct p;
    if (!Param || !ReadFile(FileName, WinGradientMagic, &p, sizeof(p), NULL, 0))
        return -1;
    *Param = p;
    return 0;
}

EXPORT int32_t BraveRio_ProcessWinGradient_SaveWinGradientParam(const char *FileName, WinGradientParamStruct *Param)
{
    if (!Param || !WriteFile(FileName, WinGradientMagic, Param, sizeof(*Param), NULL, 0))
        return -1;
    return 0;
}

EXPORT void *BraveRio_ProcessWinGradient_Create(void)
{
    return calloc(1, sizeof(WinGradient));
}

EXPORT int32_t BraveRio_ProcessWinGradient_Destroy(void *Processor)
{
    WinGradient *p = (WinGradient *)Processor;
    if (!p) return -1;
    free(p->Gray);
    free(p);
    return 0;
}

/* Windowed central difference of the gray image along X (Dir 0) or Y (Dir 1). */
static double WinDiff(const float *g, int W, int H, int x, int y, int Dir, int Win)
{
    int x0 = x, x1 = x, y0 = y, y1 = y;
    if (Win < 1) Win = 1;
    if (Dir == 0) {
        x0 = x - Win < 0 ? 0 : x - Win;
        x1 = x + Win >= W ? W - 1 : x + Win;
    } else {
        y0 = y - Win < 0 ? 0 : y - Win;
        y1 = y + Win >= H ? H - 1 : y + Win;
    }
    if (x1 == x0 && y1 == y0)
        return 0.0;
    return (g[(size_t)y1 * W + x1] - g[(size_t)y0 * W + x0]) / (double)((x1 - x0) + (y1 - y0));
}

/*
 * Fills Dst (its Data buffer provided by the caller, 3*W*H bytes) with a gray plane and phase-X,
 * phase-Y planes: the gray image is the source's gray plane (or the mean of its planes); the
 * phases are its gradients over the small and big windows, mixed by the weight.
 */
EXPORT int32_t BraveRio_ProcessWinGradient_Process(void *Processor, const UnmanagedDataFrameStruct *Src,
                                                   UnmanagedDataFrameStruct *Dst, WinGradientParamStruct Param)
{
    WinGradient *p = (WinGradient *)Processor;
    const HeadPackDataInfoStructType *si;
    int W, H, n, c, x, y, GrayPlane = -1;
    size_t Plane;
    double Mix;
    uint8_t *out;

    if (!p || !Src || !Dst || !Src->Data || !Dst->Data)
        return -1;
    si = &Src->FrameInfo.DataInfo;
    W = si->XPixResolution;
    H = si->YPixResolution;
    n = si->DataNumber;
    if (W <= 0 || H <= 0 || n <= 0)
        return -2;
    Plane = (size_t)W * H;
    if (p->Size < Plane) {
        float *g = (float *)realloc(p->Gray, Plane * sizeof(float));
        if (!g)
            return -3;
        p->Gray = g;
        p->Size = Plane;
    }
    for (c = 0; c < n && c < CONTENT_SLOTS; c++)
        if (si->ChannelContentSequence.Content[c] == CONTENT_GRAYSCALE_RAW) {
            GrayPlane = c;
            break;
        }
    for (y = 0; y < H; y++)
        for (x = 0; x < W; x++) {
            size_t i = (size_t)y * W + x;
            double Sum = 0.0;
            if (GrayPlane >= 0)
                Sum = Src->Data[GrayPlane * Plane + i];
            else {
                for (c = 0; c < n; c++)
                    Sum += Src->Data[c * Plane + i];
                Sum /= n;
            }
            p->Gray[i] = (float)Sum;
        }

    Mix = Param.SmallWindowDiffMixWeight;
    if (Mix < 0.0) Mix = 0.0;
    if (Mix > 1.0) Mix = 1.0;
    out = Dst->Data;
    for (y = 0; y < H; y++)
        for (x = 0; x < W; x++) {
            size_t i = (size_t)y * W + x;
            double Dx = Mix * Param.SmallDiffK * WinDiff(p->Gray, W, H, x, y, 0, Param.SmallWindowSize)
                        + (1.0 - Mix) * Param.BigDiffK * WinDiff(p->Gray, W, H, x, y, 0, Param.BigWindowSize);
            double Dy = Mix * Param.SmallDiffK * WinDiff(p->Gray, W, H, x, y, 1, Param.SmallWindowSize)
                        + (1.0 - Mix) * Param.BigDiffK * WinDiff(p->Gray, W, H, x, y, 1, Param.BigWindowSize);
            if (Param.IsXDiffReversed == 1) Dx = -Dx;
            if (Param.IsYDiffReversed == 1) Dy = -Dy;
            out[i] = ToByte(Param.GrayMeanK * p->Gray[i] + Param.GrayMeanB);
            out[Plane + i] = ToByte(128.0 + Param.PhaseXK * Dx);
            out[2 * Plane + i] = ToByte(128.0 + Param.PhaseYK * Dy);
        }

    Dst->FrameInfo = Src->FrameInfo;
    Dst->FrameInfo.DataInfo.DataFormat = DATA_FORMAT_IMAGE2D;
    Dst->FrameInfo.DataInfo.DataNumber = 3;
    memset(&Dst->FrameInfo.DataInfo.ChannelContentSequence, 0, sizeof(Dst->FrameInfo.DataInfo.ChannelContentSequence));
    Dst->FrameInfo.DataInfo.ChannelContentSequence.Content[0] = CONTENT_GRAYSCALE;
    Dst->FrameInfo.DataInfo.ChannelContentSequence.Content[1] = CONTENT_NORMAL_X;
    Dst->FrameInfo.DataInfo.ChannelContentSequence.Content[2] = CONTENT_NORMAL_Y;
    return 0;
}
