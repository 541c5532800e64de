using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZendaLio.Internal;

namespace ZendaLio
{
    // API methods
    public partial class BraveRio
    {
        /// <summary>
        /// Data Callback function handler.
        /// </summary>
        /// <param name="DataFormat">Data format of given data.</param>
        /// <param name="DataFrame">Scanning data captured from the device.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DataCallBackType(DataFormatType DataFormat, UnmanagedDataFrameStruct DataFrame);

        /// <summary>
        /// Device StateChange Callback function handler.
        /// </summary>
        /// <param name="DeviceState">Current device state.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DeviceStateChangeCallBackType(DeviceStateType DeviceState);

        /// <summary>
        /// HeadPack Callback function handler.
        /// </summary>
        /// <param name="HeadPack">HeadPack information of device.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void HeadPackCallBackType(HeadPackStructType HeadPack);


        /// <summary>
        /// Log Callback function handler.
        /// </summary>
        /// <param name="Log">Log string data.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LogCallBackType(string Log);

        /// <summary>
        /// Log Callback function handler.
        /// </summary>
        /// <param name="Log">Log string data.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void InternalLogCallBackType(IntPtr Log);

        /// <summary>
        /// Native library paths are relative. The existence check in DependencyCheck resolves them
        /// against the process's current directory, so the DLL must sit in an "x86" or "x64"
        /// subfolder there.
        /// </summary>
        private const string DLL_NAME_X86 = "x86/BraveRio_API.dll";
        private const string DLL_NAME_X64 = "x64/BraveRio_API.dll";
        /// <summary>
        /// Length limits shared with the native library's fixed-size string fields. Changing one
        /// without the native side shifts the struct layouts.
        /// </summary>
        private const int MP_PRODUCT_NAME_MAX_LEN = 32;
        private const int MP_PRODUCT_SERIAL_NUMBER_MAX_LEN = 32;
        /// <summary>
        /// Size of the buffer LocalLogCallBackHandler copies from each native log pointer, in
        /// bytes.
        /// </summary>
        private const int MPSIZECTORS_MAX_LOG_STRING_LEN = 256;
        private const int MPSIZECTORS_DEBUG_STATES_SIZE = 32;
        private static float MP_HDC_DOT_NET_VER = 2.442F;  // Version 2.4.4.2

        // Initialization
        #region "Initialization"
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetAPIVersion")]
        unsafe private extern static float GetAPIVersion_x86();

        /// <summary>
        /// Every native entry point is declared twice, once per bitness. Each private wrapper below
        /// picks one with Environment.Is64BitProcess, so only the matching DLL is ever loaded.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "GetAPIVersion")]
        unsafe private extern static float GetAPIVersion_x64();

        /// <summary>
        /// Returns the version reported by the native library. A missing or wrong-bitness DLL
        /// surfaces here as an exception on first call. DependencyCheck catches it.
        /// </summary>
        unsafe private static float GetAPIVersion()
        {
            // Branching on process bitness instead of OS bitness matters. A 32-bit process on
            // 64-bit Windows can only load the x86 DLL.
            if (Environment.Is64BitProcess)
            {
                return GetAPIVersion_x64();
            }
            else 
                return GetAPIVersion_x86();
            
        }

        /// <summary>
        /// Returns the wrapper's own compiled-in version, with no native call. This lets it be read
        /// even when the native DLL is absent.
        /// </summary>
        public unsafe static float GetSDKVersion()
        {
            return MP_HDC_DOT_NET_VER;
        }

        /// <summary>
        /// Runs before the native instance exists. It returns false, after showing a message box,
        /// if the DLL for this process's bitness is missing, cannot be called, or reports a
        /// different version. Because it uses MessageBox, it blocks until the user dismisses each
        /// dialog. A failed check can therefore raise two dialogs: the exception text, then the
        /// version-check text.
        /// </summary>
        unsafe private static bool DependencyCheck()
        {
            // Collects the missing file name for the dialog. Only one file can be missing, because
            // only the current bitness is checked.
            string lost_DLL_Name = "";
            bool Is64BitProcess = System.Environment.Is64BitProcess;
            // Only the DLL matching the current process is required. The other bitness's file may
            // be absent without failing the check.
            bool isCheckfailed = (Is64BitProcess && !System.IO.File.Exists(DLL_NAME_X64))
                                    || (!Is64BitProcess && !System.IO.File.Exists(DLL_NAME_X86)) ;
            float API_Ver = 0, DotNET_Ver;
            bool ExceptionCatched = false;

            // Two trailing spaces separate names in the dialog text. With one candidate, they just
            // pad the end.
            lost_DLL_Name += isCheckfailed ? (Is64BitProcess ? DLL_NAME_X64 : DLL_NAME_X86) + "  " : "";


            // Return before calling into the DLL. Calling GetAPIVersion with no file present would
            // throw, and the user would lose the clearer "cannot find" message.
            if (isCheckfailed)
            {
                MessageBox.Show("Cannot find following library file: \n\n" +
                    lost_DLL_Name + "\n\nPlease copy those file to current folder.",
                    "ZendaLio Dependency Check",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Read first, so both versions are available for the mismatch dialog below.
            DotNET_Ver = GetSDKVersion();

            // The first native call loads the DLL. Load failures, such as a missing dependency or
            // wrong bitness, appear as exceptions here rather than as a return value.
            try
            {
                API_Ver = GetAPIVersion();
            }
            catch (Exception ex)
            {
                // Record the failure instead of returning inside the catch. The follow-up dialog
                // below then runs in the same place for all load errors.
                ExceptionCatched = true;
                MessageBox.Show("Error：" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // API_Ver keeps its initial 0 when an exception was caught. Checking the flag first
            // stops that 0 from being reported as a version mismatch.
            if (ExceptionCatched)
            {
                MessageBox.Show("API version check failed, Please copy correct library file BraveRio_API.dll to current folder.",
                    "ZendaLio Dependency Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (API_Ver != DotNET_Ver)
            {
                // Exact float comparison. Versions encoded the same way, for example 2.442F,
                // compare equal. Any other encoding of the same release would not.
                MessageBox.Show("BraveRio_API.dll has a different version with ZendaLio.dll \n\n" +
                    "BraveRio_API.dll : V" + API_Ver.ToString() + "\n" +
                    "ZendaLio.dll : V" + DotNET_Ver.ToString() + "\n\n" +
                    "Please copy library file of same version to current folder."
                    ,"ZendaLio Dependency Check", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;

        }


        #endregion
    }

    // Instance Management
    public partial class BraveRio
    {
        /// <summary>
        /// Creates the native instance. The returned pointer is the handle every other native call
        /// needs, and it is stored in m_SizectorS_Instance.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Create")]
        unsafe private extern static IntPtr BraveRio_Create_x86(LogMediaType LogMedia, int BufferRate);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Create")]
        unsafe private extern static IntPtr BraveRio_Create_x64(LogMediaType LogMedia, int BufferRate);

        /// <summary>
        /// BufferRate defaults to 1 here and in the constructor. It is passed through unchanged.
        /// </summary>
        unsafe private static IntPtr BraveRio_Create(LogMediaType LogMedia, int BufferRate = 1)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_Create_x64(LogMedia, BufferRate);
            }
            else 
                return BraveRio_Create_x86(LogMedia, BufferRate);
            
        }
        /// <summary>
        /// Pointer to memory which store an SizectorS class instance of C library.
        /// </summary>
        public IntPtr m_SizectorS_Instance = IntPtr.Zero;
        /// <summary>
        /// BraveRio class constructor
        /// </summary>
        /// <param name="LogMedia">Media to print log. Can be LogMediaType.OFF, LogMediaType.DebugWin or DebugConsonle .</param>
        /// <param name="BufferRate">Data transmission rate of USB buffer.</param>
        /// <param name="EnableDependencyCheck"> Set to true to enable BraveRioAPI library dependency check. </param>
        /// <exception cref="System.IO.FileNotFoundException">Throws it when dependency check cannot find required dynamic linking library file.</exception>
        public BraveRio(LogMediaType LogMedia = LogMediaType.Off, int BufferRate = 1, bool EnableDependencyCheck = true)
        {
            // With the check disabled, the DLL is loaded lazily on BraveRio_Create. Any load failure
            // then surfaces as a raw interop exception instead of FileNotFoundException.
            if (EnableDependencyCheck)
            {
                // DependencyCheck has already shown its own dialog by the time this throws. The
                // exception carries no message of its own.
                if (DependencyCheck())
                    m_SizectorS_Instance = BraveRio_Create(LogMedia, BufferRate);
                else
                    throw new System.IO.FileNotFoundException();
            }
            else
                m_SizectorS_Instance = BraveRio_Create(LogMedia, BufferRate);
        }

        /// <summary>
        /// Frees the native instance created by BraveRio_Create. After this, the stored pointer must
        /// not be passed to any other native call.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Delete")]
        unsafe private extern static void BraveRio_Delete_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Delete")]
        unsafe private extern static void BraveRio_Delete_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for instance deletion. It is called only from the finalizer.
        /// </summary>
        unsafe private static void BraveRio_Delete(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_Delete_x64(pIMPHdc);
            }
            else
                BraveRio_Delete_x86(pIMPHdc);

        }
        /// <summary>
        /// BraveRio class destructor
        /// </summary>
        ~BraveRio()
        {
            // delete instances; none was created when the constructor threw
            if (m_SizectorS_Instance != IntPtr.Zero)
                BraveRio_Delete(m_SizectorS_Instance);

        }
    }

    // Callback function declarations
    public partial class BraveRio
    {
        /// <summary>
        /// These fields hold the delegates handed to native code. The marshaller's function pointer
        /// is only valid while its delegate is alive. Without these references, the GC could
        /// collect a delegate while the native side still calls it. Keep each field assigned for as
        /// long as its callback is registered.
        /// </summary>
        private DeviceStateChangeCallBackType m_DeviceStateChangeCallBackDg;
        /// <summary>
        /// The delegate actually registered for logging. It wraps LocalLogCallBackHandler, so it
        /// must stay referenced, not just m_LogCallBackDg.
        /// </summary>
        private InternalLogCallBackType m_InternalLogCallBackDg;
        private LogCallBackType m_LogCallBackDg;
        private DataCallBackType m_DataCallBackDg;
        private HeadPackCallBackType m_HeadPackCallBackDg;

        // Log CallBack
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetLogCallBack")]
        unsafe private extern static void BraveRio_SetLogCallBack_x86(IntPtr pIMPHdc, InternalLogCallBackType CallBackFn);

        /// <summary>
        /// The native log callback passes a raw pointer, declared as InternalLogCallBackType. The
        /// string is decoded in managed code by LocalLogCallBackHandler rather than by the
        /// marshaller.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetLogCallBack")]
        unsafe private extern static void BraveRio_SetLogCallBack_x64(IntPtr pIMPHdc, InternalLogCallBackType CallBackFn);

        /// <summary>
        /// Bitness dispatch for log callback registration. A null delegate is passed through as a
        /// null function pointer.
        /// </summary>
        unsafe private static void BraveRio_SetLogCallBack(IntPtr pIMPHdc, InternalLogCallBackType CallBackFn)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_SetLogCallBack_x64(pIMPHdc, CallBackFn);
            }
            else
                BraveRio_SetLogCallBack_x86(pIMPHdc, CallBackFn);
        }

        /// <summary>
        /// BraveRio class instance function, "SetLogCallBack" 
        /// set the Log callback function.
        /// If the log function is defined, it will be called whenever library needs to send logs.
        /// </summary>
        /// <param name="CallBackFn">Log callback function handler</param>
        public void SetLogCallBack(LogCallBackType CallBackFn)
        {
            // Stored before registration, so a log raised during the native call already sees the
            // new handler.
            m_LogCallBackDg = CallBackFn;

            // The public LogCallBackType is not registered directly. An internal IntPtr-based
            // handler is registered instead, so decoding uses a fixed buffer and Encoding.Default.
            if (CallBackFn != null)
            {
                // A new wrapper is created on every non-null call. Replacing the field releases
                // the previous wrapper only after the native side has been given the new one.
                m_InternalLogCallBackDg = new InternalLogCallBackType(LocalLogCallBackHandler);
                // The field, not a temporary, is passed so the registered delegate stays
                // reachable.
                BraveRio_SetLogCallBack(m_SizectorS_Instance, m_InternalLogCallBackDg);
            }
            else
                BraveRio_SetLogCallBack(m_SizectorS_Instance, null);
        }

        /// <summary>
        /// Called from native code with a pointer to the log text. Exactly
        /// MPSIZECTORS_MAX_LOG_STRING_LEN (256) bytes are read from it, whatever the string's
        /// length, so the native buffer must be at least that large.
        /// </summary>
        private void LocalLogCallBackHandler(IntPtr Log)
        {
            byte[] managedData = new byte[MPSIZECTORS_MAX_LOG_STRING_LEN];
            // Copies the fixed 256 bytes. The text is cut at the first NUL below.
            Marshal.Copy(Log, managedData, 0, managedData.Length);
            // Finds the terminator. For example, "Open OK\0..." gives nulPos 7, and only those 7
            // bytes are decoded.
            int nulPos = Array.IndexOf(managedData, (byte)0);
            // No terminator within 256 bytes: the whole buffer is decoded. Longer messages are
            // truncated.
            if (nulPos < 0) nulPos = managedData.Length;
            // Decoded with the system ANSI code page (Encoding.Default on .NET Framework). It is
            // not UTF-8, unlike the file name conversions below.
            string LogStr = Encoding.Default.GetString(managedData, 0, nulPos);

            // Checked again because the callback can be cleared between registration and a native
            // log call.
            if (m_LogCallBackDg != null)
                m_LogCallBackDg(LogStr);
        }

        // Device StateChange CallBack

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDeviceStateChangeCallBack")]
        unsafe private extern static void BraveRio_SetDeviceStateChangeCallBack_x86(IntPtr pIMPHdc, DeviceStateChangeCallBackType CallBackFn);

        /// <summary>
        /// The state-change callback is registered with the public delegate type as is. The native
        /// side passes DeviceStateType by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDeviceStateChangeCallBack")]
        unsafe private extern static void BraveRio_SetDeviceStateChangeCallBack_x64(IntPtr pIMPHdc, DeviceStateChangeCallBackType CallBackFn);

        /// <summary>
        /// Bitness dispatch for state-change callback registration.
        /// </summary>
        unsafe private static void BraveRio_SetDeviceStateChangeCallBack(IntPtr pIMPHdc, DeviceStateChangeCallBackType CallBackFn)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_SetDeviceStateChangeCallBack_x64(pIMPHdc, CallBackFn);
            }
            else
                BraveRio_SetDeviceStateChangeCallBack_x86(pIMPHdc, CallBackFn);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDeviceStateChangeCallBack"
        /// Set the Device State Change callback function.
        /// If the log function is defined, it will be called whenever library needs to send device state change message.
        /// </summary>
        /// <param name="CallBackFn">Device StateChange callback function handler</param>
        public void SetDeviceStateChangeCallBack(DeviceStateChangeCallBackType CallBackFn)
        {
            // Keeps the delegate referenced for as long as native code may call it. Without this,
            // the GC could collect the delegate after the caller drops it.
            m_DeviceStateChangeCallBackDg = CallBackFn;

            // A null CallBackFn is passed through, which unregisters at the native level.
            BraveRio_SetDeviceStateChangeCallBack(m_SizectorS_Instance, CallBackFn);
        }

        // Data CallBack

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDataCallBack")]
        unsafe private extern static void BraveRio_SetDataCallBack_x86(IntPtr pIMPHdc, DataCallBackType CallBackFn);

        /// <summary>
        /// The data callback receives UnmanagedDataFrameStruct by value. Any pointers inside it
        /// refer to native memory.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDataCallBack")]
        unsafe private extern static void BraveRio_SetDataCallBack_x64(IntPtr pIMPHdc, DataCallBackType CallBackFn);

        /// <summary>
        /// Bitness dispatch for data callback registration.
        /// </summary>
        unsafe private static void BraveRio_SetDataCallBack(IntPtr pIMPHdc, DataCallBackType CallBackFn)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_SetDataCallBack_x64(pIMPHdc, CallBackFn);
            }
            else
                BraveRio_SetDataCallBack_x86(pIMPHdc, CallBackFn);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDataCallBack"
        /// Set the Data callback function.
        /// If the log function is defined, it will be called whenever library needs to send captured data.
        /// </summary>
        /// <param name="CallBackFn">Data callback function handler</param>
        public void SetDataCallBack(DataCallBackType CallBackFn)
        {
            // set the callback function and related data type.
            m_DataCallBackDg = CallBackFn;

            // Registered after the field is set, so the delegate is already rooted when native
            // code can first call it.
            BraveRio_SetDataCallBack(m_SizectorS_Instance, CallBackFn);

        }

        //HeadPack CallBack

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetHeadPackCallBack")]
        unsafe private extern static void BraveRio_SetHeadPackCallBack_x86(IntPtr pIMPHdc, HeadPackCallBackType CallBackFn);

        /// <summary>
        /// HeadPack callback entry point for 64-bit processes. The managed method name differs from
        /// the x86 one, but both bind to the same native export through EntryPoint.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetHeadPackCallBack")]
        unsafe private extern static void BraveRio_SetHeadPackCallBackk_x64(IntPtr pIMPHdc, HeadPackCallBackType CallBackFn);

        /// <summary>
        /// Bitness dispatch for HeadPack callback registration.
        /// </summary>
        unsafe private static void BraveRio_SetHeadPackCallBack(IntPtr pIMPHdc, HeadPackCallBackType CallBackFn)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_SetHeadPackCallBackk_x64(pIMPHdc, CallBackFn);
            }
            else
                BraveRio_SetHeadPackCallBack_x86(pIMPHdc, CallBackFn);
        }

