/*
 * Declares the entry points of a native library that ships as two separate builds, one under an
 * "x86" folder and one under an "x64" folder, and wraps them so the rest of the assembly calls one
 * method per operation. Each export is imported twice under the same EntryPoint name, and every
 * wrapper checks Environment.Is64BitProcess on each call to pick the import that matches the
 * running process. Wrappers with integer status codes treat any negative value as failure and
 * throw through ThrowIfError. Wrappers that return pointers throw when the native side hands back
 * a zero pointer. Wrappers with bool or Byte results, and the size query, return the native value
 * unchanged. The class keeps no state of its own: callers hold the IntPtr handles returned by the
 * Create wrappers and pass them back into every later call, including the matching Destroy call.
 */
using System;
using System.Runtime.InteropServices;
using ZendaLio;

namespace ZendaLio.Internal
{
    /// <summary>
    /// 原生方法导入
    /// </summary>
    internal static class NativeMethods
    {
        #region DLL名称
        /// <summary>
        /// Both paths are relative, so the runtime resolves them through its normal DLL search when
        /// an import is first called. A process only loads the library whose imports it actually
        /// calls, so through the wrappers a 64-bit process touches only the x64 file and a 32-bit
        /// process only the x86 file.
        /// </summary>
        private const string DLL_NAME_X86 = "x86/BraveRio_API.dll";
        private const string DLL_NAME_X64 = "x64/BraveRio_API.dll";
        #endregion

        #region 平台相关的DLL导入声明

        // x86平台
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCalibParmsForDefectPixels")]
        private static extern bool BraveRio_GetCalibParmsForDefectPixels_x86(IntPtr pIMPHdc, IntPtr list);

        /// <summary>
        /// The bool return uses the default P/Invoke marshaling, a 4-byte Win32 BOOL, so any
        /// nonzero native value arrives as true. The list argument is a native list handle of the
        /// same kind returned by the DefectPixelList Create wrapper.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCalibParmsForDefectPixels")]
        private static extern bool BraveRio_GetCalibParmsForDefectPixels_x64(IntPtr pIMPHdc, IntPtr list);

