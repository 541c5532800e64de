using System;
using ZendaLio.Base;
using ZendaLio.Internal;

namespace ZendaLio
{
    /// <summary>
    /// File helpers of the WinGradient processing.
    /// </summary>
    public static class Process
    {
        /// <summary>
        /// Reads WinGradient parameters from a file into Param. False when the native call fails
        /// or the native library cannot be used; Param then holds what the call left.
        /// </summary>
        public static bool LoadWinGradientParam(string FileName, ref WinGradientParamStruct Param)
        {
            try
            {
                NativeMethods.LoadWinGradientParam(FileName, ref Param);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes Param to a file. False when the native call fails or the native library cannot
        /// be used.
        /// </summary>
        public static bool SaveWinGradientParam(string FileName, ref WinGradientParamStruct Param)
        {
            try
            {
                NativeMethods.SaveWinGradientParam(FileName, ref Param);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// The native WinGradient processor. It is made on the first Process call, not by the
    /// constructor, so a ProcessWinGradient can be created before the native library has been
    /// checked or loaded (MainFrm makes one as a field); nothing native runs until frames are
    /// processed.
    /// </summary>
    public class ProcessWinGradient : DisposableNativeObject
    {
        public ProcessWinGradient() : base(IntPtr.Zero, true)
        {
        }

        /// <summary>
        /// Processes Src into Dst, whose Data buffer the caller provides. False when the native
        /// processor cannot be made or reports an error.
        /// </summary>
        public bool Process(ref UnmanagedDataFrameStruct Src, ref UnmanagedDataFrameStruct Dst, WinGradientParamStruct Param)
        {
            if (IsDisposed)
                throw new ObjectDisposedException("ProcessWinGradient");
            try
            {
                if (this.ptr == IntPtr.Zero)
                    this.ptr = NativeMethods.BraveRio_ProcessWinGradient_Create();
                NativeMethods.BraveRio_ProcessWinGradient_Process(this.ptr, ref Src, ref Dst, Param);
                GC.KeepAlive(this);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Errors from the native destroy are logged and swallowed, as for DefectPixelList, since
        /// this can run on the finalizer thread.
        /// </summary>
        protected override void DisposeUnmanaged()
        {
            try
            {
                if (this.ptr != IntPtr.Zero)
                {
                    NativeMethods.BraveRio_ProcessWinGradient_Destroy(this.ptr);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error during disposal: " + ex.Message);
            }
            finally
            {
                base.DisposeUnmanaged();
            }
        }
    }
}