        /// <summary>
        /// BraveRio class instance function, "SetHeadPackCallBack"
        /// Set the HeadPack callback function.
        /// If the log function is defined, it will be called whenever library needs to send HeadPack information.
        /// </summary>
        /// <param name="CallBackFn">HeadPack callback function handler</param>
        public void SetHeadPackCallBack(HeadPackCallBackType CallBackFn)
        {
            // set the callback function and related data type.
            m_HeadPackCallBackDg = CallBackFn;

            // As with the other callbacks, m_HeadPackCallBackDg keeps this delegate alive while
            // native code holds its pointer.
            BraveRio_SetHeadPackCallBack(m_SizectorS_Instance, CallBackFn);

        }
    }

    // Device Management
    public partial class BraveRio
    {
        /// <summary>
        /// Native boolean results are returned as a byte: nonzero means success. The public
        /// wrappers convert with != 0, not == 1.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_UpdateDeviceList")]
        unsafe private extern static byte BraveRio_UpdateDeviceList_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_UpdateDeviceList")]
        unsafe private extern static byte BraveRio_UpdateDeviceList_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch. It returns the raw native byte result.
        /// </summary>
        unsafe private static byte BraveRio_UpdateDeviceList(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_UpdateDeviceList_x64(pIMPHdc);
            }
            else 
                return BraveRio_UpdateDeviceList_x86(pIMPHdc);

        }

        /// <summary>
        /// BraveRio class instance function, "UpdateDeviceList"
        /// Scan and update device list of current process.  
        /// </summary>
        /// <returns> 
        /// True if update device list successfully. 
        /// </returns>
        public bool UpdateDeviceList()
        {
            // The device list must be refreshed here before GetDeviceCount and GetDeviceInfo
            // reflect newly attached devices.
            return (BraveRio_UpdateDeviceList(m_SizectorS_Instance) != 0);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeviceCount")]
        unsafe private extern static int BraveRio_GetDeviceCount_x86(IntPtr pIMPHdc);

        /// <summary>
        /// Device count of the list built by the last UpdateDeviceList call.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeviceCount")]
        unsafe private extern static int BraveRio_GetDeviceCount_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for the device count.
        /// </summary>
        unsafe private static int BraveRio_GetDeviceCount(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeviceCount_x64(pIMPHdc);
            }
            else 
                return BraveRio_GetDeviceCount_x86(pIMPHdc);

        }

        /// <summary>
        /// BraveRio class instance function, "GetDeviceCount"
        /// Get current device count in BraveRio object.  
        /// </summary>
        /// <returns> 
        /// Return device count of current process if update device list successfully. 
        /// </returns>
        public int GetDeviceCount()
        {
            // Indices valid for GetDeviceInfo are 0 to count-1. For example, a count of 2 allows
            // indices 0 and 1.
            return BraveRio_GetDeviceCount(m_SizectorS_Instance);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeviceInfo")]
        unsafe private extern static void BraveRio_GetDeviceInfo_x86(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo, int Index);

        /// <summary>
        /// The struct is filled by native code through an out parameter. There is no success flag.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeviceInfo")]
        unsafe private extern static void BraveRio_GetDeviceInfo_x64(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo, int Index);

        /// <summary>
        /// Bitness dispatch for per-index device info.
        /// </summary>
        unsafe private static void BraveRio_GetDeviceInfo(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo, int Index)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_GetDeviceInfo_x64(pIMPHdc, out pDeviceInfo, Index);
            }
            else 
                BraveRio_GetDeviceInfo_x86(pIMPHdc, out pDeviceInfo, Index);
        }

        /// <summary>
        /// BraveRio class instance function, "GetDeviceInfo"
        /// Get device info of given index in current process. 
        /// </summary>
        /// <param name="Index"> 
        /// Target device media index
        /// </param>
        /// <returns> 
        /// Return a DeviceInfoStructType structure which contains given device information.
        /// </returns>
        public DeviceInfoStructType GetDeviceInfo(int Index)
        {
            // No return code is checked. For an index outside the list, the content of tmp is
            // whatever native code leaves there.
            DeviceInfoStructType tmp;
            // Index is forwarded unchecked. Range validation, if any, is on the native side.
            BraveRio_GetDeviceInfo(m_SizectorS_Instance, out tmp, Index);
            return tmp;
        }


        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCurrentDeviceInfo")]
        unsafe private extern static void BraveRio_GetCurrentDeviceInfo_x86(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo);

        /// <summary>
        /// Info of the device currently opened by this instance. There is no success flag, as with
        /// BraveRio_GetDeviceInfo.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetCurrentDeviceInfo")]
        unsafe private extern static void BraveRio_GetCurrentDeviceInfo_x64(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo);

        /// <summary>
        /// Bitness dispatch for current-device info.
        /// </summary>
        unsafe private static void BraveRio_GetCurrentDeviceInfo(IntPtr pIMPHdc, out DeviceInfoStructType pDeviceInfo)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_GetCurrentDeviceInfo_x64(pIMPHdc, out pDeviceInfo);
            }
            else 
                BraveRio_GetCurrentDeviceInfo_x86(pIMPHdc, out pDeviceInfo);
        }

        /// <summary>
        /// BraveRio class instance property, "CurrentDeviceInfo"
        /// Get current device information of opened device.
        /// </summary>
        /// (Get method)
        /// <returns>
        /// Return a DeviceInfoStructType structure which contains current device information, else return a null structure.
        /// </returns>
        public DeviceInfoStructType CurrentDeviceInfo
        {
            // Each read calls native code, so the value reflects the device at the moment of
            // access, not a cached copy.
            get{
                DeviceInfoStructType CurrentInfo;
                BraveRio_GetCurrentDeviceInfo(m_SizectorS_Instance, out CurrentInfo);
                return CurrentInfo;
            }
        }

        /// <summary>
        /// The managed bool is marshalled with default bool rules for this parameter.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetAutoReconnect")]
        unsafe private extern static void BraveRio_SetAutoReconnect_x86(IntPtr pIMPHdc, bool AutoReconnect);

        /// <summary>
        /// Auto-reconnect switch for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetAutoReconnect")]
        unsafe private extern static void BraveRio_SetAutoReconnect_x64(IntPtr pIMPHdc, bool AutoReconnect);

        /// <summary>
        /// Bitness dispatch. No result is returned to callers.
        /// </summary>
        unsafe private static void BraveRio_SetAutoReconnect(IntPtr pIMPHdc, bool AutoReconnect)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_SetAutoReconnect_x64(pIMPHdc, AutoReconnect);
            }
            else 
                BraveRio_SetAutoReconnect_x86(pIMPHdc, AutoReconnect);
        }

        /// <summary>
        /// BraveRio class instance function, "SetAutoReconnect"
        /// Set auto reconnect function to on or off.
        /// </summary>
        /// <param name="AutoReconnect"> 
        /// True if auto reconnect is on, else false.   
        /// </param>
        public void SetAutoReconnect(bool AutoReconnect)
        {
            // There is no success value, so callers cannot tell whether the setting took effect.
            BraveRio_SetAutoReconnect(m_SizectorS_Instance, AutoReconnect);
        }

        /// <summary>
        /// The native enum return is mapped directly onto DeviceStateType, so the enum values must
        /// match the native ones.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeviceState")]
        unsafe private extern static DeviceStateType BraveRio_GetDeviceState_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeviceState")]
        unsafe private extern static DeviceStateType BraveRio_GetDeviceState_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for the device state query.
        /// </summary>
        unsafe private static DeviceStateType BraveRio_GetDeviceState(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeviceState_x64(pIMPHdc);
            }
            else 
                return BraveRio_GetDeviceState_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance property, "DeviceState"
        /// Get the current device state.
        /// </summary>
        /// (Get method)
        /// <returns> 
        /// A value of DeviceStateType describe the current device state.   
        /// </returns>
        public DeviceStateType DeviceState
        {
            // This is queried live on every access. The state-change callback is the push
            // alternative.
            get
            {
                return BraveRio_GetDeviceState(m_SizectorS_Instance);
            }
        }
    }

    // Device Image and Control 
    public partial class BraveRio
    {
        /// <summary>
        /// The device info struct is passed by value, typically one obtained from GetDeviceInfo.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Open")]
        unsafe private extern static byte BraveRio_Open_x86(IntPtr pIMPHdc, DeviceInfoStructType DeviceInfo);

        /// <summary>
        /// Opens by serial number. The string is marshalled as a NUL-terminated ANSI string
        /// (LPStr).
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Open_SN")]
        unsafe private extern static byte BraveRio_Open_SN_x86(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPStr)]string sn);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Open")]
        unsafe private extern static byte BraveRio_Open_x64(IntPtr pIMPHdc, DeviceInfoStructType DeviceInfo);

        /// <summary>
        /// 64-bit serial-number open. It uses the same LPStr marshalling as the x86 declaration.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Open_SN")]
        unsafe private extern static byte BraveRio_Open_SN_x64(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPStr)]string sn);

        /// <summary>
        /// Overload taking a device info struct.
        /// </summary>
        unsafe private static byte BraveRio_Open(IntPtr pIMPHdc, DeviceInfoStructType DeviceInfo)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_Open_x64(pIMPHdc, DeviceInfo); 
            }
            else 
                return BraveRio_Open_x86(pIMPHdc, DeviceInfo);
        }

        /// <summary>
        /// Overload taking a serial number string. The overload is chosen at compile time by the
        /// argument type.
        /// </summary>
        unsafe private static byte BraveRio_Open(IntPtr pIMPHdc, string sn)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_Open_SN_x64(pIMPHdc, sn);
            }
            else
                return BraveRio_Open_SN_x86(pIMPHdc, sn);
        }

        /// <summary>
        /// BraveRio class instance function, "Open"
        /// Open the given device.
        /// </summary>
        /// <param name="DeviceInfo"> 
        /// Information of the scanner you want to open.   
        /// </param>
        /// <returns> 
        /// True if success, else false.   
        /// </returns>
        public bool Open(DeviceInfoStructType DeviceInfo)
        {
            // Nonzero native result means the device opened.
            return (BraveRio_Open(m_SizectorS_Instance, DeviceInfo) != 0);
        }

        /// <summary>
        /// Opens the device whose serial number matches sn. This returns false rather than throwing
        /// when no device opens.
        /// </summary>
        public bool Open(string sn)
        {
            return (BraveRio_Open(m_SizectorS_Instance, sn) != 0);
        }

        /// <summary>
        /// Reconnect, PhyReconnect, PhyReset, CoreHardReset and CoreSoftReset below all share one
        /// form: one native call on the instance and a byte result, where nonzero means success.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Reconnect")]
        unsafe private extern static byte BraveRio_Reconnect_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Reconnect")]
        unsafe private extern static byte BraveRio_Reconnect_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for reconnect.
        /// </summary>
        unsafe private static byte BraveRio_Reconnect(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_Reconnect_x64(pIMPHdc);
            }
            else 
                return BraveRio_Reconnect_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "Reconnect"
        /// Restart connection of a device.
        /// </summary>
        /// <returns> 
        /// True if success, else false.   
        /// </returns>
        public bool Reconnect()
        {
            // Restarts the connection of the device already opened by this instance.
            return (BraveRio_Reconnect(m_SizectorS_Instance) != 0);
        }

        /// <summary>
        /// Close has no result value, unlike Open.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Close")]
        unsafe private extern static void BraveRio_Close_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Close")]
        unsafe private extern static void BraveRio_Close_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for close.
        /// </summary>
        unsafe private static void BraveRio_Close(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                BraveRio_Close_x64(pIMPHdc);
            }
            else BraveRio_Close_x86(pIMPHdc);
        }

        /// <summary>
        /// Closes the device but keeps the native instance. Open may be called again on the same
        /// object.
        /// </summary>
        public void Close()
        {
            BraveRio_Close(m_SizectorS_Instance);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_PhyReconnect")]
        unsafe private extern static byte BraveRio_PhyReconnect_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_PhyReconnect")]
        unsafe private extern static byte BraveRio_PhyReconnect_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for physical reconnect.
        /// </summary>
        unsafe private static byte BraveRio_PhyReconnect(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_PhyReconnect_x64(pIMPHdc);
            }
            else 
                return BraveRio_PhyReconnect_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "PhyReconnect"
        /// Physically restart connection.
        /// </summary>
        /// <returns> 
        /// True if success, else false.   
        /// </returns>
        public bool PhyRecconect()
        {
            // Returns the native result as a bool. Failure is not turned into an exception here.
            return (BraveRio_PhyReconnect(m_SizectorS_Instance) != 0);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_PhyReset")]
        unsafe private extern static byte BraveRio_PhyReset_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_PhyReset")]
        unsafe private extern static byte BraveRio_PhyReset_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for physical reset.
        /// </summary>
        unsafe private static byte BraveRio_PhyReset(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_PhyReset_x64(pIMPHdc);
            }
            else 
                return BraveRio_PhyReset_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "PhyReset"
        /// Reset the physical device. 
        /// </summary>
        /// <returns> 
        /// True if success, else false.   
        /// </returns>
        public bool PhyReset()
        {
            // Same result convention: nonzero is true.
            return (BraveRio_PhyReset(m_SizectorS_Instance) != 0);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_CoreHardReset")]
        unsafe private extern static byte BraveRio_CoreHardReset_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_CoreHardReset")]
        unsafe private extern static byte BraveRio_CoreHardReset_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for core hard reset.
        /// </summary>
        unsafe private static byte BraveRio_CoreHardReset(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_CoreHardReset_x64(pIMPHdc);
            }
            else 
                return BraveRio_CoreHardReset_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "CoreHardReset"
        /// Reset the device core hardware. 
        /// </summary>
        /// <returns> 
        /// True if hardware reset successfully, else false. 
        /// </returns>
        public bool CoreHardReset()
        {
            // Nonzero native result means the hard reset reported success.
            return (BraveRio_CoreHardReset(m_SizectorS_Instance) != 0);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_CoreSoftReset")]
        unsafe private extern static byte BraveRio_CoreSoftReset_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_CoreSoftReset")]
        unsafe private extern static byte BraveRio_CoreSoftReset_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for core soft reset.
        /// </summary>
        unsafe private static byte BraveRio_CoreSoftReset(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_CoreSoftReset_x64(pIMPHdc);
            }
            else 
                return BraveRio_CoreSoftReset_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "CoreSoftReset"
        /// Soft Reset the device core hardware. 
        /// </summary>
        /// <returns> 
        /// True if success, else false.   
        /// </returns>
        public bool CoreSoftReset()
        {
            // Nonzero native result means the soft reset reported success.
            return (BraveRio_CoreSoftReset(m_SizectorS_Instance) != 0);
        }

        /// <summary>
        /// Version comes back through an out float. The byte return tells whether the read
        /// succeeded.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhyFWVersion")]
        unsafe private extern static byte BraveRio_GetPhyFWVersion_x86(IntPtr pIMPHdc, out float PhyFWVersion);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhyFWVersion")]
        unsafe private extern static byte BraveRio_GetPhyFWVersion_x64(IntPtr pIMPHdc, out float PhyFWVersion);

        /// <summary>
        /// Bitness dispatch for the firmware version read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhyFWVersion(IntPtr pIMPHdc, out float PhyFWVersion)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhyFWVersion_x64(pIMPHdc, out PhyFWVersion);
            }
            else 
                return BraveRio_GetPhyFWVersion_x86(pIMPHdc, out PhyFWVersion);
        }

        /// <summary>
        /// BraveRio class instance function, "GetPhyFWVersion"
        /// Get the physical firmware version of current device.
        /// </summary>
        /// <returns> 
        /// Firmware Version. Example : 3.2000
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        public float GetPhyFWVersion()
        {
            // On failure fwVer is never returned, because of the throw below. Callers therefore
            // never see a half-filled value.
            float fwVer;
            bool success = (BraveRio_GetPhyFWVersion(m_SizectorS_Instance, out fwVer) != 0);

            // Failure is reported by exception here, unlike Open or Reconnect, which return false.
            if (!success)
                throw new System.IO.IOException("Communication Read Failed");

            return fwVer;
        }


        /// <summary>
        /// Instance ID is read as an unsigned 32-bit value.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhyInstanceID")]
        unsafe private extern static byte BraveRio_GetPhyInstanceID_x86(IntPtr pIMPHdc, out uint InstanceID);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhyInstanceID")]
        unsafe private extern static byte BraveRio_GetPhyInstanceID_x64(IntPtr pIMPHdc, out uint InstanceID);

        /// <summary>
        /// Bitness dispatch for the instance ID read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhyInstanceID(IntPtr pIMPHdc, out uint InstanceID)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhyInstanceID_x64(pIMPHdc, out InstanceID);
            }
            else 
                return BraveRio_GetPhyInstanceID_x86(pIMPHdc, out InstanceID);
        }

        /// <summary>
        /// BraveRio class instance function, "GetPhyInstanceID"
        /// Get the physical instance ID of current device.
        /// </summary>
        /// <returns> 
        /// Instance ID.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        public uint GetPhyInstanceID()
        {
            uint InstanceID;
            // Same read-or-throw pattern as GetPhyFWVersion.
            bool success = (BraveRio_GetPhyInstanceID(m_SizectorS_Instance, out InstanceID) != 0);

            if (!success)
                throw new System.IO.IOException("Communication Read Failed");

            return InstanceID;
        }

        /// <summary>
        /// Fires one software trigger. Whether it is accepted depends on the current trigger
        /// source.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_FireSoftwareTrigger")]
        unsafe private extern static byte BraveRio_FireSoftwareTrigger_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_FireSoftwareTrigger")]
        unsafe private extern static byte BraveRio_FireSoftwareTrigger_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for the software trigger.
        /// </summary>
        unsafe private static byte BraveRio_FireSoftwareTrigger(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_FireSoftwareTrigger_x64(pIMPHdc);
            }
            else 
                return BraveRio_FireSoftwareTrigger_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "FireSoftwareTrigger"
        /// Force to fire a software trigger in current trigger mode.
        /// </summary>
        /// <returns> 
        /// True if data acquired succesffully, else false.
        /// </returns>
        public bool FireSoftwareTrigger()
        {
            // Returns false instead of throwing when the native call reports failure.
            return (BraveRio_FireSoftwareTrigger(m_SizectorS_Instance) != 0);
        }


        /// <summary>
        /// Capture call. Both out values are written by native code, and TimeOutMS bounds the wait
        /// in milliseconds.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Snap")]
        unsafe private extern static byte BraveRio_Snap_x86(IntPtr pIMPHdc, bool SoftwareTrigger, out DataFormatType DataFormat, out UnmanagedDataFrameStruct Data, UInt32 TimeOutMS);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_Snap")]
        unsafe private extern static byte BraveRio_Snap_x64(IntPtr pIMPHdc, bool SoftwareTrigger, out DataFormatType DataFormat, out UnmanagedDataFrameStruct Data, UInt32 TimeOutMS);

        /// <summary>
        /// Bitness dispatch for Snap. Both outs are forwarded directly, with no copying here.
        /// </summary>
        unsafe private static byte BraveRio_Snap(IntPtr pIMPHdc, bool SoftwareTrigger, out DataFormatType DataFormat, out UnmanagedDataFrameStruct Data, UInt32 TimeOutMS)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_Snap_x64(pIMPHdc, SoftwareTrigger, out DataFormat, out Data, TimeOutMS);
            }
            else 
                return BraveRio_Snap_x86(pIMPHdc, SoftwareTrigger, out DataFormat, out Data, TimeOutMS);
        }

        /// <summary>
        /// BraveRio class instance function, "Snap", Capturve a image package from device.
        /// </summary>
        /// <param name="SoftwareTrigger">
        /// Set to true to fire a software trigger, else false.
        /// </param>
        /// <param name="DataFormat">
        /// Output data format of given image. Consult DataFormatType for details.
        /// </param>
        /// <param name="Data">
        /// Output UnmanagedDataFrameStruct containing unmanaged section pointers.
        /// </param>
        /// <param name="TimeOutMS">
        /// Time to wait for acquire data until time out (millisecond)
        /// </param>
        /// <returns> 
        /// True if data acquired successfully, else false.
        /// </returns>
        public bool SnapUnmanaged(bool SoftwareTrigger, ref DataFormatType DataFormat, ref UnmanagedDataFrameStruct Data, UInt32 TimeOutMS)
        {
            // DataFormat and Data are only meaningful when this is true. The frame's section
            // pointers refer to native memory, and nothing here copies them into managed arrays.
            bool success = (BraveRio_Snap(m_SizectorS_Instance, SoftwareTrigger, out DataFormat, out Data, TimeOutMS) != 0);
            return success;
        }

        /// <summary>
        /// Stores the current settings as the device default. The device decides whether this is
        /// supported, and unsupported devices report failure through the byte result.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SaveSettingsAsDefault")]
        unsafe private extern static byte BraveRio_SaveSettingsAsDefault_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SaveSettingsAsDefault")]
        unsafe private extern static byte BraveRio_SaveSettingsAsDefault_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for save-as-default.
        /// </summary>
        unsafe private static byte BraveRio_SaveSettingsAsDefault(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SaveSettingsAsDefault_x64(pIMPHdc);
            }
            else 
                return BraveRio_SaveSettingsAsDefault_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "SaveSettingsAsDefault",
        /// Save current settings in device as default setting.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns> 
        /// True if save settings successfully, else false.
        /// </returns>
        public bool SaveSettingsAsDefault()
        {
            // Failure returns false rather than throwing.
            return (BraveRio_SaveSettingsAsDefault(m_SizectorS_Instance) != 0);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_LoadDefaultSettings")]
        unsafe private extern static byte BraveRio_LoadDefaultSettings_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_LoadDefaultSettings")]
        unsafe private extern static byte BraveRio_LoadDefaultSettings_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Bitness dispatch for load-defaults.
        /// </summary>
        unsafe private static byte BraveRio_LoadDefaultSettings(IntPtr pIMPHdc)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_LoadDefaultSettings_x64(pIMPHdc);
            }
            else 
                return BraveRio_LoadDefaultSettings_x86(pIMPHdc);
        }

        /// <summary>
        /// BraveRio class instance function, "LoadDefaultSettings"
        /// Load default settings of current device.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns> 
        /// True if loaded default settings successfully, else false.
        /// </returns>
        public bool LoadDefaultSettings()
        {
            // Failure returns false rather than throwing.
            return (BraveRio_LoadDefaultSettings(m_SizectorS_Instance) != 0);
        }


        /// <summary>
        /// Data tag is a 16-bit value, both read and written as UInt16.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDataTag")]
        unsafe private extern static byte BraveRio_GetDataTag_x86(IntPtr pIMPHdc, out UInt16 DataTag);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDataTag")]
        unsafe private extern static byte BraveRio_GetDataTag_x64(IntPtr pIMPHdc, out UInt16 DataTag);

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDataTag")]
        unsafe private extern static byte BraveRio_SetDataTag_x86(IntPtr pIMPHdc, UInt16 DataTag);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDataTag")]
        unsafe private extern static byte BraveRio_SetDataTag_x64(IntPtr pIMPHdc, UInt16 DataTag);

        /// <summary>
        /// Bitness dispatch for the data tag read.
        /// </summary>
        unsafe private static byte BraveRio_GetDataTag(IntPtr pIMPHdc, out UInt16 DataTag)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDataTag_x64(pIMPHdc, out DataTag);
            }
            else 
                return BraveRio_GetDataTag_x86(pIMPHdc, out DataTag);
        }

        /// <summary>
        /// Bitness dispatch for the data tag write.
        /// </summary>
        unsafe private static byte BraveRio_SetDataTag(IntPtr pIMPHdc, UInt16 DataTag)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetDataTag_x64(pIMPHdc, DataTag);
            }
            else 
                return BraveRio_SetDataTag_x86(pIMPHdc, DataTag);
        }

        /// <summary>
        /// BraveRio class instance property, "DataTag"
        /// Set / Get the data tag of current device. 
        /// Data tag helps to identify the captured junk data in hardware level.
        /// Note that data tag only valid during normal scan mode. 
        /// </summary>
        public UInt16 DataTag
        {
            // All device property getters in this file follow one pattern. Each calls native code,
            // throws IOException "Communication Read Failed" on a zero result, and otherwise
            // returns the out value. Nothing is cached.
            get
            {
                UInt16 Tag;
                bool success = (BraveRio_GetDataTag(m_SizectorS_Instance, out Tag) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return Tag;
            }

            // All device property setters here follow the matching pattern: they throw IOException
            // "Communication Write Failed" on a zero result. A failed write therefore leaves no
            // partial success signal.
            set
            {
                bool success = (BraveRio_SetDataTag(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "SaveDeviceSettingsToFile".
        /// Save device setting to a binary file.
        /// </summary>
        /// <param name="fileName"> 
        /// Name for given file.
        /// </param>
        /// <exception cref="System.IO.IOException">File system exception</exception>
        public bool SaveDeviceSettingsToFile(string fileName)
        {
            // Throws on failure, so the returned value is only ever true.
            bool success = false;

            // The file name is converted to UTF-8 bytes in BraveRio_SaveDeviceSettingsToFile before
            // reaching native code.
            success = (BraveRio_SaveDeviceSettingsToFile(m_SizectorS_Instance, fileName) != 0);

            if (!success)
                throw new System.IO.IOException("Communication Read Failed");
            return success;
        }

        /// <summary>
        /// BraveRio class instance function, "LoadDeviceSettingsFromFile".
        /// Load device setting from a previously created binary file.
        /// </summary>
        /// <param name="fileName"> 
        /// Name for given file.
        /// </param>
        /// <exception cref="System.IO.IOException">File system exception</exception>
        public bool LoadDeviceSettingsFromFile(string fileName)
        {
            // Same contract as SaveDeviceSettingsToFile: it returns true or throws.
            bool success = false;
            // The file name goes through the same UTF-8 byte conversion.
            success = (BraveRio_LoadDeviceSettingsFromFile(m_SizectorS_Instance, fileName) != 0);

            if (!success)
                throw new System.IO.IOException("Communication Read Failed");
            return success;
        }

        /// <summary>
        /// The file name is passed as a raw byte array, not as a marshalled string. The native side
        /// receives exactly the bytes built by the caller of this declaration.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_LoadDeviceSettingsFromFile")]
        unsafe private extern static byte BraveRio_LoadDeviceSettingsFromFile_x86(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPArray)] byte[] fileName);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_LoadDeviceSettingsFromFile")]
        unsafe private extern static byte BraveRio_LoadDeviceSettingsFromFile_x64(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPArray)] byte[] fileName);

        /// <summary>
        /// Encodes the path as UTF-8, so non-ANSI characters in the path survive.
        /// A terminating zero byte is appended, so the native side finds the end of the name; an
        /// empty name gives the single byte 00.
        /// </summary>
        unsafe private static byte BraveRio_LoadDeviceSettingsFromFile(IntPtr pIMPHdc, string fileName)
        {
            // For example, "a.bin" gives the 6 bytes 61 2E 62 69 6E 00.
            byte[] data = Encoding.UTF8.GetBytes(fileName + "\0");

            if (Environment.Is64BitProcess)
                return BraveRio_LoadDeviceSettingsFromFile_x64(pIMPHdc, data);
            else
                return BraveRio_LoadDeviceSettingsFromFile_x86(pIMPHdc, data);
        }

        /// <summary>
        /// Same byte-array convention as the load entry point above.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SaveDeviceSettingsToFile")]
        unsafe private extern static byte BraveRio_SaveDeviceSettingsToFile_x86(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPArray)] byte[] fileName);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SaveDeviceSettingsToFile")]
        unsafe private extern static byte BraveRio_SaveDeviceSettingsToFile_x64(IntPtr pIMPHdc, [MarshalAs(UnmanagedType.LPArray)] byte[] fileName);

        /// <summary>
        /// UTF-8 path conversion for saving, matching the load path, so a file saved here can be
        /// loaded with the same name string.
        /// </summary>
        unsafe private static byte BraveRio_SaveDeviceSettingsToFile(IntPtr pIMPHdc, string fileName)
        {
            byte[] data = Encoding.UTF8.GetBytes(fileName + "\0");

            if (Environment.Is64BitProcess)
                return BraveRio_SaveDeviceSettingsToFile_x64(pIMPHdc, data);
            else
                return BraveRio_SaveDeviceSettingsToFile_x86(pIMPHdc, data);
        }

        /// <summary>
        /// BraveRio class instance function, "SaveSettingsToFile"
        /// Save settings and calibration file structure to a binary file.
        /// </summary>
        /// <param name="fileName"> 
        /// Name for given file.
        /// </param>
        /// <param name="Settings"> 
        /// A SettingsStructType information holder，which contains device Settings.
        /// </param>
        /// <param name="G3Settings"> 
        /// A CalibrationStructType information holder，which contains device calibration information.
        /// </param>
        /// <exception cref="System.IO.IOException">file system exception</exception>
        public bool SaveSettingsToFile(string fileName, SettingsStructType Settings, CalibrationStructType G3Settings)
        {
            // Returns true or throws. The Settings and G3Settings structs are passed by value, as
            // the caller's copies.
            bool success = false;

            // The file name reaches this entry point as a default-marshalled string, not as UTF-8
            // bytes like the device-settings file calls.
            success = (BraveRio_SaveSettingsToFile(m_SizectorS_Instance, fileName, Settings, G3Settings) != 0);

            if (!success)
                throw new System.IO.IOException("Save Failed");
            return success;
        }

        /// <summary>
        /// BraveRio class instance function, "LoadSettingsFromFile"
        /// Load settings and calibration file structure from a previously created binary file.
        /// </summary>
        /// <param name="fileName"> 
        /// Name for given file.
        /// </param>
        /// <param name="Settings"> 
        /// A SettingsStructType information holder，which wished to restore the device Settings to.
        /// </param>
        /// <param name="G3Settings"> 
        /// A CalibrationStructType information holder，which wished to restore device calibration information to.
        /// </param>
        /// <exception cref="System.IO.IOException">File system exception</exception>
        public bool LoadSettingsFromFile(string fileName, out SettingsStructType Settings, out CalibrationStructType G3Settings)
        {
            // Both out structs are assigned by native code even when the call fails. The exception
            // below is what signals that their content is not usable.
            bool success = false;
            // Default string marshalling for the file name, as in SaveSettingsToFile.
            success = (BraveRio_LoadSettingsFromFile(m_SizectorS_Instance, fileName, out Settings, out G3Settings) != 0);

            if (!success)
                throw new System.IO.IOException("Load Failed");
            return success;
        }


        /// <summary>
        /// The string parameter has no MarshalAs, so the platform default for DllImport strings
        /// applies.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_LoadSettingsFromFile")]
        unsafe private extern static byte BraveRio_LoadSettingsFromFile_x86(IntPtr pIMPHdc, String fileName, out SettingsStructType Settings, out CalibrationStructType G3Settings);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_LoadSettingsFromFile")]
        unsafe private extern static byte BraveRio_LoadSettingsFromFile_x64(IntPtr pIMPHdc, String fileName, out SettingsStructType Settings, out CalibrationStructType G3Settings);

        /// <summary>
        /// Bitness dispatch for loading settings and calibration from file.
        /// </summary>
        unsafe private static byte BraveRio_LoadSettingsFromFile(IntPtr pIMPHdc, String fileName, out SettingsStructType Settings, out CalibrationStructType G3Settings)
        {
            if (Environment.Is64BitProcess)
                return BraveRio_LoadSettingsFromFile_x64(pIMPHdc, fileName, out Settings, out G3Settings);
            else
                return BraveRio_LoadSettingsFromFile_x86(pIMPHdc, fileName, out Settings, out G3Settings);
        }

        /// <summary>
        /// Settings and calibration are passed by value into the native save.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SaveSettingsToFile")]
        unsafe private extern static byte BraveRio_SaveSettingsToFile_x86(IntPtr pIMPHdc, String fileName, SettingsStructType Settings, CalibrationStructType G3Settings);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SaveSettingsToFile")]
        unsafe private extern static byte BraveRio_SaveSettingsToFile_x64(IntPtr pIMPHdc, String fileName, SettingsStructType Settings, CalibrationStructType G3Settings);

        /// <summary>
        /// Bitness dispatch for saving settings and calibration to file.
        /// </summary>
        unsafe private static byte BraveRio_SaveSettingsToFile(IntPtr pIMPHdc, String fileName, SettingsStructType Settings, CalibrationStructType G3Settings)
        {
            if (Environment.Is64BitProcess)
                return BraveRio_SaveSettingsToFile_x64(pIMPHdc, fileName, Settings, G3Settings);
            else
                return BraveRio_SaveSettingsToFile_x86(pIMPHdc, fileName, Settings, G3Settings);
        }

        /// <summary>
        /// BraveRio class instance function, "GetHoldState"
        /// Get the hold state of current device. Property HoldState hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetHoldState")]
        unsafe private extern static byte BraveRio_GetHoldState_x86(IntPtr pIMPHdc, out byte HoldState);

        /// <summary>
        /// Hold state is a single byte. Its values are interpreted by the device.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetHoldState")]
        unsafe private extern static byte BraveRio_GetHoldState_x64(IntPtr pIMPHdc, out byte HoldState);

        /// <summary>
        /// Bitness dispatch for the hold state read.
        /// </summary>
        unsafe private static byte BraveRio_GetHoldState(IntPtr pIMPHdc, out byte HoldState)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetHoldState_x64(pIMPHdc, out HoldState);
            }
            else 
                return BraveRio_GetHoldState_x86(pIMPHdc, out HoldState);
        }

        /// <summary>
        /// BraveRio class instance function, "SetHoldState"
        /// Set the hold state of current device. Property HoldState hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetHoldState")]
        unsafe private extern static byte BraveRio_SetHoldState_x86(IntPtr pIMPHdc, byte HoldState);

        /// <summary>
        /// Hold state write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetHoldState")]
        unsafe private extern static byte BraveRio_SetHoldState_x64(IntPtr pIMPHdc, byte HoldState);

        /// <summary>
        /// Bitness dispatch for the hold state write.
        /// </summary>
        unsafe private static byte BraveRio_SetHoldState(IntPtr pIMPHdc, byte HoldState)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetHoldState_x64(pIMPHdc, HoldState);
            }
            else 
                return BraveRio_SetHoldState_x86(pIMPHdc, HoldState);
        }

        /// <summary>
        /// BraveRio class instance property, "HoldState"
        /// Set / Get the hold state of current device. 
        /// In hold state, device will set it's motor in hold mode and turn off the laser and light.
        /// </summary>
        public byte HoldState
        {
            // The value is returned as the raw byte. No enum mapping is applied.
            get
            {
                byte hold;
                bool success = (BraveRio_GetHoldState(m_SizectorS_Instance, out hold) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return hold;
            }

            // Any byte value is forwarded. Range checking, if any, is left to the device.
            set
            {
                bool success = (BraveRio_SetHoldState(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// Binning state is a raw byte, like hold state.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetBinningState")]
        unsafe private extern static byte BraveRio_GetBinningState_x86(IntPtr pIMPHdc, out byte BinningState);

        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetBinningState")]
        unsafe private extern static byte BraveRio_GetBinningState_x64(IntPtr pIMPHdc, out byte BinningState);

        /// <summary>
        /// Bitness dispatch for the binning read.
        /// </summary>
        unsafe private static byte BraveRio_GetBinningState(IntPtr pIMPHdc, out byte BinningState)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetBinningState_x64(pIMPHdc, out BinningState);
            }
            else 
                return BraveRio_GetBinningState_x86(pIMPHdc, out BinningState);
        }

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetBinningState")]
        unsafe private extern static byte BraveRio_SetBinningState_x86(IntPtr pIMPHdc, byte BinningState);

        /// <summary>
        /// Binning state write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetBinningState")]
        unsafe private extern static byte BraveRio_SetBinningState_x64(IntPtr pIMPHdc, byte BinningState);

        /// <summary>
        /// Bitness dispatch for the binning write.
        /// </summary>
        unsafe private static byte BraveRio_SetBinningState(IntPtr pIMPHdc, byte BinningState)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetBinningState_x64(pIMPHdc, BinningState);
            }
            else 
                return BraveRio_SetBinningState_x86(pIMPHdc, BinningState);
        }

        /// <summary>
        /// BraveRio class instance property, "BinningState"
        /// Set / Get the binning state of current device. 
    
        /// </summary>
        public byte BinningState
        {
            // Read-or-throw over the native binning state.
            get
            {
                byte Binning;
                bool success = (BraveRio_GetBinningState(m_SizectorS_Instance, out Binning) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return Binning;
            }

            // Write-or-throw over the native binning state.
            set
            {
                bool success = (BraveRio_SetBinningState(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetWorkingMode"
        /// Get the working mode of current device. Property WorkingMode hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetWorkingMode")]
        unsafe private extern static byte BraveRio_GetWorkingMode_x86(IntPtr pIMPHdc, out WorkingModeStructType WorkingMode);

        /// <summary>
        /// The working mode struct is filled by native code. Its layout must match the native
        /// definition.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetWorkingMode")]
        unsafe private extern static byte BraveRio_GetWorkingMode_x64(IntPtr pIMPHdc, out WorkingModeStructType WorkingMode);

        /// <summary>
        /// Bitness dispatch for the working mode read.
        /// </summary>
        unsafe private static byte BraveRio_GetWorkingMode(IntPtr pIMPHdc, out WorkingModeStructType WorkingMode)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetWorkingMode_x64(pIMPHdc, out WorkingMode);
            }
            else 
                return BraveRio_GetWorkingMode_x86(pIMPHdc, out WorkingMode);
        }

        /// <summary>
        /// BraveRio class instance function, "SetWorkingMode"
        /// Set the working mode of current device. Property WorkingMode hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetWorkingMode")]
        unsafe private extern static byte BraveRio_SetWorkingMode_x86(IntPtr pIMPHdc, WorkingModeStructType WorkingMode);

        /// <summary>
        /// The working mode struct is passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetWorkingMode")]
        unsafe private extern static byte BraveRio_SetWorkingMode_x64(IntPtr pIMPHdc, WorkingModeStructType WorkingMode);

        /// <summary>
        /// Bitness dispatch for the working mode write.
        /// </summary>
        unsafe private static byte BraveRio_SetWorkingMode(IntPtr pIMPHdc, WorkingModeStructType WorkingMode)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetWorkingMode_x64(pIMPHdc, WorkingMode);
            }
            else 
                return BraveRio_SetWorkingMode_x86(pIMPHdc, WorkingMode);
        }

        /// <summary>
        /// BraveRio class instance property, "WorkingMode"
        /// Set / Get the working mode of current device. 
    
        /// </summary>
        public WorkingModeStructType WorkingMode
        {
            // This returns a struct copy. Changing a field of the result does not change the
            // device until the whole struct is assigned back through the setter.
            get
            {
                WorkingModeStructType mode;
                bool success = (BraveRio_GetWorkingMode(m_SizectorS_Instance, out mode) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return mode;
            }

            // Writes the whole struct at once. To change one field, read the property, modify the
            // copy, then assign it back.
            set
            {
                bool success = (BraveRio_SetWorkingMode(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetTriggerSource"
        /// Get the Trigger source of current device. Property TriggerSource hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetTriggerSource")]
        unsafe private extern static byte BraveRio_GetTriggerSource_x86(IntPtr pIMPHdc, out TriggerSourceType TriggerSource);

        /// <summary>
        /// The trigger source enum values must match the native enum.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetTriggerSource")]
        unsafe private extern static byte BraveRio_GetTriggerSource_x64(IntPtr pIMPHdc, out TriggerSourceType TriggerSource);

        /// <summary>
        /// Bitness dispatch for the trigger source read.
        /// </summary>
        unsafe private static byte BraveRio_GetTriggerSource(IntPtr pIMPHdc, out TriggerSourceType TriggerSource)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetTriggerSource_x64(pIMPHdc, out TriggerSource);
            }
            else 
                return BraveRio_GetTriggerSource_x86(pIMPHdc, out TriggerSource);
        }

        /// <summary>
        /// BraveRio class instance function, "SetTriggerSource"
        /// Set the trigger source of current device. Property TriggerSource hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetTriggerSource")]
        unsafe private extern static byte BraveRio_SetTriggerSource_x86(IntPtr pIMPHdc, TriggerSourceType TriggerSource);

        /// <summary>
        /// Trigger source write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetTriggerSource")]
        unsafe private extern static byte BraveRio_SetTriggerSource_x64(IntPtr pIMPHdc, TriggerSourceType TriggerSource);

        /// <summary>
        /// Bitness dispatch for the trigger source write.
        /// </summary>
        unsafe private static byte BraveRio_SetTriggerSource(IntPtr pIMPHdc, TriggerSourceType TriggerSource)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetTriggerSource_x64(pIMPHdc, TriggerSource);
            }
            else 
                return BraveRio_SetTriggerSource_x86(pIMPHdc, TriggerSource);
        }

        /// <summary>
        /// BraveRio class instance property, "TriggerSource"
        /// Set / Get the trigger source of current device. 
    
        /// </summary>
        public TriggerSourceType TriggerSource
        {
            // Read-or-throw for the trigger source.
            get
            {
                TriggerSourceType source;
                bool success = (BraveRio_GetTriggerSource(m_SizectorS_Instance, out source) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return source;
            }

            // An enum value outside the defined members is still forwarded as its underlying
            // number.
            set
            {
                bool success = (BraveRio_SetTriggerSource(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetBasicSettings"
        /// Get the basic settings of current device. Property BasicSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetBasicSettings")]
        unsafe private extern static byte BraveRio_GetBasicSettings_x86(IntPtr pIMPHdc, out BasicSettingsStructType BasicSettings);

        /// <summary>
        /// The basic settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetBasicSettings")]
        unsafe private extern static byte BraveRio_GetBasicSettings_x64(IntPtr pIMPHdc, out BasicSettingsStructType BasicSettings);

        /// <summary>
        /// Bitness dispatch for the basic settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetBasicSettings(IntPtr pIMPHdc, out BasicSettingsStructType BasicSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetBasicSettings_x64(pIMPHdc, out BasicSettings);
            }
            else 
                return BraveRio_GetBasicSettings_x86(pIMPHdc, out BasicSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetBasicSettings"
        /// Set the basic settings of current device. Property BasicSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetBasicSettings")]
        unsafe private extern static byte BraveRio_SetBasicSettings_x86(IntPtr pIMPHdc, BasicSettingsStructType BasicSettings);

        /// <summary>
        /// The basic settings struct is passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetBasicSettings")]
        unsafe private extern static byte BraveRio_SetBasicSettings_x64(IntPtr pIMPHdc, BasicSettingsStructType BasicSettings);

        /// <summary>
        /// Bitness dispatch for the basic settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetBasicSettings(IntPtr pIMPHdc, BasicSettingsStructType BasicSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetBasicSettings_x64(pIMPHdc, BasicSettings);
            }
            else 
                return BraveRio_SetBasicSettings_x86(pIMPHdc, BasicSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "BasicSettings"
        /// Set / Get the basic settings of current device.
        /// </summary>
        public BasicSettingsStructType BasicSettings
        {
            // Returns a copy. The local is named set, which is legal inside a getter, but this is
            // not the setter.
            get
            {
                BasicSettingsStructType set;
                bool success = (BraveRio_GetBasicSettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // Writes the whole basic settings struct, so read-modify-write is needed to change one
            // field.
            set
            {
                bool success = (BraveRio_SetBasicSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "Get_user_gain"
        /// Get the gain state of current device. Property UserGain hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetUserGain")]
        unsafe private extern static byte BraveRio_GetUserGain_x86(IntPtr pIMPHdc, out byte UserGain);

        /// <summary>
        /// User gain is a raw byte.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetUserGain")]
        unsafe private extern static byte BraveRio_GetUserGain_x64(IntPtr pIMPHdc, out byte UserGain);

        /// <summary>
        /// Bitness dispatch for the user gain read.
        /// </summary>
        unsafe private static byte BraveRio_GetUserGain(IntPtr pIMPHdc, out byte UserGain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetUserGain_x64(pIMPHdc, out UserGain);
            }
            else 
                return BraveRio_GetUserGain_x86(pIMPHdc, out UserGain);
        }

        /// <summary>
        /// BraveRio class instance function, "SetUserGain"
        /// Set the UserGain state of current device. Property UserGain hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetUserGain")]
        unsafe private extern static byte BraveRio_SetUserGain_x86(IntPtr pIMPHdc, byte UserGain);

        /// <summary>
        /// User gain write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetUserGain")]
        unsafe private extern static byte BraveRio_SetUserGain_x64(IntPtr pIMPHdc, byte UserGain);

        /// <summary>
        /// Bitness dispatch for the user gain write.
        /// </summary>
        unsafe private static byte BraveRio_SetUserGain(IntPtr pIMPHdc, byte UserGain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetUserGain_x64(pIMPHdc, UserGain);
            }
            else 
                return BraveRio_SetUserGain_x86(pIMPHdc, UserGain);
        }

        /// <summary>
        /// BraveRio class instance property, "UserGain"
        /// Set / Get the UserGain of current device. 
    
        /// </summary>
        public byte UserGain
        {
            // Read-or-throw for user gain.
            get
            {
                byte gain;
                bool success = (BraveRio_GetUserGain(m_SizectorS_Instance, out gain) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return gain;
            }

            // Write-or-throw for user gain. The byte is forwarded as given.
            set
            {
                bool success = (BraveRio_SetUserGain(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "Get_light_setting"
        /// Get the light setting of current device. Property LightSetting hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetLightSettings")]
        unsafe private extern static byte BraveRio_GetLightSettings_x86(IntPtr pIMPHdc, out LightSettingsStructType LightSettings);

        /// <summary>
        /// The light settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetLightSettings")]
        unsafe private extern static byte BraveRio_GetLightSettings_x64(IntPtr pIMPHdc, out LightSettingsStructType LightSettings);

        /// <summary>
        /// Bitness dispatch for the light settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetLightSettings(IntPtr pIMPHdc, out LightSettingsStructType LightSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetLightSettings_x64(pIMPHdc, out LightSettings);
            }
            else 
                return BraveRio_GetLightSettings_x86(pIMPHdc, out LightSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetLightSetting"
        /// Set the Light state of current device. Property LightSetting hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetLightSettings")]
        unsafe private extern static byte BraveRio_SetLightSettings_x86(IntPtr pIMPHdc, LightSettingsStructType LightSettings);

        /// <summary>
        /// Light settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetLightSettings")]
        unsafe private extern static byte BraveRio_SetLightSettings_x64(IntPtr pIMPHdc, LightSettingsStructType LightSettings);

        /// <summary>
        /// Bitness dispatch for the light settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetLightSettings(IntPtr pIMPHdc, LightSettingsStructType LightSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetLightSettings_x64(pIMPHdc, LightSettings);
            }
            else 
                return BraveRio_SetLightSettings_x86(pIMPHdc, LightSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "LightSetting"
        /// Set / Get the Light setting of current device. 
    
        /// </summary>
        public LightSettingsStructType LightSettings
        {
            // Returns a struct copy of the device's light settings.
            get
            {
                LightSettingsStructType light;
                bool success = (BraveRio_GetLightSettings(m_SizectorS_Instance, out light) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return light;
            }

            // The whole struct replaces the device's light settings.
            set
            {
                bool success = (BraveRio_SetLightSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "Get_sensor_setting"
        /// Get the sensor settings of current device. Property SensorSetting hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetSensorSettings")]
        unsafe private extern static byte BraveRio_GetSensorSettings_x86(IntPtr pIMPHdc, out SensorSettingsStructType SensorSettings);

        /// <summary>
        /// The sensor settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetSensorSettings")]
        unsafe private extern static byte BraveRio_GetSensorSettings_x64(IntPtr pIMPHdc, out SensorSettingsStructType SensorSettings);

        /// <summary>
        /// Bitness dispatch for the sensor settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetSensorSettings(IntPtr pIMPHdc, out SensorSettingsStructType SensorSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetSensorSettings_x64(pIMPHdc, out SensorSettings);
            }
            else 
                return BraveRio_GetSensorSettings_x86(pIMPHdc, out SensorSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetSensorSettings"
        /// Set the Sensor Settings of current device. Property SensorSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetSensorSettings")]
        unsafe private extern static byte BraveRio_SetSensorSettings_x86(IntPtr pIMPHdc, SensorSettingsStructType SensorSettings);

        /// <summary>
        /// Sensor settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetSensorSettings")]
        unsafe private extern static byte BraveRio_SetSensorSettings_x64(IntPtr pIMPHdc, SensorSettingsStructType SensorSettings);

        /// <summary>
        /// Bitness dispatch for the sensor settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetSensorSettings(IntPtr pIMPHdc, SensorSettingsStructType SensorSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetSensorSettings_x64(pIMPHdc, SensorSettings);
            }
            else 
                return BraveRio_SetSensorSettings_x86(pIMPHdc, SensorSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "SensorSettings"
        /// Set / Get the sensor settings of current device. 
    
        /// </summary>
        public SensorSettingsStructType SensorSettings
        {
            // Returns a struct copy of the sensor settings.
            get
            {
                SensorSettingsStructType sensor;
                bool success = (BraveRio_GetSensorSettings(m_SizectorS_Instance, out sensor) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return sensor;
            }

            // The whole struct replaces the device's sensor settings.
            set
            {
                bool success = (BraveRio_SetSensorSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetEXTIOOutput".
        /// Get device external IO ouput state.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetEXTIOOutput")]
        unsafe private extern static byte BraveRio_GetEXTIOOutput_x86(IntPtr pIMPHdc, out byte EXTIOOutput);

        /// <summary>
        /// External IO output state is a raw byte. Devices without the feature report failure,
        /// which the property turns into IOException.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetEXTIOOutput")]
        unsafe private extern static byte BraveRio_GetEXTIOOutput_x64(IntPtr pIMPHdc, out byte EXTIOOutput);

        /// <summary>
        /// Bitness dispatch for the external output read.
        /// </summary>
        unsafe private static byte BraveRio_GetEXTIOOutput(IntPtr pIMPHdc, out byte EXTIOOutput)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetEXTIOOutput_x64(pIMPHdc, out EXTIOOutput);
            }
            else 
                return BraveRio_GetEXTIOOutput_x86(pIMPHdc, out EXTIOOutput);
        }

        /// <summary>
        /// BraveRio class instance function, "SetEXTIOOutput".
        /// Set device external IO ouput state.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetEXTIOOutput")]
        unsafe private extern static byte BraveRio_SetEXTIOOutput_x86(IntPtr pIMPHdc, byte EXTIOOutput);

        /// <summary>
        /// External output write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetEXTIOOutput")]
        unsafe private extern static byte BraveRio_SetEXTIOOutput_x64(IntPtr pIMPHdc, byte EXTIOOutput);

        /// <summary>
        /// Bitness dispatch for the external output write.
        /// </summary>
        unsafe private static byte BraveRio_SetEXTIOOutput(IntPtr pIMPHdc, byte EXTIOOutput)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetEXTIOOutput_x64(pIMPHdc, EXTIOOutput);
            }
            else 
                return BraveRio_SetEXTIOOutput_x86(pIMPHdc, EXTIOOutput);
        }

        /// <summary>
        /// BraveRio class instance property, "EXTIOOutput"
        /// Set / Get external IO ouput state of current device. 
        /// The feature is not supported in some devices.
        /// </summary>
        public byte EXTIOOutput
        {
            // On a device without external IO, this throws IOException rather than returning a
            // default.
            get
            {
                byte output;
                bool success = (BraveRio_GetEXTIOOutput(m_SizectorS_Instance, out output) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return output;
            }

            // On a device without external IO, this throws IOException.
            set
            {
                bool success = (BraveRio_SetEXTIOOutput(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetIOSettings"
        /// Get IO setting of inside device. Property IOSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetIOSettings")]
        unsafe private extern static byte BraveRio_GetIOSettings_x86(IntPtr pIMPHdc, out IOSettingsStructType IOSettings);

        /// <summary>
        /// The IO settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetIOSettings")]
        unsafe private extern static byte BraveRio_GetIOSettings_x64(IntPtr pIMPHdc, out IOSettingsStructType IOSettings);

        /// <summary>
        /// Bitness dispatch for the IO settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetIOSettings(IntPtr pIMPHdc, out IOSettingsStructType IOSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetIOSettings_x64(pIMPHdc, out IOSettings);
            }
            else 
                return BraveRio_GetIOSettings_x86(pIMPHdc, out IOSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetIOSettings"
        /// Set the IOSettings of current device. Property IOSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetIOSettings")]
        unsafe private extern static byte BraveRio_SetIOSettings_x86(IntPtr pIMPHdc, IOSettingsStructType IOSettings);

        /// <summary>
        /// IO settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetIOSettings")]
        unsafe private extern static byte BraveRio_SetIOSettings_x64(IntPtr pIMPHdc, IOSettingsStructType IOSettings);

        /// <summary>
        /// Bitness dispatch for the IO settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetIOSettings(IntPtr pIMPHdc, IOSettingsStructType IOSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetIOSettings_x64(pIMPHdc, IOSettings);
            }
            else 
                return BraveRio_SetIOSettings_x86(pIMPHdc, IOSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "IOSettings"
        /// Set / Get the IO setting of current device. 
    
        /// </summary>
        public IOSettingsStructType IOSettings
        {
            // Returns a struct copy of the IO settings.
            get
            {
                IOSettingsStructType io;
                bool success = (BraveRio_GetIOSettings(m_SizectorS_Instance, out io) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return io;
            }

            // The whole struct replaces the device's IO settings.
            set
            {
                bool success = (BraveRio_SetIOSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetMono2DExposureIntensity",
        /// Get exposure intensity of 2D mono mode.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetMono2DExposureIntensity")]
        unsafe private extern static byte BraveRio_GetMono2DExposureIntensity_x86(IntPtr pIMPHdc, out float Mono2DExposureIntensity);

        /// <summary>
        /// Exposure intensity for 2D mono is a float. Its range is not checked on the managed side.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetMono2DExposureIntensity")]
        unsafe private extern static byte BraveRio_GetMono2DExposureIntensity_x64(IntPtr pIMPHdc, out float Mono2DExposureIntensity);

        /// <summary>
        /// Bitness dispatch for the mono 2D exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetMono2DExposureIntensity(IntPtr pIMPHdc, out float Mono2DExposureIntensity)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetMono2DExposureIntensity_x64(pIMPHdc, out Mono2DExposureIntensity);
            }
            else 
                return BraveRio_GetMono2DExposureIntensity_x86(pIMPHdc, out Mono2DExposureIntensity);
        }

        /// <summary>
        /// BraveRio class instance function, "SetMono2DExposureIntensity"
        /// Set exposure intensity of 2D mono mode.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetMono2DExposureIntensity")]
        unsafe private extern static byte BraveRio_SetMono2DExposureIntensity_x86(IntPtr pIMPHdc, float Mono2DExposureIntensity);

        /// <summary>
        /// Mono 2D exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetMono2DExposureIntensity")]
        unsafe private extern static byte BraveRio_SetMono2DExposureIntensity_x64(IntPtr pIMPHdc, float Mono2DExposureIntensity);

        /// <summary>
        /// Bitness dispatch for the mono 2D exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetMono2DExposureIntensity(IntPtr pIMPHdc, float Mono2DExposureIntensity)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetMono2DExposureIntensity_x64(pIMPHdc, Mono2DExposureIntensity);
            }
            else 
                return BraveRio_SetMono2DExposureIntensity_x86(pIMPHdc, Mono2DExposureIntensity);
        }

        /// <summary>
        /// BraveRio class instance property, "Mono2DExposureIntensity"
        /// Set / Get exposure intensity of 2D mono mode.
        /// </summary>
        public float Mono2DExposureIntensity
        {
            // Read-or-throw for mono 2D exposure.
            get
            {
                float exposure;
                bool success = (BraveRio_GetMono2DExposureIntensity(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // Any float, including NaN, is forwarded to native code unchanged.
            set
            {
                bool success = (BraveRio_SetMono2DExposureIntensity(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetMono2DSettings"
        /// Get device inside 2D mono mode settings. Property Mono2DSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetMono2DSettings")]
        unsafe private extern static byte BraveRio_GetMono2DSettings_x86(IntPtr pIMPHdc, out Mono2DSettingsStructType Mono2DSettings);

        /// <summary>
        /// The mono 2D settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetMono2DSettings")]
        unsafe private extern static byte BraveRio_GetMono2DSettings_x64(IntPtr pIMPHdc, out Mono2DSettingsStructType Mono2DSettings);

        /// <summary>
        /// Bitness dispatch for the mono 2D settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetMono2DSettings(IntPtr pIMPHdc, out Mono2DSettingsStructType Mono2DSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetMono2DSettings_x64(pIMPHdc, out Mono2DSettings);
            }
            else 
                return BraveRio_GetMono2DSettings_x86(pIMPHdc, out Mono2DSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetMono2DSettings",
        /// Set device inside 2D mono mode settings. Property Mono2DSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetMono2DSettings")]
        unsafe private extern static byte BraveRio_SetMono2DSettings_x86(IntPtr pIMPHdc, Mono2DSettingsStructType Mono2DSettings);

        /// <summary>
        /// Mono 2D settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetMono2DSettings")]
        unsafe private extern static byte BraveRio_SetMono2DSettings_x64(IntPtr pIMPHdc, Mono2DSettingsStructType Mono2DSettings);

        /// <summary>
        /// Bitness dispatch for the mono 2D settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetMono2DSettings(IntPtr pIMPHdc, Mono2DSettingsStructType Mono2DSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetMono2DSettings_x64(pIMPHdc, Mono2DSettings);
            }
            else 
                return BraveRio_SetMono2DSettings_x86(pIMPHdc, Mono2DSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "Mono2DSettings"
        /// Set / Get device inside 2D mono mode settings. 
        /// </summary>
        public Mono2DSettingsStructType Mono2DSettings
        {
            // Returns a struct copy of the mono 2D settings.
            get
            {
                Mono2DSettingsStructType set;
                bool success = (BraveRio_GetMono2DSettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // The whole struct replaces the mono 2D settings.
            set
            {
                bool success = (BraveRio_SetMono2DSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetColor2DExposureIntensity",
        /// Get exposure intensity of 2D color mode.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetColor2DExposureIntensity")]
        unsafe private extern static byte BraveRio_GetColor2DExposureIntensity_x86(IntPtr pIMPHdc, out float Color2DExposureIntensity);

        /// <summary>
        /// Color 2D exposure intensity is a float, as in mono mode.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetColor2DExposureIntensity")]
        unsafe private extern static byte BraveRio_GetColor2DExposureIntensity_x64(IntPtr pIMPHdc, out float Color2DExposureIntensity);

        /// <summary>
        /// Bitness dispatch for the color 2D exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetColor2DExposureIntensity(IntPtr pIMPHdc, out float Color2DExposureIntensity)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetColor2DExposureIntensity_x64(pIMPHdc, out Color2DExposureIntensity);
            }
            else 
                return BraveRio_GetColor2DExposureIntensity_x86(pIMPHdc, out Color2DExposureIntensity);
        }

        /// <summary>
        /// BraveRio class instance function, "SetColor2DExposureIntensity"
        /// Set exposure intensity of 2D color mode.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetColor2DExposureIntensity")]
        unsafe private extern static byte BraveRio_SetColor2DExposureIntensity_x86(IntPtr pIMPHdc, float Color2DExposureIntensity);

        /// <summary>
        /// Color 2D exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetColor2DExposureIntensity")]
        unsafe private extern static byte BraveRio_SetColor2DExposureIntensity_x64(IntPtr pIMPHdc, float Color2DExposureIntensity);
        /// <summary>
        /// Bitness dispatch for the color 2D exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetColor2DExposureIntensity(IntPtr pIMPHdc, float Color2DExposureIntensity)
  

        {
            // Chooses the 64-bit entry point when the process is 64-bit.
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetColor2DExposureIntensity_x64(pIMPHdc, Color2DExposureIntensity);
            }
            else 
                return BraveRio_SetColor2DExposureIntensity_x86(pIMPHdc, Color2DExposureIntensity);
        }

        /// <summary>
        /// BraveRio class instance property, "Color2DExposureIntensity"
        /// Set / Get exposure intensity of 2D color mode.
        /// </summary>
        public float Color2DExposureIntensity
        {
            // Read-or-throw for color 2D exposure.
            get
            {
                float exposure;
                bool success = (BraveRio_GetColor2DExposureIntensity(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // The float is forwarded unchecked.
            set
            {
                bool success = (BraveRio_SetColor2DExposureIntensity(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetColor2DSettings"
        /// Get device inside 2D color mode settings. Color2DSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetColor2DSettings")]
        unsafe private extern static byte BraveRio_GetColor2DSettings_x86(IntPtr pIMPHdc, out Color2DSettingsStructType Color2DSettings);

        /// <summary>
        /// The color 2D settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetColor2DSettings")]
        unsafe private extern static byte BraveRio_GetColor2DSettings_x64(IntPtr pIMPHdc, out Color2DSettingsStructType Color2DSettings);

        /// <summary>
        /// Bitness dispatch for the color 2D settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetColor2DSettings(IntPtr pIMPHdc, out Color2DSettingsStructType Color2DSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetColor2DSettings_x64(pIMPHdc, out Color2DSettings);
            }
            else 
                return BraveRio_GetColor2DSettings_x86(pIMPHdc, out Color2DSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetColor2DSettings",
        /// Set device inside 2D color mode settings. Color2DSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetColor2DSettings")]
        unsafe private extern static byte BraveRio_SetColor2DSettings_x86(IntPtr pIMPHdc, Color2DSettingsStructType Color2DSettings);

        /// <summary>
        /// Color 2D settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetColor2DSettings")]
        unsafe private extern static byte BraveRio_SetColor2DSettings_x64(IntPtr pIMPHdc, Color2DSettingsStructType Color2DSettings);

        /// <summary>
        /// Bitness dispatch for the color 2D settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetColor2DSettings(IntPtr pIMPHdc, Color2DSettingsStructType Color2DSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetColor2DSettings_x64(pIMPHdc, Color2DSettings);
            }
            else 
                return BraveRio_SetColor2DSettings_x86(pIMPHdc, Color2DSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "Color2DSettings"
        /// Set / Get device inside 2D color mode settings. 
    
        /// </summary>
        public Color2DSettingsStructType Color2DSettings
        {
            // Returns a struct copy of the color 2D settings.
            get
            {
                Color2DSettingsStructType set;
                bool success = (BraveRio_GetColor2DSettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // The whole struct replaces the color 2D settings.
            set
            {
                bool success = (BraveRio_SetColor2DSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }
        /// <summary>
        /// BraveRio class instance function, "GetPhotometricExposureIntensityMain".
        /// Get exposure intensity of Photometric mode on main exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhotometricExposureIntensityMain")]
        unsafe private extern static byte BraveRio_GetPhotometricExposureIntensityMain_x86(IntPtr pIMPHdc, out float PhotometricExposureIntensityMain);

        /// <summary>
        /// Photometric main exposure. Unsupported devices report failure through the byte result.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhotometricExposureIntensityMain")]
        unsafe private extern static byte BraveRio_GetPhotometricExposureIntensityMain_x64(IntPtr pIMPHdc, out float PhotometricExposureIntensityMain);

        /// <summary>
        /// Bitness dispatch for the photometric main exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhotometricExposureIntensityMain(IntPtr pIMPHdc, out float PhotometricExposureIntensityMain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhotometricExposureIntensityMain_x64(pIMPHdc, out PhotometricExposureIntensityMain);
            }
            else 
                return BraveRio_GetPhotometricExposureIntensityMain_x86(pIMPHdc, out PhotometricExposureIntensityMain);
        }

        /// <summary>
        /// BraveRio class instance function, "SetPhotometricExposureIntensityMain"
        /// Set exposure intensity of Photometric mode on main exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetPhotometricExposureIntensityMain")]
        unsafe private extern static byte BraveRio_SetPhotometricExposureIntensityMain_x86(IntPtr pIMPHdc, float PhotometricExposureIntensityMain);

        /// <summary>
        /// Photometric main exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetPhotometricExposureIntensityMain")]
        unsafe private extern static byte BraveRio_SetPhotometricExposureIntensityMain_x64(IntPtr pIMPHdc, float PhotometricExposureIntensityMain);

        /// <summary>
        /// Bitness dispatch for the photometric main exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetPhotometricExposureIntensityMain(IntPtr pIMPHdc, float PhotometricExposureIntensityMain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetPhotometricExposureIntensityMain_x64(pIMPHdc, PhotometricExposureIntensityMain);
            }
            else 
                return BraveRio_SetPhotometricExposureIntensityMain_x86(pIMPHdc, PhotometricExposureIntensityMain);
        }

        /// <summary>
        /// BraveRio class instance property, "PhotometricExposureIntensityMain"
        /// Set / Get exposure intensity of Photometric mode on main exposure mode. 
        /// The feature is not supported in some devices.
        /// </summary>
        public float PhotometricExposureIntensityMain
        {
            // On unsupported devices, this throws IOException.
            get
            {
                float exposure;
                bool success = (BraveRio_GetPhotometricExposureIntensityMain(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // On unsupported devices, this throws IOException.
            set
            {
                bool success = (BraveRio_SetPhotometricExposureIntensityMain(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetPhotometricExposureIntensityTexture",
        /// Get exposure intensity of Photometric 3D on texture exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhotometricExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_GetPhotometricExposureIntensityTexture_x86(IntPtr pIMPHdc, out float PhotometricExposureIntensityTexture);

        /// <summary>
        /// Photometric texture exposure, as a float.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhotometricExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_GetPhotometricExposureIntensityTexture_x64(IntPtr pIMPHdc, out float PhotometricExposureIntensityTexture);

        /// <summary>
        /// Bitness dispatch for the photometric texture exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhotometricExposureIntensityTexture(IntPtr pIMPHdc, out float PhotometricExposureIntensityTexture)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhotometricExposureIntensityTexture_x64(pIMPHdc, out PhotometricExposureIntensityTexture);
            }
            else 
                return BraveRio_GetPhotometricExposureIntensityTexture_x86(pIMPHdc, out PhotometricExposureIntensityTexture);
        }

        /// <summary>
        /// BraveRio class instance function, "SetPhotometricExposureIntensityTexture",
        /// Set exposure intensity of Photometric 3D on texture exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetPhotometricExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_SetPhotometricExposureIntensityTexture_x86(IntPtr pIMPHdc, float PhotometricExposureIntensityTexture);

        /// <summary>
        /// Photometric texture exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetPhotometricExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_SetPhotometricExposureIntensityTexture_x64(IntPtr pIMPHdc, float PhotometricExposureIntensityTexture);

        /// <summary>
        /// Bitness dispatch for the photometric texture exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetPhotometricExposureIntensityTexture(IntPtr pIMPHdc, float PhotometricExposureIntensityTexture)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetPhotometricExposureIntensityTexture_x64(pIMPHdc, PhotometricExposureIntensityTexture);
            }
            else 
                return BraveRio_SetPhotometricExposureIntensityTexture_x86(pIMPHdc, PhotometricExposureIntensityTexture);
        }

        /// <summary>
        /// BraveRio class instance property, "PhotometricExposureIntensityTexture"
        /// Set / Get exposure intensity of Photometric 3D on texture exposure mode. 
        /// The feature is not supported in some devices.
        /// </summary>
        public float PhotometricExposureIntensityTexture
        {
            // Read-or-throw for photometric texture exposure.
            get
            {
                float exposure;
                bool success = (BraveRio_GetPhotometricExposureIntensityTexture(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // Write-or-throw for photometric texture exposure.
            set
            {
                bool success = (BraveRio_SetPhotometricExposureIntensityTexture(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetPhotometricOutputChannelEnable".
        /// Get output channel enable of Photometric 3D.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhotometricOutputChannelEnable")]
        unsafe private extern static byte BraveRio_GetPhotometricOutputChannelEnable_x86(IntPtr pIMPHdc, out UInt16 PhotometricOutputChannelEnable);

        /// <summary>
        /// Channel enable is a 16-bit value. Its bits are interpreted by the device.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhotometricOutputChannelEnable")]
        unsafe private extern static byte BraveRio_GetPhotometricOutputChannelEnable_x64(IntPtr pIMPHdc, out UInt16 PhotometricOutputChannelEnable);

        /// <summary>
        /// Bitness dispatch for the photometric channel enable read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhotometricOutputChannelEnable(IntPtr pIMPHdc, out UInt16 PhotometricOutputChannelEnable)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhotometricOutputChannelEnable_x64(pIMPHdc, out PhotometricOutputChannelEnable);
            }
            else 
                return BraveRio_GetPhotometricOutputChannelEnable_x86(pIMPHdc, out PhotometricOutputChannelEnable);
        }

        /// <summary>
        /// BraveRio class instance function, "SetPhotometricOutputChannelEnable"
        /// Set output channel enable of Photometric 3D.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetPhotometricOutputChannelEnable")]
        unsafe private extern static byte BraveRio_SetPhotometricOutputChannelEnable_x86(IntPtr pIMPHdc, UInt16 PhotometricOutputChannelEnable);

        /// <summary>
        /// Photometric channel enable write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetPhotometricOutputChannelEnable")]
        unsafe private extern static byte BraveRio_SetPhotometricOutputChannelEnable_x64(IntPtr pIMPHdc, UInt16 PhotometricOutputChannelEnable);

        /// <summary>
        /// Bitness dispatch for the photometric channel enable write.
        /// </summary>
        unsafe private static byte BraveRio_SetPhotometricOutputChannelEnable(IntPtr pIMPHdc, UInt16 PhotometricOutputChannelEnable)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetPhotometricOutputChannelEnable_x64(pIMPHdc, PhotometricOutputChannelEnable);
            }
            else 
                return BraveRio_SetPhotometricOutputChannelEnable_x86(pIMPHdc, PhotometricOutputChannelEnable);
        }

        /// <summary>
        /// BraveRio class instance property, "PhotometricOutputChannelEnable"
        /// Set / Get output channel enable of Photometric 3D. 
        /// The feature is not supported in some devices.
        /// </summary>
        public UInt16 PhotometricOutputChannelEnable
        {
            // Returns the raw 16-bit enable value.
            get
            {
                UInt16 enable;
                bool success = (BraveRio_GetPhotometricOutputChannelEnable(m_SizectorS_Instance, out enable) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return enable;
            }

            // All 16 bits are written at once. To change one channel, read, modify, then write
            // back.
            set
            {
                bool success = (BraveRio_SetPhotometricOutputChannelEnable(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetPhotometricSettings"
        /// Get device inside Photometric 3D settings. PhotometricSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetPhotometricSettings")]
        unsafe private extern static byte BraveRio_GetPhotometricSettings_x86(IntPtr pIMPHdc, out PhotometricSettingsStructType PhotometricSettings);

        /// <summary>
        /// The photometric settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetPhotometricSettings")]
        unsafe private extern static byte BraveRio_GetPhotometricSettings_x64(IntPtr pIMPHdc, out PhotometricSettingsStructType PhotometricSettings);

        /// <summary>
        /// Bitness dispatch for the photometric settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetPhotometricSettings(IntPtr pIMPHdc, out PhotometricSettingsStructType PhotometricSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetPhotometricSettings_x64(pIMPHdc, out PhotometricSettings);
            }
            else 
                return BraveRio_GetPhotometricSettings_x86(pIMPHdc, out PhotometricSettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetPhotometricSettings",
        /// Set device inside Photometric 3D settings. PhotometricSettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetPhotometricSettings")]
        unsafe private extern static byte BraveRio_SetPhotometricSettings_x86(IntPtr pIMPHdc, PhotometricSettingsStructType PhotometricSettings);

        /// <summary>
        /// Photometric settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetPhotometricSettings")]
        unsafe private extern static byte BraveRio_SetPhotometricSettings_x64(IntPtr pIMPHdc, PhotometricSettingsStructType PhotometricSettings);

        /// <summary>
        /// Bitness dispatch for the photometric settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetPhotometricSettings(IntPtr pIMPHdc, PhotometricSettingsStructType PhotometricSettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetPhotometricSettings_x64(pIMPHdc, PhotometricSettings);
            }
            else 
                return BraveRio_SetPhotometricSettings_x86(pIMPHdc, PhotometricSettings);
        }

        /// <summary>
        /// BraveRio class instance property, "PhotometricSettings"
        /// Set / Get device inside Photometric 3D settings. 
    
        /// </summary>

        public PhotometricSettingsStructType PhotometricSettings
        {
            // Returns a struct copy of the photometric settings.
            get
            {
                PhotometricSettingsStructType set;
                bool success = (BraveRio_GetPhotometricSettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // The whole struct replaces the photometric settings.
            set
            {
                bool success = (BraveRio_SetPhotometricSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetDeflectometryExposureIntensityMain".
        /// Get exposure intensity of Deflectometry mode on main exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeflectometryExposureIntensityMain")]
        unsafe private extern static byte BraveRio_GetDeflectometryExposureIntensityMain_x86(IntPtr pIMPHdc, out float DeflectometryExposureIntensityMain);

        /// <summary>
        /// Deflectometry main exposure. Unsupported devices report failure.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeflectometryExposureIntensityMain")]
        unsafe private extern static byte BraveRio_GetDeflectometryExposureIntensityMain_x64(IntPtr pIMPHdc, out float DeflectometryExposureIntensityMain);

        /// <summary>
        /// Bitness dispatch for the deflectometry main exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetDeflectometryExposureIntensityMain(IntPtr pIMPHdc, out float DeflectometryExposureIntensityMain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeflectometryExposureIntensityMain_x64(pIMPHdc, out DeflectometryExposureIntensityMain);
            }
            else 
                return BraveRio_GetDeflectometryExposureIntensityMain_x86(pIMPHdc, out DeflectometryExposureIntensityMain);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDeflectometryExposureIntensityMain"
        /// Set exposure intensity of Deflectometry mode on main exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDeflectometryExposureIntensityMain")]
        unsafe private extern static byte BraveRio_SetDeflectometryExposureIntensityMain_x86(IntPtr pIMPHdc, float DeflectometryExposureIntensityMain);

        /// <summary>
        /// Deflectometry main exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDeflectometryExposureIntensityMain")]
        unsafe private extern static byte BraveRio_SetDeflectometryExposureIntensityMain_x64(IntPtr pIMPHdc, float DeflectometryExposureIntensityMain);

        /// <summary>
        /// Bitness dispatch for the deflectometry main exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetDeflectometryExposureIntensityMain(IntPtr pIMPHdc, float DeflectometryExposureIntensityMain)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetDeflectometryExposureIntensityMain_x64(pIMPHdc, DeflectometryExposureIntensityMain);
            }
            else 
                return BraveRio_SetDeflectometryExposureIntensityMain_x86(pIMPHdc, DeflectometryExposureIntensityMain);
        }

        /// <summary>
        /// BraveRio class instance property, "DeflectometryExposureIntensityMain"
        /// Set / Get exposure intensity of Deflectometry mode on main exposure mode. 
        /// The feature is not supported in some devices.
        /// </summary>
        public float DeflectometryExposureIntensityMain
        {
            // Read-or-throw for deflectometry main exposure.
            get
            {
                float exposure;
                bool success = (BraveRio_GetDeflectometryExposureIntensityMain(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // Write-or-throw for deflectometry main exposure.
            set
            {
                bool success = (BraveRio_SetDeflectometryExposureIntensityMain(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetDeflectometryExposureIntensityTexture",
        /// Get exposure intensity of Deflectometry 3D on texture exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeflectometryExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_GetDeflectometryExposureIntensityTexture_x86(IntPtr pIMPHdc, out float DeflectometryExposureIntensityTexture);

        /// <summary>
        /// Deflectometry texture exposure, as a float.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeflectometryExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_GetDeflectometryExposureIntensityTexture_x64(IntPtr pIMPHdc, out float DeflectometryExposureIntensityTexture);

        /// <summary>
        /// Bitness dispatch for the deflectometry texture exposure read.
        /// </summary>
        unsafe private static byte BraveRio_GetDeflectometryExposureIntensityTexture(IntPtr pIMPHdc, out float DeflectometryExposureIntensityTexture)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeflectometryExposureIntensityTexture_x64(pIMPHdc, out DeflectometryExposureIntensityTexture);
            }
            else 
                return BraveRio_GetDeflectometryExposureIntensityTexture_x86(pIMPHdc, out DeflectometryExposureIntensityTexture);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDeflectometryExposureIntensityTexture",
        /// Set exposure intensity of Deflectometry 3D on texture exposure mode.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDeflectometryExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_SetDeflectometryExposureIntensityTexture_x86(IntPtr pIMPHdc, float DeflectometryExposureIntensityTexture);

        /// <summary>
        /// Deflectometry texture exposure write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDeflectometryExposureIntensityTexture")]
        unsafe private extern static byte BraveRio_SetDeflectometryExposureIntensityTexture_x64(IntPtr pIMPHdc, float DeflectometryExposureIntensityTexture);

        /// <summary>
        /// Bitness dispatch for the deflectometry texture exposure write.
        /// </summary>
        unsafe private static byte BraveRio_SetDeflectometryExposureIntensityTexture(IntPtr pIMPHdc, float DeflectometryExposureIntensityTexture)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetDeflectometryExposureIntensityTexture_x64(pIMPHdc, DeflectometryExposureIntensityTexture);
            }
            else 
                return BraveRio_SetDeflectometryExposureIntensityTexture_x86(pIMPHdc, DeflectometryExposureIntensityTexture);
        }

        /// <summary>
        /// BraveRio class instance property, "DeflectometryExposureIntensityTexture"
        /// Set / Get exposure intensity of Deflectometry 3D on texture exposure mode. 
        /// The feature is not supported in some devices.
        /// </summary>
        public float DeflectometryExposureIntensityTexture
        {
            // Read-or-throw for deflectometry texture exposure.
            get
            {
                float exposure;
                bool success = (BraveRio_GetDeflectometryExposureIntensityTexture(m_SizectorS_Instance, out exposure) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return exposure;
            }

            // Write-or-throw for deflectometry texture exposure.
            set
            {
                bool success = (BraveRio_SetDeflectometryExposureIntensityTexture(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetDeflectometryOutputChannelEnable".
        /// Get output channel enable of Deflectometry 3D.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeflectometryOutputChannelEnable")]
        unsafe private extern static byte BraveRio_GetDeflectometryOutputChannelEnable_x86(IntPtr pIMPHdc, out UInt16 DeflectometryOutputChannelEnable);

        /// <summary>
        /// 16-bit channel enable for deflectometry.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeflectometryOutputChannelEnable")]
        unsafe private extern static byte BraveRio_GetDeflectometryOutputChannelEnable_x64(IntPtr pIMPHdc, out UInt16 DeflectometryOutputChannelEnable);

        /// <summary>
        /// Bitness dispatch for the deflectometry channel enable read.
        /// </summary>
        unsafe private static byte BraveRio_GetDeflectometryOutputChannelEnable(IntPtr pIMPHdc, out UInt16 DeflectometryOutputChannelEnable)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeflectometryOutputChannelEnable_x64(pIMPHdc, out DeflectometryOutputChannelEnable);
            }
            else 
                return BraveRio_GetDeflectometryOutputChannelEnable_x86(pIMPHdc, out DeflectometryOutputChannelEnable);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDeflectometryOutputChannelEnable"
        /// Set output channel enable of Deflectometry 3D.
        /// The feature is not supported in some devices.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDeflectometryOutputChannelEnable")]
        unsafe private extern static byte BraveRio_SetDeflectometryOutputChannelEnable_x86(IntPtr pIMPHdc, UInt16 DeflectometryOutputChannelEnable);

        /// <summary>
        /// Deflectometry channel enable write for 64-bit processes.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDeflectometryOutputChannelEnable")]
        unsafe private extern static byte BraveRio_SetDeflectometryOutputChannelEnable_x64(IntPtr pIMPHdc, UInt16 DeflectometryOutputChannelEnable);

        /// <summary>
        /// Bitness dispatch for the deflectometry channel enable write.
        /// </summary>
        unsafe private static byte BraveRio_SetDeflectometryOutputChannelEnable(IntPtr pIMPHdc, UInt16 DeflectometryOutputChannelEnable)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetDeflectometryOutputChannelEnable_x64(pIMPHdc, DeflectometryOutputChannelEnable);
            }
            else 
                return BraveRio_SetDeflectometryOutputChannelEnable_x86(pIMPHdc, DeflectometryOutputChannelEnable);
        }

        /// <summary>
        /// BraveRio class instance property, "DeflectometryOutputChannelEnable"
        /// Set / Get output channel enable of Deflectometry 3D. 
        /// The feature is not supported in some devices.
        /// </summary>
        public UInt16 DeflectometryOutputChannelEnable
        {
            // Returns the raw 16-bit value.
            get
            {
                UInt16 enable;
                bool success = (BraveRio_GetDeflectometryOutputChannelEnable(m_SizectorS_Instance, out enable) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return enable;
            }

            // All 16 bits are written together.
            set
            {
                bool success = (BraveRio_SetDeflectometryOutputChannelEnable(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }

        /// <summary>
        /// BraveRio class instance function, "GetDeflectometrySettings"
        /// Get device inside Deflectometry 3D settings. DeflectometrySettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetDeflectometrySettings")]
        unsafe private extern static byte BraveRio_GetDeflectometrySettings_x86(IntPtr pIMPHdc, out DeflectometrySettingsStructType DeflectometrySettings);

        /// <summary>
        /// The deflectometry settings struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetDeflectometrySettings")]
        unsafe private extern static byte BraveRio_GetDeflectometrySettings_x64(IntPtr pIMPHdc, out DeflectometrySettingsStructType DeflectometrySettings);

        /// <summary>
        /// Bitness dispatch for the deflectometry settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetDeflectometrySettings(IntPtr pIMPHdc, out DeflectometrySettingsStructType DeflectometrySettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetDeflectometrySettings_x64(pIMPHdc, out DeflectometrySettings);
            }
            else 
                return BraveRio_GetDeflectometrySettings_x86(pIMPHdc, out DeflectometrySettings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetDeflectometrySettings",
        /// Set device inside Deflectometry 3D settings. DeflectometrySettings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetDeflectometrySettings")]
        unsafe private extern static byte BraveRio_SetDeflectometrySettings_x86(IntPtr pIMPHdc, DeflectometrySettingsStructType DeflectometrySettings);

        /// <summary>
        /// Deflectometry settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetDeflectometrySettings")]
        unsafe private extern static byte BraveRio_SetDeflectometrySettings_x64(IntPtr pIMPHdc, DeflectometrySettingsStructType DeflectometrySettings);

        /// <summary>
        /// Bitness dispatch for the deflectometry settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetDeflectometrySettings(IntPtr pIMPHdc, DeflectometrySettingsStructType DeflectometrySettings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetDeflectometrySettings_x64(pIMPHdc, DeflectometrySettings);
            }
            else 
                return BraveRio_SetDeflectometrySettings_x86(pIMPHdc, DeflectometrySettings);
        }

        /// <summary>
        /// BraveRio class instance property, "DeflectometrySettings"
        /// Set / Get device inside Deflectometry 3D settings. 
    
        /// </summary>

        public DeflectometrySettingsStructType DeflectometrySettings
        {
            // Returns a struct copy of the deflectometry settings.
            get
            {
                DeflectometrySettingsStructType set;
                bool success = (BraveRio_GetDeflectometrySettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // The whole struct replaces the deflectometry settings.
            set
            {
                bool success = (BraveRio_SetDeflectometrySettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }




        /// <summary>
        /// BraveRio class instance function, "GetSettings"
        /// Get all device settings in inside device beside color 2D, mono 2D, photometric and deflectometry. Property Settings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetSettings")]
        unsafe private extern static byte BraveRio_GetSettings_x86(IntPtr pIMPHdc, out SettingsStructType Settings);

        /// <summary>
        /// The combined settings struct is returned through out. Per its summary, it excludes the
        /// 2D, photometric and deflectometry groups.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetSettings")]
        unsafe private extern static byte BraveRio_GetSettings_x64(IntPtr pIMPHdc, out SettingsStructType Settings);

        /// <summary>
        /// Bitness dispatch for the combined settings read.
        /// </summary>
        unsafe private static byte BraveRio_GetSettings(IntPtr pIMPHdc, out SettingsStructType Settings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetSettings_x64(pIMPHdc, out Settings);
            }
            else 
                return BraveRio_GetSettings_x86(pIMPHdc, out Settings);
        }

        /// <summary>
        /// BraveRio class instance function, "SetSettings",
        /// Set all device settings in inside device beside color 2D, mono 2D, photometric and deflectometry. Property Settings hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetSettings")]
        unsafe private extern static byte BraveRio_SetSettings_x86(IntPtr pIMPHdc, SettingsStructType Settings);

        /// <summary>
        /// Combined settings are passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetSettings")]
        unsafe private extern static byte BraveRio_SetSettings_x64(IntPtr pIMPHdc, SettingsStructType Settings);

        /// <summary>
        /// Bitness dispatch for the combined settings write.
        /// </summary>
        unsafe private static byte BraveRio_SetSettings(IntPtr pIMPHdc, SettingsStructType Settings)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetSettings_x64(pIMPHdc, Settings);
            }
            else 
                return BraveRio_SetSettings_x86(pIMPHdc, Settings);
        }

        /// <summary>
        /// BraveRio class instance property, "Settings"
        /// Set / Get device settings in inside device. 
        /// </summary>

        public SettingsStructType Settings
        {
            // Returns a struct copy. The same type is used by SaveSettingsToFile and
            // LoadSettingsFromFile.
            get
            {
                SettingsStructType set;
                bool success = (BraveRio_GetSettings(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // Writing this replaces every field it covers at once.
            set
            {
                bool success = (BraveRio_SetSettings(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetCalibration"
        /// Get device calibration. Property Calibration hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCalibration")]
        unsafe private extern static byte BraveRio_GetCalibration_x86(IntPtr pIMPHdc, out CalibrationStructType Calibration);

        /// <summary>
        /// The calibration struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetCalibration")]
        unsafe private extern static byte BraveRio_GetCalibration_x64(IntPtr pIMPHdc, out CalibrationStructType Calibration);

        /// <summary>
        /// Bitness dispatch for the calibration read.
        /// </summary>
        unsafe private static byte BraveRio_GetCalibration(IntPtr pIMPHdc, out CalibrationStructType Calibration)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetCalibration_x64(pIMPHdc, out Calibration);
            }
            else 
                return BraveRio_GetCalibration_x86(pIMPHdc, out Calibration);
        }

        /// <summary>
        /// BraveRio class instance function, "SetCalibration",
        /// Set device calibration. Property Calibration hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if function was called successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Write Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibration")]
        unsafe private extern static byte BraveRio_SetCalibration_x86(IntPtr pIMPHdc, CalibrationStructType Calibration);

        /// <summary>
        /// Calibration is passed by value.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetCalibration")]
        unsafe private extern static byte BraveRio_SetCalibration_x64(IntPtr pIMPHdc, CalibrationStructType Calibration);

        /// <summary>
        /// Bitness dispatch for the calibration write.
        /// </summary>
        unsafe private static byte BraveRio_SetCalibration(IntPtr pIMPHdc, CalibrationStructType Calibration)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetCalibration_x64(pIMPHdc, Calibration);
            }
            else 
                return BraveRio_SetCalibration_x86(pIMPHdc, Calibration);
        }

        /// <summary>
        /// BraveRio class instance property, "Calibration"
        /// Set / Get device calibration in inside device. 
    
        /// </summary>

        public CalibrationStructType Calibration
        {
            // Returns a struct copy of the device calibration.
            get
            {
                CalibrationStructType set;
                bool success = (BraveRio_GetCalibration(m_SizectorS_Instance, out set) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return set;
            }

            // Overwrites the device calibration with the whole struct.
            set
            {
                bool success = (BraveRio_SetCalibration(m_SizectorS_Instance, value) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Write Failed");
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetEXTIOInput".
        /// Get External product detector state inside device. Property EXTIOInput hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetEXTIOInput")]
        unsafe private extern static byte BraveRio_GetEXTIOInput_x86(IntPtr pIMPHdc, out byte EXTIOInput);

        /// <summary>
        /// External input state is a raw byte. The property is read-only.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetEXTIOInput")]
        unsafe private extern static byte BraveRio_GetEXTIOInput_x64(IntPtr pIMPHdc, out byte EXTIOInput);

        /// <summary>
        /// Bitness dispatch for the external input read.
        /// </summary>
        unsafe private static byte BraveRio_GetEXTIOInput(IntPtr pIMPHdc, out byte EXTIOInput)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetEXTIOInput_x64(pIMPHdc, out EXTIOInput);
            }
            else 
                return BraveRio_GetEXTIOInput_x86(pIMPHdc, out EXTIOInput);
        }

        /// <summary>
        /// BraveRio class instance property, "EXTIOInput"
        /// Get State of external product detector of current device. 
        /// </summary>
        public byte EXTIOInput
        {
            // Read-only: there is no native setter declared for external input.
            get
            {
                byte input;
                bool success = (BraveRio_GetEXTIOInput(m_SizectorS_Instance, out input) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return input;
            }
        }


        /// <summary>
        /// BraveRio class instance function, "GetStates"
        /// Get Debug states of inside device. Property States hold the vaule for device.
        /// </summary>
        /// <returns>
        /// True if you call the function successfully, else false.
        /// </returns>
        /// <exception cref="System.IO.IOException">Communication Read Failed exception</exception>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetStates")]
        unsafe private extern static byte BraveRio_GetStates_x86(IntPtr pIMPHdc, out StatesStructType States);

        /// <summary>
        /// The debug states struct is returned through out.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_GetStates")]
        unsafe private extern static byte BraveRio_GetStates_x64(IntPtr pIMPHdc, out StatesStructType States);

        /// <summary>
        /// Bitness dispatch for the debug states read.
        /// </summary>
        unsafe private static byte BraveRio_GetStates(IntPtr pIMPHdc, out StatesStructType States)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_GetStates_x64(pIMPHdc, out States);
            }
            else 
                return BraveRio_GetStates_x86(pIMPHdc, out States);
        }

        /// <summary>
        /// BraveRio class instance property, "States"
        /// Get Debug states of inside device. 
    
        /// </summary>
        public StatesStructType States
        {
            // Read-only debug states. It throws on a failed read.
            get
            {
                StatesStructType state;
                bool success = (BraveRio_GetStates(m_SizectorS_Instance, out state) != 0);

                if (!success)
                    throw new System.IO.IOException("Communication Read Failed");

                return state;
            }
        }

        /// <summary>
        /// BraveRio class instance function, "SetCalibParmsForLightFromAngle",
        /// A helper function, which can set the calibration for structure light auto calculated from 180 degree base.
        /// </summary>
        /// (You can directly fill in 3 angle parameters and get a calibration done by calling this function.)
        /// You do not need to do it manully because setting advance settings in MPMech will call this function automatically.
        /// It also writes your selected calibration to device.
        /// <returns>
        /// True if Successful, else returns false.
        /// </returns>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibParmsForLightFromAngle")]
        unsafe private extern static byte BraveRio_SetCalibParmsForLightFromAngle_x86(IntPtr pIMPHdc, float FastModeAngle0, float StdModeAngle0, float Slant, out CalibrationStructType Calibration);

        /// <summary>
        /// Three angle floats go in. Native code computes a calibration, returns it through out,
        /// and per the summary also writes it to the device.
        /// </summary>
        [DllImport(DLL_NAME_X64, EntryPoint = "BraveRio_SetCalibParmsForLightFromAngle")]
        unsafe private extern static byte BraveRio_SetCalibParmsForLightFromAngle_x64(IntPtr pIMPHdc, float FastModeAngle0, float StdModeAngle0, float Slant, out CalibrationStructType Calibration);

        /// <summary>
        /// Bitness dispatch for the angle-based calibration helper.
        /// </summary>
        unsafe private static byte BraveRio_SetCalibParmsForLightFromAngle(IntPtr pIMPHdc, float FastModeAngle0, float StdModeAngle0, float Slant, out CalibrationStructType Calibration)
        {
            if (Environment.Is64BitProcess)
            {
                return BraveRio_SetCalibParmsForLightFromAngle_x64(pIMPHdc, FastModeAngle0, StdModeAngle0, Slant, out Calibration);
            }
            else 
                return BraveRio_SetCalibParmsForLightFromAngle_x86(pIMPHdc, FastModeAngle0, StdModeAngle0, Slant, out Calibration);
        }

        /// <summary>
        /// Returns false on failure instead of throwing. Calibration is still assigned by the ref
        /// parameter, so check the result before using it.
        /// </summary>
        public bool SetCalibParmsForLightFromAngle(float FastModeAngle0, float StdModeAngle0, float Slant, ref CalibrationStructType Calibration)
        {
            return (BraveRio_SetCalibParmsForLightFromAngle(m_SizectorS_Instance, FastModeAngle0, StdModeAngle0, Slant, out Calibration) != 0);
        }

        /// <summary>
        /// DefectPixels property of BraveRio class instance. Hold the current defect pixel mapping of device.
        /// </summary>
        /// <exception cref="System.IO.IOException">Thrown when defect pixel communication is failed.</exception>
        public DefectPixelList DefectPixels
        {
            // Returns a new DefectPixelList that the caller owns and must dispose. Native code
            // fills it through its NativePtr.
            get
            {
                // The list must exist before the call, because native code writes into the memory
                // behind NativePtr.
                var pixs = new DefectPixelList();
                var success = NativeMethods.BraveRio_GetCalibParmsForDefectPixels(m_SizectorS_Instance, pixs.NativePtr);
                if (!success)
                {
                    // Dispose before throwing, so a failed read does not leak the native list.
                    pixs.Dispose();
                    throw new System.IO.IOException("Failed to get DefectPixels");
                }
                // Ownership passes to the caller here. Every read allocates a separate list.
                return pixs;
            }
            set
            {
                // value is dereferenced with no null check, so a null assignment throws
                // NullReferenceException before any native call. The setter does not dispose
                // value, so the caller keeps ownership.
                var success = NativeMethods.BraveRio_SetCalibParmsForDefectPixels(m_SizectorS_Instance, value.NativePtr);
                if (!success)
                {
                    throw new System.IO.IOException("Failed to set DefectPixels");
                }
            }
        }


        /// <summary>
        /// this property hold the current defect pixel's enable state of device.
        /// </summary>
        /// <exception cref="System.IO.IOException">Thrown when defect pixel communication is failed.</exception>
        public bool DefectPixelsEnable
        {
            get
            {
                // Enable is read as a 16-bit value and exposed as a bool.
                ushort patEnable;
                var success = NativeMethods.BraveRio_GetCalibParmsForDefectPixelsEnable(m_SizectorS_Instance,out patEnable);
                if (!success)
                {
                    throw new System.IO.IOException("Failed to get DefectPixelsEnable");
                }
                // Any nonzero value counts as enabled.
                return patEnable!=0;
            }
            set
            {
                // Only 1 or 0 is ever written.
                var patEnable = (ushort)(value ? 1:0);
                var success = NativeMethods.BraveRio_SetCalibParmsForDefectPixelsEnable(m_SizectorS_Instance,patEnable);
                if (!success)
                {
                    throw new System.IO.IOException("Failed to set DefectPixelsEnable");
                }
            }
        }


        /// <summary>
        /// Switches the device into defect pixel detection mode. It throws IOException when the
        /// native call reports failure, and has no bool result.
        /// </summary>
        public void SwitchToDefectPixelDetectionMode()
        {
            var success = NativeMethods.BraveRio_SwitchToDefectPixelDetectionMode(m_SizectorS_Instance);
            if (!success)
            {
                throw new System.IO.IOException("Failed to switch to DefectPixelDetectionMode");
            }
        }




        /// <summary>
        /// the FlipXEnable state, define if image need to be horizontally flipped.
        /// </summary>
        /// <exception cref="System.IO.IOException">Call from get method will throw exception if device communication failed.</exception>
        public bool FlipXEnable
        {
            // Flip flags come back as a byte. These calls use NativeMethods and compare to 0
            // directly instead of converting to bool.
            get
            {
                byte flipXEnable;
                byte success = NativeMethods.BraveRio_GetFlipXEnable(m_SizectorS_Instance, out flipXEnable);
                if (success==0)
                {
                    throw new System.IO.IOException("Failed to get FlipXEnable");
                }
                // Any nonzero byte means flipped.
                return flipXEnable!=0;
            }
            set
            {
                // Only 1 or 0 is ever written.
                var flipXEnable = (byte)(value ? 1 : 0);
                byte success = NativeMethods.BraveRio_SetFlipXEnable(m_SizectorS_Instance, flipXEnable);
                if (success==0)
                {
                    throw new System.IO.IOException("Failed to set FlipXEnable");
                }
            }
        }

        /// <summary>
        /// the FlipYEnable state, define if image need to be vertically flipped.
        /// </summary>
        /// <exception cref="System.IO.IOException">Call from get method will throw exception if device communication failed.</exception>
        public bool FlipYEnable
        {
            // Read-or-throw for the vertical flip flag.
            get
            {
                byte flipYEnable;
                byte success = NativeMethods.BraveRio_GetFlipYEnable(m_SizectorS_Instance,out flipYEnable);
                if (success==0)
                {
                    throw new System.IO.IOException("Failed to get FlipYEnable");
                }
                // Any nonzero byte means flipped.
                return flipYEnable!=0;
            }
            set
            {
                // Only 1 or 0 is ever written.
                var flipYEnable = (byte)(value ? 1 : 0);
                byte success = NativeMethods.BraveRio_SetFlipYEnable(m_SizectorS_Instance,flipYEnable);
                if (success==0)
                {
                    throw new System.IO.IOException("Failed to set FlipYEnable");
                }
            }
        }
    }
}