        /// <summary>
        /// Same signature as the getter: a device-side handle plus a native list handle, with a
        /// bool status. The list contents are read by native code, not by this class.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibParmsForDefectPixels")]
        private static extern bool BraveRio_SetCalibParmsForDefectPixels_x86(IntPtr pIMPHdc, IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibParmsForDefectPixels")]
        private static extern bool BraveRio_SetCalibParmsForDefectPixels_x64(IntPtr pIMPHdc, IntPtr list);

        /// <summary>
        /// The flag is reported through an out ushort, not a bool, so the raw 16-bit value reaches
        /// the caller and this class never interprets it.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCalibParmsForDefectPixelsEnable")]
        private static extern bool BraveRio_GetCalibParmsForDefectPixelsEnable_x86(IntPtr pIMPHdc, out ushort enable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetCalibParmsForDefectPixelsEnable")]
        private static extern bool BraveRio_GetCalibParmsForDefectPixelsEnable_x64(IntPtr pIMPHdc, out ushort enable);

        /// <summary>
        /// The ushort is passed by value exactly as the caller supplies it; no mapping from a
        /// managed bool takes place here.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibParmsForDefectPixelsEnable")]
        private static extern bool BraveRio_SetCalibParmsForDefectPixelsEnable_x86(IntPtr pIMPHdc, ushort enable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetCalibParmsForDefectPixelsEnable")]
        private static extern bool BraveRio_SetCalibParmsForDefectPixelsEnable_x64(IntPtr pIMPHdc, ushort enable);

        /// <summary>
        /// Takes only the device-side handle and returns a bool status, so any failure shows up as
        /// a false return and never as an exception.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SwitchToDefectPixelDetectionMode")]
        private static extern bool BraveRio_SwitchToDefectPixelDetectionMode_x86(IntPtr pIMPHdc);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SwitchToDefectPixelDetectionMode")]
        private static extern bool BraveRio_SwitchToDefectPixelDetectionMode_x64(IntPtr pIMPHdc);

        /// <summary>
        /// Unlike the calibration imports above, the flip imports return a plain Byte status and
        /// report the flag through an out Byte, so neither value passes through bool marshaling.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetFlipXEnable")]
        private static extern Byte BraveRio_GetFlipXEnable_x86(IntPtr pIMPHdc, out Byte FlipXEnable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetFlipXEnable")]
        private static extern Byte BraveRio_GetFlipXEnable_x64(IntPtr pIMPHdc, out Byte FlipXEnable);

        /// <summary>
        /// The flag is sent as a single byte exactly as given. The returned Byte is the native
        /// status and is passed back to the caller unchanged.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetFlipXEnable")]
        private static extern Byte BraveRio_SetFlipXEnable_x86(IntPtr pIMPHdc, Byte FlipXEnable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetFlipXEnable")]
        private static extern Byte BraveRio_SetFlipXEnable_x64(IntPtr pIMPHdc, Byte FlipXEnable);

        /// <summary>
        /// Mirrors the X getter for the Y axis. Both the Byte status and the out flag are handed
        /// back raw.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetFlipYEnable")]
        private static extern Byte BraveRio_GetFlipYEnable_x86(IntPtr pIMPHdc, out Byte FlipYEnable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_GetFlipYEnable")]
        private static extern Byte BraveRio_GetFlipYEnable_x64(IntPtr pIMPHdc, out Byte FlipYEnable);

        /// <summary>
        /// Mirrors the X setter for the Y axis. The Byte status is not converted or checked by the
        /// wrapper.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetFlipYEnable")]
        private static extern Byte BraveRio_SetFlipYEnable_x86(IntPtr pIMPHdc, Byte FlipYEnable);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_SetFlipYEnable")]
        private static extern Byte BraveRio_SetFlipYEnable_x64(IntPtr pIMPHdc, Byte FlipYEnable);

        // WinGradient 参数管理
        // x86平台
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_LoadWinGradientParam")]
        internal static extern Int32 LoadWinGradientParam_x86([MarshalAs(UnmanagedType.LPArray)] byte[] fileName, ref WinGradientParamStruct param);

        // x64平台
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_LoadWinGradientParam")]
        internal static extern Int32 LoadWinGradientParam_x64([MarshalAs(UnmanagedType.LPArray)] byte[] fileName, ref WinGradientParamStruct param);

        // x86平台
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_SaveWinGradientParam")]
        internal static extern Int32 SaveWinGradientParam_x86([MarshalAs(UnmanagedType.LPArray)] byte[] fileName, ref WinGradientParamStruct param);

        // x64平台
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_SaveWinGradientParam")]
        internal static extern Int32 SaveWinGradientParam_x64([MarshalAs(UnmanagedType.LPArray)] byte[] fileName, ref WinGradientParamStruct param);

        // x86平台
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Create")]
        private static extern IntPtr BraveRio_ProcessWinGradient_Create_x86();

        /// <summary>
        /// Returns a native processor handle. A zero handle is turned into an exception by the
        /// wrapper, and every non-zero handle must later go to Destroy.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Create")]
        private static extern IntPtr BraveRio_ProcessWinGradient_Create_x64();

        /// <summary>
        /// Destroy uses the same Int32 convention as most imports below: a negative result means
        /// failure.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Destroy")]
        private static extern Int32 BraveRio_ProcessWinGradient_Destroy_x86(IntPtr processor);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Destroy")]
        private static extern Int32 BraveRio_ProcessWinGradient_Destroy_x64(IntPtr processor);

        /// <summary>
        /// The source and destination frames go in by reference, so native code gets pointers to
        /// the caller's structs. The parameter struct goes in by value, so native code works on its
        /// own copy and any change it makes to that copy stays on the native side.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Process")]
        private static extern Int32 BraveRio_ProcessWinGradient_Process_x86(
            IntPtr processor,
            ref UnmanagedDataFrameStruct srcFrame,
            ref UnmanagedDataFrameStruct dstFrame,
            WinGradientParamStruct param);

        /// <summary>
        /// Same shape as the x86 import. The by-value parameter struct must match the native layout
        /// on both architectures for the call to read it correctly.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_ProcessWinGradient_Process")]
        private static extern Int32 BraveRio_ProcessWinGradient_Process_x64(
            IntPtr processor,
            ref UnmanagedDataFrameStruct srcFrame,
            ref UnmanagedDataFrameStruct dstFrame,
            WinGradientParamStruct param);

        // DefectPixelList 生命周期 - x86平台
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Create")]
        private static extern IntPtr BraveRio_DefectPixelList_Create_x86();

        /// <summary>
        /// Allocates an empty native list and returns its handle. The wrapper throws on zero, so a
        /// list handle seen by callers is never zero.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Create")]
        private static extern IntPtr BraveRio_DefectPixelList_Create_x64();

        /// <summary>
        /// Frees a list created above. Calling any other list import with the handle after this
        /// call is outside what this class checks.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Destroy")]
        private static extern Int32 BraveRio_DefectPixelList_Destroy_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Destroy")]
        private static extern Int32 BraveRio_DefectPixelList_Destroy_x64(IntPtr list);

        // DefectPixelList 版本管理
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_GetVersion")]
        private static extern Int32 BraveRio_DefectPixelList_GetVersion_x86(IntPtr list, out UInt16 version);

        /// <summary>
        /// The stored number comes back through an out UInt16, and the Int32 result carries only
        /// the status.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_GetVersion")]
        private static extern Int32 BraveRio_DefectPixelList_GetVersion_x64(IntPtr list, out UInt16 version);

        /// <summary>
        /// The UInt16 goes in by value. Only a negative status counts as failure.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_SetVersion")]
        private static extern Int32 BraveRio_DefectPixelList_SetVersion_x86(IntPtr list, UInt16 version);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_SetVersion")]
        private static extern Int32 BraveRio_DefectPixelList_SetVersion_x64(IntPtr list, UInt16 version);

        // DefectPixelList 操作
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_PushBack")]
        private static extern Int32 BraveRio_DefectPixelList_PushBack_x86(IntPtr list, ref DefectPixel pixel);

        /// <summary>
        /// The pixel goes by reference, so native code receives a pointer to the caller's struct
        /// for the duration of the call.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_PushBack")]
        private static extern Int32 BraveRio_DefectPixelList_PushBack_x64(IntPtr list, ref DefectPixel pixel);

        /// <summary>
        /// Removes the last element. Behaviour on an empty list is decided natively and surfaces
        /// only as the returned status.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_PopBack")]
        private static extern Int32 BraveRio_DefectPixelList_PopBack_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_PopBack")]
        private static extern Int32 BraveRio_DefectPixelList_PopBack_x64(IntPtr list);

        /// <summary>
        /// The index is a signed 32-bit value and reaches native code unchecked, so range rules
        /// live entirely on the native side.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Insert")]
        private static extern Int32 BraveRio_DefectPixelList_Insert_x86(IntPtr list, Int32 index, ref DefectPixel pixel);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Insert")]
        private static extern Int32 BraveRio_DefectPixelList_Insert_x64(IntPtr list, Int32 index, ref DefectPixel pixel);

        /// <summary>
        /// Same unchecked signed index as Insert.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Erase")]
        private static extern Int32 BraveRio_DefectPixelList_Erase_x86(IntPtr list, Int32 index);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Erase")]
        private static extern Int32 BraveRio_DefectPixelList_Erase_x64(IntPtr list, Int32 index);

        /// <summary>
        /// Empties the list without freeing its handle.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Clear")]
        private static extern Int32 BraveRio_DefectPixelList_Clear_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Clear")]
        private static extern Int32 BraveRio_DefectPixelList_Clear_x64(IntPtr list);

        // DefectPixelList 查询
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Size")]
        private static extern Int32 BraveRio_DefectPixelList_Size_x86(IntPtr list);

        /// <summary>
        /// Returns the element count directly as the Int32 result, not through an out parameter.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Size")]
        private static extern Int32 BraveRio_DefectPixelList_Size_x64(IntPtr list);

        /// <summary>
        /// The Int32 result doubles as the answer and the status; the wrapper below decides how to
        /// map it to a bool.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Empty")]
        private static extern Int32 BraveRio_DefectPixelList_Empty_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Empty")]
        private static extern Int32 BraveRio_DefectPixelList_Empty_x64(IntPtr list);

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Full")]
        private static extern Int32 BraveRio_DefectPixelList_Full_x86(IntPtr list);

        /// <summary>
        /// Same encoding as Empty, read the same way by its wrapper.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Full")]
        private static extern Int32 BraveRio_DefectPixelList_Full_x64(IntPtr list);

        // DefectPixelList 元素访问
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_At")]
        private static extern IntPtr BraveRio_DefectPixelList_At_x86(IntPtr list, Int32 index);

        /// <summary>
        /// Returns a pointer to a single element. The element is not copied into managed memory, so
        /// callers read it through the pointer.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_At")]
        private static extern IntPtr BraveRio_DefectPixelList_At_x64(IntPtr list, Int32 index);

        /// <summary>
        /// Same as At, but the pointer comes from the mutable accessor. Writes through it reach
        /// native memory directly.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_AtMutable")]
        private static extern IntPtr BraveRio_DefectPixelList_AtMutable_x86(IntPtr list, Int32 index);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_AtMutable")]
        private static extern IntPtr BraveRio_DefectPixelList_AtMutable_x64(IntPtr list, Int32 index);

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Data")]
        private static extern IntPtr BraveRio_DefectPixelList_Data_x86(IntPtr list);

        /// <summary>
        /// Returns a pointer to the list's element storage as a whole instead of to one element.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Data")]
        private static extern IntPtr BraveRio_DefectPixelList_Data_x64(IntPtr list);

        // DefectPixelList 迭代器
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Begin")]
        private static extern IntPtr BraveRio_DefectPixelList_Begin_x86(IntPtr list);

        /// <summary>
        /// The iterator is handed over as an opaque IntPtr; this class never dereferences or
        /// advances it.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_Begin")]
        private static extern IntPtr BraveRio_DefectPixelList_Begin_x64(IntPtr list);

        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_End")]
        private static extern IntPtr BraveRio_DefectPixelList_End_x86(IntPtr list);

        /// <summary>
        /// End is returned the same way as Begin, as an opaque pointer.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_End")]
        private static extern IntPtr BraveRio_DefectPixelList_End_x64(IntPtr list);

        /// <summary>
        /// Const variants of the iterator exports. At this boundary they look the same as Begin and
        /// End: a list handle in, an IntPtr out.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_ConstBegin")]
        private static extern IntPtr BraveRio_DefectPixelList_ConstBegin_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_ConstBegin")]
        private static extern IntPtr BraveRio_DefectPixelList_ConstBegin_x64(IntPtr list);

        /// <summary>
        /// Const end pointer, checked for zero only by its wrapper.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_ConstEnd")]
        private static extern IntPtr BraveRio_DefectPixelList_ConstEnd_x86(IntPtr list);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_DefectPixelList_ConstEnd")]
        private static extern IntPtr BraveRio_DefectPixelList_ConstEnd_x64(IntPtr list);

        // Calib 模块
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_LoadDefectPixelList")]
        private static extern Int32 BraveRio_Calib_LoadDefectPixelList_x86([MarshalAs(UnmanagedType.LPStr)] string fileName, IntPtr param);

        /// <summary>
        /// The name is marshaled with LPStr, so the runtime turns it into a zero-terminated ANSI
        /// string using the system code page. The WinGradient wrappers instead build UTF-8 bytes
        /// themselves, so the same name can reach native code as different bytes on the two paths.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_LoadDefectPixelList")]
        private static extern Int32 BraveRio_Calib_LoadDefectPixelList_x64([MarshalAs(UnmanagedType.LPStr)] string fileName, IntPtr param);

        /// <summary>
        /// Same LPStr marshaling as the load import. The param pointer is a native list handle.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_SaveDefectPixelList")]
        private static extern Int32 BraveRio_Calib_SaveDefectPixelList_x86([MarshalAs(UnmanagedType.LPStr)] string fileName, IntPtr param);

        /// <summary>
        /// Save is the x64 twin of the import above, with identical marshaling.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_SaveDefectPixelList")]
        private static extern Int32 BraveRio_Calib_SaveDefectPixelList_x64([MarshalAs(UnmanagedType.LPStr)] string fileName, IntPtr param);

        /// <summary>
        /// Takes a device handle and a list handle, and passes a signed threshold by value. The
        /// detected pixels are written into the native list, not returned.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_AutoDetectDefectPixels")]
        private static extern Int32 BraveRio_Calib_AutoDetectDefectPixels_x86(IntPtr device, IntPtr list, Int32 threshold);

        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_AutoDetectDefectPixels")]
        private static extern Int32 BraveRio_Calib_AutoDetectDefectPixels_x64(IntPtr device, IntPtr list, Int32 threshold);

        /// <summary>
        /// Same as the device variant, but detection runs on a frame struct passed by reference
        /// instead of on a device handle.
        /// </summary>
        [DllImport(DLL_NAME_X86, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame")]
        private static extern Int32 BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame_x86(
            ref UnmanagedDataFrameStruct dataFrame, IntPtr list, Int32 threshold);

        /// <summary>
        /// The frame struct layout must match the native definition on x64 as well as on x86, since
        /// both imports share one managed struct.
        /// </summary>
        [DllImport(DLL_NAME_X64, CallingConvention = CallingConvention.Cdecl, EntryPoint = "BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame")]
        private static extern Int32 BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame_x64(
            ref UnmanagedDataFrameStruct dataFrame, IntPtr list, Int32 threshold);

        #endregion

        #region 平台无关的包装方法

        /// <summary>
        /// Zero counts as success, so a result of 0 yields true and a result of -1 yields false.
        /// Only the sign is checked; positive values are treated as success whatever they mean
        /// natively.
        /// </summary>
        internal static bool IsSuccess(int result)
        {
            return result >= 0;
        }

        /// <summary>
        /// Shares the convention of IsSuccess: it throws exactly when IsSuccess would return false.
        /// </summary>
        internal static void ThrowIfError(int result)
        {
            if (result < 0)
            {
                // Throws a plain Exception carrying only the numeric code; for a native result of
                // -3 the message reads "Operation failed with error code: -3".
                throw new Exception(string.Format("Operation failed with error code: {0}", result));
            }
        }

        /// <summary>
        /// The bool wrappers pass the native answer straight through without ThrowIfError, so a
        /// failure comes back as false and the caller has to check the return value.
        /// </summary>
        internal static bool BraveRio_GetCalibParmsForDefectPixels(IntPtr pIMPHdc, IntPtr list)
        {
            return Environment.Is64BitProcess
                ? BraveRio_GetCalibParmsForDefectPixels_x64(pIMPHdc, list)
                : BraveRio_GetCalibParmsForDefectPixels_x86(pIMPHdc, list);
        }

        /// <summary>
        /// Same pass-through pattern as the getter: no exception, and the bool comes straight from
        /// the selected import.
        /// </summary>
        internal static bool BraveRio_SetCalibParmsForDefectPixels(IntPtr pIMPHdc, IntPtr list)
        {
            return Environment.Is64BitProcess
                ? BraveRio_SetCalibParmsForDefectPixels_x64(pIMPHdc, list)
                : BraveRio_SetCalibParmsForDefectPixels_x86(pIMPHdc, list);
        }

        /// <summary>
        /// Both branches assign enable through out, so the compiler accepts the method without a
        /// default value. On a false return the value is whatever native code wrote.
        /// </summary>
        internal static bool BraveRio_GetCalibParmsForDefectPixelsEnable(IntPtr pIMPHdc, out ushort enable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_GetCalibParmsForDefectPixelsEnable_x64(pIMPHdc, out enable)
                : BraveRio_GetCalibParmsForDefectPixelsEnable_x86(pIMPHdc, out enable);
        }

        /// <summary>
        /// The ushort goes to the selected import unchanged and its bool is returned as-is.
        /// </summary>
        internal static bool BraveRio_SetCalibParmsForDefectPixelsEnable(IntPtr pIMPHdc, ushort enable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_SetCalibParmsForDefectPixelsEnable_x64(pIMPHdc, enable)
                : BraveRio_SetCalibParmsForDefectPixelsEnable_x86(pIMPHdc, enable);
        }

        /// <summary>
        /// Only the device-side handle is forwarded. A false result means the switch failed, and
        /// nothing is thrown.
        /// </summary>
        internal static bool BraveRio_SwitchToDefectPixelDetectionMode(IntPtr pIMPHdc)
        {
            return Environment.Is64BitProcess
                ? BraveRio_SwitchToDefectPixelDetectionMode_x64(pIMPHdc)
                : BraveRio_SwitchToDefectPixelDetectionMode_x86(pIMPHdc);
        }

        /// <summary>
        /// The flip wrappers return the native Byte status without turning it into a bool or an
        /// exception, so callers must know which byte values mean success.
        /// </summary>
        internal static Byte BraveRio_GetFlipXEnable(IntPtr pIMPHdc, out Byte FlipXEnable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_GetFlipXEnable_x64(pIMPHdc, out FlipXEnable)
                : BraveRio_GetFlipXEnable_x86(pIMPHdc, out FlipXEnable);
        }

        /// <summary>
        /// Forwards the flag byte and returns the raw status byte.
        /// </summary>
        internal static Byte BraveRio_SetFlipXEnable(IntPtr pIMPHdc, Byte FlipXEnable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_SetFlipXEnable_x64(pIMPHdc, FlipXEnable)
                : BraveRio_SetFlipXEnable_x86(pIMPHdc, FlipXEnable);
        }

        /// <summary>
        /// Y-axis counterpart of the X getter: raw status byte and raw out flag.
        /// </summary>
        internal static Byte BraveRio_GetFlipYEnable(IntPtr pIMPHdc, out Byte FlipYEnable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_GetFlipYEnable_x64(pIMPHdc, out FlipYEnable)
                : BraveRio_GetFlipYEnable_x86(pIMPHdc, out FlipYEnable);
        }

        /// <summary>
        /// Y-axis counterpart of the X setter, with no checks added.
        /// </summary>
        internal static Byte BraveRio_SetFlipYEnable(IntPtr pIMPHdc, Byte FlipYEnable)
        {
            return Environment.Is64BitProcess
                ? BraveRio_SetFlipYEnable_x64(pIMPHdc, FlipYEnable)
                : BraveRio_SetFlipYEnable_x86(pIMPHdc, FlipYEnable);
        }

        // WinGradient 方法封装
        internal static void LoadWinGradientParam(string fileName, ref WinGradientParamStruct param)
        {
            // The terminator is appended before encoding, and "\0" encodes as a single zero byte,
            // so "a.ini" becomes 5 + 1 = 6 bytes. A null fileName also works here, because
            // concatenating null with "\0" yields "\0", which is sent as one zero byte instead of
            // raising an exception.
            var bytes = System.Text.Encoding.UTF8.GetBytes(fileName + "\0");
            // The name goes to the native side as raw UTF-8 bytes with a terminating zero
            // appended by this code, so the byte array is passed as-is; the string marshaler is
            // not used here, unlike the defect-list load and save below.
            int result = Environment.Is64BitProcess
                ? LoadWinGradientParam_x64(bytes, ref param)
                : LoadWinGradientParam_x86(bytes, ref param);
            // Any non-negative result, including 0, returns normally. A negative one throws after
            // the native call has already run with the by-reference param.
            ThrowIfError(result);
        }

        internal static void SaveWinGradientParam(string fileName, ref WinGradientParamStruct param)
        {
            // Uses the same UTF-8 plus terminating zero byte encoding as the load wrapper, so a
            // file saved here can be found again by the load path under the same name.
            var bytes = System.Text.Encoding.UTF8.GetBytes(fileName + "\0");
            int result = Environment.Is64BitProcess
                ? SaveWinGradientParam_x64(bytes, ref param)
                : SaveWinGradientParam_x86(bytes, ref param);
            // Only negative native codes raise; the exception gives the code but not the file
            // name.
            ThrowIfError(result);
        }

        /// <summary>
        /// The caller owns the returned handle and must pass it to
        /// BraveRio_ProcessWinGradient_Destroy exactly once when it is done.
        /// </summary>
        internal static IntPtr BraveRio_ProcessWinGradient_Create()
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_ProcessWinGradient_Create_x64()
                : BraveRio_ProcessWinGradient_Create_x86();
            // A zero handle never reaches the caller: it is turned into an exception at once, so
            // later Process calls can assume a non-zero processor.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to create ProcessWinGradient");
            return result;
        }

        internal static void BraveRio_ProcessWinGradient_Destroy(IntPtr processor)
        {
            // The handle is forwarded as given. This class does not track which handles have
            // already been destroyed.
            int result = Environment.Is64BitProcess
                ? BraveRio_ProcessWinGradient_Destroy_x64(processor)
                : BraveRio_ProcessWinGradient_Destroy_x86(processor);
            // A negative result from Destroy throws, so callers that destroy during cleanup may
            // see an exception from this path.
            ThrowIfError(result);
        }

        /// <summary>
        /// The two frames are forwarded by reference, so native code works directly on the caller's
        /// struct storage, while param is copied into the call by value.
        /// </summary>
        internal static void BraveRio_ProcessWinGradient_Process(
            IntPtr processor,
            ref UnmanagedDataFrameStruct srcFrame,
            ref UnmanagedDataFrameStruct dstFrame,
            WinGradientParamStruct param)
        {
            int result = Environment.Is64BitProcess
                ? BraveRio_ProcessWinGradient_Process_x64(processor, ref srcFrame, ref dstFrame, param)
                : BraveRio_ProcessWinGradient_Process_x86(processor, ref srcFrame, ref dstFrame, param);
            // A non-negative result means the native processor accepted the frames; the result
            // value itself is otherwise discarded.
            ThrowIfError(result);
        }

        // DefectPixelList 方法封装
        internal static IntPtr BraveRio_DefectPixelList_Create()
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Create_x64()
                : BraveRio_DefectPixelList_Create_x86();
            // The same zero-handle rule as the processor: a null list handle is reported here
            // instead of being passed on to later list calls.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to create DefectPixelList");
            return result;
        }

        internal static void BraveRio_DefectPixelList_Destroy(IntPtr list)
        {
            // Frees the native list. Every handle from BraveRio_DefectPixelList_Create should end
            // up here exactly once.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Destroy_x64(list)
                : BraveRio_DefectPixelList_Destroy_x86(list);
            ThrowIfError(result);
        }

        internal static UInt16 BraveRio_DefectPixelList_GetVersion(IntPtr list)
        {
            // The local is only used as the out target; the out contract guarantees both branches
            // assign it.
            UInt16 version;
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_GetVersion_x64(list, out version)
                : BraveRio_DefectPixelList_GetVersion_x86(list, out version);
            // The check runs before the return, so on a negative status the caller gets an
            // exception instead of whatever value native code left in version.
            ThrowIfError(result);
            return version;
        }

        internal static void BraveRio_DefectPixelList_SetVersion(IntPtr list, UInt16 version)
        {
            // Writes the list's stored number. Only the sign of the result is checked.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_SetVersion_x64(list, version)
                : BraveRio_DefectPixelList_SetVersion_x86(list, version);
            ThrowIfError(result);
        }

        internal static void BraveRio_DefectPixelList_PushBack(IntPtr list, ref DefectPixel pixel)
        {
            // By-reference pixel forwarding, followed by the usual negative-status check.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_PushBack_x64(list, ref pixel)
                : BraveRio_DefectPixelList_PushBack_x86(list, ref pixel);
            ThrowIfError(result);
        }

        internal static void BraveRio_DefectPixelList_PopBack(IntPtr list)
        {
            // A failed pop surfaces as an exception from the status check, for example when native
            // code rejects it.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_PopBack_x64(list)
                : BraveRio_DefectPixelList_PopBack_x86(list);
            ThrowIfError(result);
        }

        internal static void BraveRio_DefectPixelList_Insert(IntPtr list, Int32 index, ref DefectPixel pixel)
        {
            // The index is not range-checked here; an out-of-range index is reported only if the
            // native status comes back negative.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Insert_x64(list, index, ref pixel)
                : BraveRio_DefectPixelList_Insert_x86(list, index, ref pixel);
            ThrowIfError(result);
        }

        internal static void BraveRio_DefectPixelList_Erase(IntPtr list, Int32 index)
        {
            // Same unchecked index as Insert, with errors raised through the negative-status rule.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Erase_x64(list, index)
                : BraveRio_DefectPixelList_Erase_x86(list, index);
            ThrowIfError(result);
        }

        internal static void BraveRio_DefectPixelList_Clear(IntPtr list)
        {
            // Clearing keeps the handle alive, so the list can be refilled without calling Create
            // again.
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Clear_x64(list)
                : BraveRio_DefectPixelList_Clear_x86(list);
            ThrowIfError(result);
        }

        /// <summary>
        /// Unlike the other list wrappers, the size is returned without ThrowIfError, so a negative
        /// native value reaches the caller as the count.
        /// </summary>
        internal static Int32 BraveRio_DefectPixelList_Size(IntPtr list)
        {
            return Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Size_x64(list)
                : BraveRio_DefectPixelList_Size_x86(list);
        }

        /// <summary>
        /// The native result is positive for an empty list, 0 for one that holds pixels and
        /// negative on error.
        /// </summary>
        internal static bool BraveRio_DefectPixelList_Empty(IntPtr list)
        {
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Empty_x64(list)
                : BraveRio_DefectPixelList_Empty_x86(list);
            // A negative error code is not greater than zero, so an error reads as false, the same
            // answer as a list that holds pixels.
            return result > 0;
        }

        /// <summary>
        /// Same mapping as Empty: only a positive native result yields true.
        /// </summary>
        internal static bool BraveRio_DefectPixelList_Full(IntPtr list)
        {
            int result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Full_x64(list)
                : BraveRio_DefectPixelList_Full_x86(list);
            // As with Empty, an error code maps to false, so false alone does not show whether the
            // query succeeded.
            return result > 0;
        }

        internal static IntPtr BraveRio_DefectPixelList_At(IntPtr list, Int32 index)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_At_x64(list, index)
                : BraveRio_DefectPixelList_At_x86(list, index);
            // A zero pointer becomes an exception naming the index; for index 7 the message is
            // "Failed to get element at index 7".
            if (result == IntPtr.Zero)
                throw new Exception(string.Format("Failed to get element at index {0}", index));
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_AtMutable(IntPtr list, Int32 index)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_AtMutable_x64(list, index)
                : BraveRio_DefectPixelList_AtMutable_x86(list, index);
            // Same zero check as At, with "mutable" in the message so the two failures can be told
            // apart.
            if (result == IntPtr.Zero)
                throw new Exception(string.Format("Failed to get mutable element at index {0}", index));
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_Data(IntPtr list)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Data_x64(list)
                : BraveRio_DefectPixelList_Data_x86(list);
            // The storage pointer is checked only for zero. How many elements follow it comes from
            // the size query, not from this call.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to get data pointer");
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_Begin(IntPtr list)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_Begin_x64(list)
                : BraveRio_DefectPixelList_Begin_x86(list);
            // Iterator pointers are checked for zero only; comparing and stepping them is left to
            // the caller.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to get begin iterator");
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_End(IntPtr list)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_End_x64(list)
                : BraveRio_DefectPixelList_End_x86(list);
            // End gets the same zero check as Begin, with its own message.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to get end iterator");
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_ConstBegin(IntPtr list)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_ConstBegin_x64(list)
                : BraveRio_DefectPixelList_ConstBegin_x86(list);
            // The const begin pointer follows the same zero-to-exception rule.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to get const begin iterator");
            return result;
        }

        internal static IntPtr BraveRio_DefectPixelList_ConstEnd(IntPtr list)
        {
            var result = Environment.Is64BitProcess
                ? BraveRio_DefectPixelList_ConstEnd_x64(list)
                : BraveRio_DefectPixelList_ConstEnd_x86(list);
            // The const end pointer is validated the same way as the others.
            if (result == IntPtr.Zero)
                throw new Exception("Failed to get const end iterator");
            return result;
        }

        // Calib 方法封装
        internal static void BraveRio_Calib_LoadDefectPixelList(string fileName, IntPtr param)
        {
            // The string goes to the LPStr-marshaled import unchanged, so the runtime does the
            // encoding and adds the terminator.
            int result = Environment.Is64BitProcess
                ? BraveRio_Calib_LoadDefectPixelList_x64(fileName, param)
                : BraveRio_Calib_LoadDefectPixelList_x86(fileName, param);
            ThrowIfError(result);
        }

        /// <summary>
        /// Writes the list named by the handle to fileName, with the same LPStr marshaling and
        /// negative-status rule as the load wrapper.
        /// </summary>
        internal static void BraveRio_Calib_SaveDefectPixelList(string fileName, IntPtr param)
        {
            int result = Environment.Is64BitProcess
                ? BraveRio_Calib_SaveDefectPixelList_x64(fileName, param)
                : BraveRio_Calib_SaveDefectPixelList_x86(fileName, param);
            ThrowIfError(result);
        }

        internal static void BraveRio_Calib_AutoDetectDefectPixels(IntPtr device, IntPtr list, Int32 threshold)
        {
            // The threshold is forwarded unchanged; no range is enforced on the managed side.
            int result = Environment.Is64BitProcess
                ? BraveRio_Calib_AutoDetectDefectPixels_x64(device, list, threshold)
                : BraveRio_Calib_AutoDetectDefectPixels_x86(device, list, threshold);
            ThrowIfError(result);
        }

        /// <summary>
        /// The frame struct is passed by reference and the results land in the native list handle;
        /// only a negative status is reported, as an exception.
        /// </summary>
        internal static void BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame(
            ref UnmanagedDataFrameStruct dataFrame, IntPtr list, Int32 threshold)
        {
            int result = Environment.Is64BitProcess
                ? BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame_x64(ref dataFrame, list, threshold)
                : BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame_x86(ref dataFrame, list, threshold);
            ThrowIfError(result);
        }

        #endregion
    }
}
