/*
 * Defines the frame, status and defect-pixel types that move data between this library and its
 * native layer. A frame has two forms. The unmanaged form points at a raw pixel buffer, and the
 * managed form owns a byte array. In both, FrameInfo.DataInfo gives the width, height and number
 * of planes of a planar grey image. Bitmap conversion and file input and output are handed to
 * Utils. ToManaged and GetCopy copy pixels between the forms. DefectPixelList wraps a native list
 * behind IList, with each operation one native call, and Calib passes that list's native pointer,
 * with a device or a frame, to native load, save and detection routines.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZendaLio;
using ZendaLio.Base;
using ZendaLio.Internal;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace ZendaLio
{
    /// <summary>
    /// Thirty-two raw words, each mirrored by a read-only property. PropertyGrid-style displays
    /// list properties, not fields, so the properties are what make the values visible there; they
    /// add no storage, and the fields alone set the struct's size and layout.
    /// </summary>
    public struct DebugInfoStruct
    {
        /// <summary>
        /// C# structs default to sequential layout, so these fields sit in memory in declaration
        /// order, D0 first.
        /// </summary>
        public UInt32 D0;
        public UInt32 D1;
        public UInt32 D2;
        public UInt32 D3;
        public UInt32 D4;
        public UInt32 D5;
        public UInt32 D6;
        public UInt32 D7;
        public UInt32 D8;
        public UInt32 D9;
        public UInt32 D10;
        public UInt32 D11;
        public UInt32 D12;
        public UInt32 D13;
        public UInt32 D14;
        public UInt32 D15;
        public UInt32 D16;
        public UInt32 D17;
        public UInt32 D18;
        public UInt32 D19;
        public UInt32 D20;
        public UInt32 D21;
        public UInt32 D22;
        public UInt32 D23;
        public UInt32 D24;
        public UInt32 D25;
        public UInt32 D26;
        public UInt32 D27;
        public UInt32 D28;
        public UInt32 D29;
        public UInt32 D30;
        public UInt32 D31;

        /// <summary>
        /// The underscore properties only echo the fields; DisplayName gives each one its label
        /// without the leading underscore.
        /// </summary>
        [DisplayName("D0")]
        public UInt32 _D0 { get { return D0; } }

        [DisplayName("D1")]
        public UInt32 _D1 { get { return D1; } }

        [DisplayName("D2")]
        public UInt32 _D2 { get { return D2; } }

        [DisplayName("D3")]
        public UInt32 _D3 { get { return D3; } }

        [DisplayName("D4")]
        public UInt32 _D4 { get { return D4; } }

        [DisplayName("D5")]
        public UInt32 _D5 { get { return D5; } }
        [DisplayName("D6")]
        public UInt32 _D6 { get { return D6; } }

        [DisplayName("D7")]
        public UInt32 _D7 { get { return D7; } }

        [DisplayName("D8")]
        public UInt32 _D8 { get { return D8; } }

        [DisplayName("D9")]
        public UInt32 _D9 { get { return D9; } }

        [DisplayName("D10")]
        public UInt32 _D10 { get { return D10; } }
        [DisplayName("D11")]
        public UInt32 _D11 { get { return D11; } }
        [DisplayName("D12")]
        public UInt32 _D12 { get { return D12; } }
        [DisplayName("D13")]
        public UInt32 _D13 { get { return D13; } }
        [DisplayName("D14")]
        public UInt32 _D14 { get { return D14; } }
        [DisplayName("D15")]
        public UInt32 _D15 { get { return D15; } }
        [DisplayName("D16")]
        public UInt32 _D16 { get { return D16; } }
        [DisplayName("D17")]
        public UInt32 _D17 { get { return D17; } }
        [DisplayName("D18")]
        public UInt32 _D18 { get { return D18; } }
        [DisplayName("D19")]
        public UInt32 _D19 { get { return D19; } }
        [DisplayName("D20")]
        public UInt32 _D20 { get { return D20; } }
        [DisplayName("D21")]
        public UInt32 _D21 { get { return D21; } }
        [DisplayName("D22")]
        public UInt32 _D22 { get { return D22; } }
        [DisplayName("D23")]
        public UInt32 _D23 { get { return D23; } }
        [DisplayName("D24")]
        public UInt32 _D24 { get { return D24; } }
        [DisplayName("D25")]
        public UInt32 _D25 { get { return D25; } }
        [DisplayName("D26")]
        public UInt32 _D26 { get { return D26; } }
        [DisplayName("D27")]
        public UInt32 _D27 { get { return D27; } }
        [DisplayName("D28")]
        public UInt32 _D28 { get { return D28; } }
        [DisplayName("D29")]
        public UInt32 _D29 { get { return D29; } }
        [DisplayName("D30")]
        public UInt32 _D30 { get { return D30; } }
        [DisplayName("D31")]
        public UInt32 _D31 { get { return D31; } }

        /// <summary>
        /// Returns an empty string so that a collapsed expandable row shows no summary text beside
        /// its label.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    };

    /// <summary>
    /// Device status snapshot whose public fields hold the data, with underscore properties
    /// exposing the same values under readable display names.
    /// </summary>
    public struct StatesStructType
    {
        public byte EXTIOInput;		    // Status of IO pins(bit3210: pad0 pad1 ext_io0 ext_io1)
        public TemperatureFeedbackStructType TempCore;
        public UInt16 Current;
        public UInt16 CurrentPeak;
        public UInt16 CurrentValley;
        public UInt16 Voltage;
        public UInt16 VoltagePeak;
        public UInt16 VoltageValley;
        public UInt32 StartUpTimeMS;        // in ms
        public UInt32 ConnectionTimeMS;     // Real connection time
        public UInt32 SnapCnt;              // Snapshot counter,inc every snapshot.
        public UInt16 TotalTransferRetryNum;  // Counter for transfer error.
        public UInt16 CurrentTransferRetryNum;  // Counter for transfer error.
        public UInt16 TotalCaptureRetryNum;     // Counter for capture error.
        public TSNStructType CurrentTSN;     //current TSN registor of device
        public TSNStructType SoftwareTSN;    //see description of struct TSN
        public TSNStructType AutoTSN;        //see description of struct TSN
        public TSNStructType HardwareTSN;    //see description of struct TSN
        public DebugInfoStruct DebugRegisters;  // Debug Registers.                  	These should be correlated with your design, just for some debug information.  
        [DisplayName("IO Input")]
        public byte _EXTIOInput { get { return EXTIOInput; } }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid open the nested temperature struct into
        /// its own rows instead of showing it as one value.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("TempCore")]
        public TemperatureFeedbackStructType _TempCore { get { return TempCore; } }

        [DisplayName("Device Supply Current")]
        public UInt16 _Current { get { return Current; } }
        [DisplayName("Device Supply Current Peak")]
        public UInt16 _CurrentPeak { get { return CurrentPeak; } }
        [DisplayName("Device Supply CurrentValley")]
        public UInt16 _CurrentValley { get { return CurrentValley; } }
        [DisplayName("Device Supply Voltage")]
        public UInt16 _Voltage { get { return Voltage; } }
        [DisplayName("Device Supply Voltage Peak")]
        public UInt16 _VoltagePeak { get { return VoltagePeak; } }
        [DisplayName("Device Supply VoltageValley")]
        public UInt16 _VoltageValley { get { return VoltageValley; } }

        [DisplayName("Start Up Time in ms")]
        public UInt32 _StartUpTimeMS { get { return StartUpTimeMS; } }
        [DisplayName("Connection Time in ms")]
        public UInt32 _ConnectionTimeMS { get { return ConnectionTimeMS; } }
        [DisplayName("Total Snap Count")]
        public UInt32 _SnapCnt { get { return SnapCnt; } }
        [DisplayName("Total Transfer Retry Count")]
        public UInt16 _TotalTransferRetryNum { get { return TotalTransferRetryNum; } }
        [DisplayName("Current Transfer Retry Count")]
        public UInt16 _CurrentTransferRetryNum { get { return CurrentTransferRetryNum; } }
        [DisplayName("Total Capture Retry Count")]
        public UInt16 _TotalCaptureRetryNum { get { return TotalCaptureRetryNum; } }

        [DisplayName("Current TSN")]
        public TSNStructType _CurrentTSN { get { return CurrentTSN; } }
        [DisplayName("Software TSN")]
        public TSNStructType _SoftwareTSN { get { return SoftwareTSN; } }
        [DisplayName("Auto TSN")]
        public TSNStructType _AutoTSN { get { return AutoTSN; } }
        [DisplayName("Hardware TSN")]
        public TSNStructType _HardwareTSN { get { return HardwareTSN; } }
        /// <summary>
        /// The debug registers expand the same way; DebugInfoStruct.ToString returns an empty
        /// string, so the collapsed row stays blank.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter)), DisplayName("Debug Registers")]
        public DebugInfoStruct _DebugRegisters { get { return DebugRegisters; } }

        /// <summary>
        /// Empty summary text, which matches DebugInfoStruct when this struct is shown as a nested
        /// expandable value.
        /// </summary>
        public override string ToString()
        {
            return "";
        }
    };

    /// <summary>
    /// Frame whose pixels live behind a raw pointer. Copying the struct copies only the pointer, so
    /// copies share one buffer, and nothing in the struct frees it.
    /// </summary>
    public unsafe struct UnmanagedDataFrameStruct
    {
        public HeadPackStructType FrameInfo;
        public byte* Data;

        /// <summary>
        /// Makes a deep copy: the header is copied by value, and the pixels go into a new
        /// AllocHGlobal buffer sized by Utils.GetDataLen. The copy's buffer is separate from the
        /// source, and memory from AllocHGlobal is released with Marshal.FreeHGlobal.
        /// </summary>
        public unsafe UnmanagedDataFrameStruct GetCopy()
        {
            UnmanagedDataFrameStruct ret = new UnmanagedDataFrameStruct();
            ret.FrameInfo = this.FrameInfo;
            // The length comes from the header, not from the buffer, so this.Data must hold at
            // least that many bytes.
            int buflen = (int)Utils.GetDataLen(FrameInfo.DataInfo);
            ret.Data = (byte*)Marshal.AllocHGlobal(buflen);
            Utils.CopyMemory((IntPtr)ret.Data, (IntPtr)this.Data, (uint)buflen);
            return ret;
        }

        /// <summary>
        /// Converts to a managed frame by copying the whole buffer into a new byte array. Only
        /// Image2D data is accepted; any other format throws IOException before anything is
        /// allocated.
        /// </summary>
        public unsafe ManagedDataFrameStruct ToManaged()
        {
            if (this.FrameInfo.DataInfo.DataFormat != DataFormatType.Image2D)
                throw new IOException("Illegal data conversion, please check data format before call the conversion method.");
            ManagedDataFrameStruct ret = new ManagedDataFrameStruct();
            ret.FrameInfo = this.FrameInfo;
            ret.Data = new byte[Utils.GetDataLen(FrameInfo.DataInfo)];
            // The array is pinned so the garbage collector cannot move it while CopyTo writes
            // through the raw pointer.
            fixed (byte* retdatabuf = ret.Data)
            {
                Utils.CopyMemory((IntPtr)retdatabuf, (IntPtr)this.Data, Utils.GetDataLen(FrameInfo.DataInfo));
            }
            return ret;
        }
        /// <summary>
        /// Renders one grey plane, chosen by PicIndex, from the planar buffer as a bitmap in the
        /// requested pixel format.
        /// </summary>
        public unsafe System.Drawing.Bitmap GetGrayBitmap(byte PicIndex = 0, PixelFormat format = PixelFormat.Format24bppRgb)
        {
            // PicIndex must be below DataNumber. For example, with 3 planes, indexes 0 to 2 pass
            // and 3 throws.
            if (PicIndex > FrameInfo.DataInfo.DataNumber - 1)
                throw new System.ArgumentOutOfRangeException("Picture index out of range");
            return Utils.ConvertGrayByteArrayToGrayBitmap(this.Data, (int)FrameInfo.DataInfo.XPixResolution, (int)FrameInfo.DataInfo.YPixResolution, PicIndex, format);
        }
        /// <summary>
        /// One bitmap per plane, in plane order, each in 24-bit RGB format.
        /// </summary>
        public Bitmap[] GetGrayBitmaps()
        {
            Bitmap[] ret = new Bitmap[FrameInfo.DataInfo.DataNumber];
            for (byte idx = 0; idx < FrameInfo.DataInfo.DataNumber; idx++)
            {
                ret[idx] = GetGrayBitmap(idx, PixelFormat.Format24bppRgb);
            }
            return ret;
        }

        /// <summary>
        /// Wraps the same header and pointer in a new struct and passes it to Utils.SaveDataFrame;
        /// the pixels themselves are not copied.
        /// </summary>
        public unsafe bool SaveDataFrame(string FileName, float ColorDepthMin = 0.0f, float ColorDepthMax = 0.0f)
        {
            return Utils.SaveDataFrame(new UnmanagedDataFrameStruct
            {
                FrameInfo = FrameInfo,
                Data = Data,
            }, FileName);
        }


        /// <summary>
        /// Utils fills the out frame, including its Data pointer, from the file; the returned bool
        /// reports success.
        /// </summary>
        public static unsafe bool LoadDataFrame(out UnmanagedDataFrameStruct Data, string FileName)
        {
            return Utils.LoadDataFrame(out Data, FileName);
        }
    }

    /// <summary>
    /// Frame whose pixels are a managed array. Struct copies share the same array reference, so
    /// writes through one copy show in all of them.
    /// </summary>
    public struct ManagedDataFrameStruct
    {
        public HeadPackStructType FrameInfo;
        public byte[] Data;

        /// <summary>
        /// Same planar plane extraction as the unmanaged form, passing the managed array to Utils.
        /// </summary>
        public Bitmap GetGrayBitmap(byte PicIndex = 0)
        {
            return Utils.ConvertGrayByteArrayToGrayBitmap(this.Data, (int)FrameInfo.DataInfo.XPixResolution, (int)FrameInfo.DataInfo.YPixResolution, PicIndex);
        }
        public Bitmap[] GetGrayBitmaps()
        {
            Bitmap[] ret = new Bitmap[FrameInfo.DataInfo.DataNumber];
            for (byte idx = 0; idx < FrameInfo.DataInfo.DataNumber; idx++)
            {
                ret[idx] = GetGrayBitmap(idx);
            }
            return ret;
        }
        /// <summary>
        /// Builds a colour bitmap from three grey planes picked by index; the default 0,1,2 maps
        /// planes in R,G,B order. Each index must be below DataNumber.
        /// </summary>
        public unsafe System.Drawing.Bitmap GetRGBBitmap(int SourceIndexR = 0, int SourceIndexG = 1, int SourceIndexB = 2)
        {
            // Each source index must lie in 0 to DataNumber-1, checked before any pointer
            // arithmetic.
            if (SourceIndexR < 0 || SourceIndexR >= FrameInfo.DataInfo.DataNumber
                || SourceIndexG < 0 || SourceIndexG >= FrameInfo.DataInfo.DataNumber
                || SourceIndexB < 0 || SourceIndexB >= FrameInfo.DataInfo.DataNumber)
                throw new System.ArgumentOutOfRangeException("Source index out of range");
            // Pinning keeps the three plane pointers valid for as long as the conversion reads
            // through them.
            fixed (byte* pData = Data)
            {
                // Planes are stored back to back, each width times height bytes. For a 640x480
                // frame, plane 2 starts at 2*307200 = 614400.
                int pixelCount = FrameInfo.DataInfo.XPixResolution * FrameInfo.DataInfo.YPixResolution;
                byte* pR = pData + SourceIndexR * pixelCount;
                byte* pG = pData + SourceIndexG * pixelCount;
                byte* pB = pData + SourceIndexB * pixelCount;
                return Utils.ConvertRGBByteArrayToRGBBitmap(pR, pG, pB, (int)FrameInfo.DataInfo.XPixResolution, (int)FrameInfo.DataInfo.YPixResolution,
                    null, PixelFormat.Format24bppRgb);
            }
        }
        /// <summary>
        /// Saves the frame together with a settings struct. The array stays pinned for the whole
        /// call, so the native side can read through pData.
        /// </summary>
        public unsafe bool SaveDataFrame(string FileName, byte SaveSettingBySide = 0, SettingsStructType Setting = new SettingsStructType())
        {
            fixed (byte* pData = Data)
            {
                UnmanagedDataFrameStruct unmanagedFrame;
                unmanagedFrame.FrameInfo = FrameInfo;
                unmanagedFrame.Data = pData;
                // The settings struct is marshalled into a temporary unmanaged block, because the
                // save routine takes a pointer.
                IntPtr SetteingPtr = Marshal.AllocHGlobal(Marshal.SizeOf(Setting));
                Marshal.StructureToPtr(Setting, SetteingPtr, true);
                bool ret = Utils.SaveDataFrame(unmanagedFrame, FileName, SaveSettingBySide, SetteingPtr);
                // The temporary settings block is released once the save returns, after the result
                // is captured.
                Marshal.FreeHGlobal(SetteingPtr); ;
                return ret;
            }
        }

        /// <param name="x">Pixel x index</param>
        /// <param name="y">Pixel y index</param>
        /// <param name="c">Channel index</param>
        /// <returns>Gray value</returns>
        public byte this[int x, int y, int c = 0]
        {
            get
            {
                // The indexer always passes check as true, so bad coordinates throw
                // ArgumentException from the bounds test rather than reaching the array.
                return GetPixelGrayWithChannel(x, y, c, true);
            }
            set
            {
                SetPixelGrayWithChannel(x, y, c, value, true);
            }
        }
        /// <summary>
        /// Reads one byte at offset y*width + x + c*width*height in the planar layout. For a
        /// 640x480 frame, (x=3, y=2, c=1) gives 2*640+3 + 1*307200 = 308483.
        /// </summary>
        public byte GetPixelGrayWithChannel(int x, int y, int c, bool check = true)
        {
            // With check false no bounds test is made. A bad coordinate then either lands inside
            // the array on the wrong pixel or plane, or throws IndexOutOfRangeException.
            if (check)
            {
                if ((FrameInfo.DataInfo.XPixResolution > x && x >= 0) && (FrameInfo.DataInfo.YPixResolution > y && y >= 0) && (FrameInfo.DataInfo.DataNumber > c && c >= 0))
                    return Data[
                        y * FrameInfo.DataInfo.XPixResolution + x
                      + c * FrameInfo.DataInfo.XPixResolution * FrameInfo.DataInfo.YPixResolution];
                else
                    throw new System.ArgumentException("Invalid pixel coordinate");
            }
            else
                return Data[
                        y * FrameInfo.DataInfo.XPixResolution + x
                      + c * FrameInfo.DataInfo.XPixResolution * FrameInfo.DataInfo.YPixResolution];
        }
        /// <summary>
        /// Writes with the same planar offset as GetPixelGrayWithChannel, so the two always address
        /// the same byte for the same arguments.
        /// </summary>
        public void SetPixelGrayWithChannel(int x, int y, int c, byte value, bool check = true)
        {
            if (check)
            {
                if ((FrameInfo.DataInfo.XPixResolution > x && x >= 0) && (FrameInfo.DataInfo.YPixResolution > y && y >= 0) && (FrameInfo.DataInfo.DataNumber > c && c >= 0))
                    Data[
                        y * FrameInfo.DataInfo.XPixResolution + x
                      + c * FrameInfo.DataInfo.XPixResolution * FrameInfo.DataInfo.YPixResolution] = value;
                else
                    throw new System.ArgumentException("Invalid pixel coordinate");
            }
            else
                Data[
                        y * FrameInfo.DataInfo.XPixResolution + x
                      + c * FrameInfo.DataInfo.XPixResolution * FrameInfo.DataInfo.YPixResolution] = value;
        }
        /// <summary>
        /// Width, Height and Channel read the header fields directly; they do not look at the
        /// length of Data.
        /// </summary>
        public int Width()
        {
            return (int)FrameInfo.DataInfo.XPixResolution;
        }
        public int Height()
        {
            return (int)FrameInfo.DataInfo.YPixResolution;
        }
        public int Channel()
        {
            return (int)FrameInfo.DataInfo.DataNumber;
        }
    }

    #region defect pixel
    /// <summary>
    /// IList view over a native defect-pixel container. Each member makes one or more native calls
    /// on this.ptr, and nothing is cached on the managed side.
    /// </summary>
    public class DefectPixelList : DisposableNativeObject, IList<DefectPixel>
    {
        /// <summary>
        /// Creates a new native list. A null address from the native create call throws before the
        /// object can be used.
        /// </summary>
        public DefectPixelList() : base(NativeMethods.BraveRio_DefectPixelList_Create(), true)
        {
            if (this.ptr == IntPtr.Zero)
            {
                throw new InvalidOperationException("Native object address is NULL");
            }
        }
        /// <summary>
        /// Wraps an existing native list pointer and rejects a null address.
        /// </summary>
        public DefectPixelList(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                throw new InvalidOperationException("Native object address is NULL");
            }
            this.ptr = ptr;
        }
        /// <summary>
        /// Destroys the native list when the pointer is set. An exception from the native call is
        /// written to the console and not rethrown, and the finally block still runs the base
        /// cleanup.
        /// </summary>
        protected override void DisposeUnmanaged()
        {
            try
            {
                if (this.ptr != IntPtr.Zero)
                {
                    NativeMethods.BraveRio_DefectPixelList_Destroy(this.ptr);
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
        public int Count
        {
            get
            {
                // The size is asked from the native side on each read, so it always reflects the
                // latest native changes.
                int size = NativeMethods.BraveRio_DefectPixelList_Size(this.ptr);
                // Keeps the wrapper reachable until the native call has returned, so the garbage
                // collector cannot treat it as dead while its pointer is still in use.
                GC.KeepAlive(this);
                return size;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        public DefectPixel this[int index]
        {
            // get element from native containter, need to dereference native pointer and convert to temporary managed structure
            get
            {
                // The native accessor returns null for an invalid index, which becomes
                // IndexOutOfRangeException below.
                IntPtr pDefectPixel = NativeMethods.BraveRio_DefectPixelList_At(this.ptr, index);
                GC.KeepAlive(this);
                if (pDefectPixel == IntPtr.Zero)
                {
                    throw new IndexOutOfRangeException(string.Format("Invalid index: {0}", index));
                }
                // Returns a managed copy. Changing the returned value does not change the list;
                // assign through the setter instead.
                return (DefectPixel)System.Runtime.InteropServices.Marshal.PtrToStructure(pDefectPixel, typeof(DefectPixel));
            }
            // set element in native containter, need to dereference native pointer and convert item to native memory
            set
            {
                // The mutable accessor returns a writable element address, with the same
                // null-for-bad-index rule as the getter.
                IntPtr pDefectPixel = NativeMethods.BraveRio_DefectPixelList_AtMutable(this.ptr, index);
                GC.KeepAlive(this);
                if (pDefectPixel == IntPtr.Zero)
                {
                    throw new IndexOutOfRangeException(string.Format("Invalid index: {0}", index));
                }
                // Overwrites the native element's bytes in place; fDeleteOld is false, so nothing
                // held by the old element is freed first.
                System.Runtime.InteropServices.Marshal.StructureToPtr(value, pDefectPixel, false);
            }
        }
        /// <summary>
        /// Linear scan using Equals. Each step reads Count and one element through native calls, so
        /// the cost grows with list length.
        /// </summary>
        public bool Contains(DefectPixel item)
        {
            // loop the list and check equality
            for (int index = 0; index < this.Count; ++index)
            {
                if (this[index].Equals(item))
                {
                    return true;
                }
            }
            return false;
        }
        public void CopyTo(DefectPixel[] array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("array");
            if (arrayIndex < 0)
                throw new ArgumentOutOfRangeException("arrayIndex");
            // For example, a 10-slot array with arrayIndex 4 can take at most 6 elements; a larger
            // Count throws before anything is copied.
            if ((array.Length - arrayIndex) < this.Count)
                throw new ArgumentException("The destination array has insufficient space.");

            for (int index = 0; index < this.Count; ++index)
            {
                array[arrayIndex + index] = this[index];
            }
        }
        /// <summary>
        /// Returns an enumerator that reads elements by index through this list.
        /// </summary>
        public IEnumerator<DefectPixel> GetEnumerator()
        {
            return new DefectPixelEnumerator(this);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
        /// <summary>
        /// Returns the first matching index, or -1 when no element is equal.
        /// </summary>
        public int IndexOf(DefectPixel item)
        {
            for (int index = 0; index < this.Count; ++index)
            {
                if (this[index].Equals(item))
                {
                    return index;
                }
            }
            return -1;
        }
        #region Std::list methods
        /// <summary>
        /// Appends through the native push-back; the item goes by reference so the native side can
        /// copy the struct.
        /// </summary>
        public void Add(DefectPixel item)
        {
            NativeMethods.BraveRio_DefectPixelList_PushBack(this.ptr, ref item);
            GC.KeepAlive(this);
        }
        public void Clear()
        {
            NativeMethods.BraveRio_DefectPixelList_Clear(this.ptr);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Inserts at the given position in the native container. The native side decides how an
        /// out-of-range index is handled.
        /// </summary>
        public void Insert(int index, DefectPixel item)
        {
            NativeMethods.BraveRio_DefectPixelList_Insert(this.ptr, index, ref item);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Removes only the first equal element and returns whether one was found.
        /// </summary>
        public bool Remove(DefectPixel item)
        {
            int index = IndexOf(item);
            if (index >= 0)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }
        public void RemoveAt(int index)
        {
            // Erases by position in the native container. The native side decides how an
            // out-of-range index is handled.
            NativeMethods.BraveRio_DefectPixelList_Erase(this.ptr, index);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// method name alias of Add()
        /// to comply with interop list signatures
        /// </summary>
        /// <param name="pixel">defect pixel</param>
        public void PushBack(DefectPixel pixel)
        {
            // Same native call as Add.
            NativeMethods.BraveRio_DefectPixelList_PushBack(this.ptr, ref pixel);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// method name alias of RemoveAt(Size()-1)
        /// to comply with interop list signatures
        /// </summary>
        public void PopBack()
        {
            // Removes the last element in the native container.
            NativeMethods.BraveRio_DefectPixelList_PopBack(this.ptr);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// method name alias of Count == 0 property
        /// to comply with interop list signatures
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // Empty and full state come straight from the native container; IsFull depends on
                // the native container's capacity.
                bool empty = NativeMethods.BraveRio_DefectPixelList_Empty(this.ptr);
                GC.KeepAlive(this);
                return empty;
            }
        }
        /// <summary>
        /// method name alias of Count >= MaxCount property
        /// to comply with interop list signatures
        /// </summary>
        public bool IsFull
        {
            get
            {
                bool full = NativeMethods.BraveRio_DefectPixelList_Full(this.ptr);
                GC.KeepAlive(this);
                return full;
            }
        }
        /// <summary>
        /// pointer to internal memory containing the elements
        /// to comply with interop list signatures
        /// </summary>
        public IntPtr Data()
        {
            // Raw address of the native element storage; it is only as valid as the native list
            // that owns it.
            IntPtr p = NativeMethods.BraveRio_DefectPixelList_Data(this.ptr);
            GC.KeepAlive(this);
            return p;
        }
        // iterator methods
        public IntPtr Begin()
        {
            // Begin and End return native element addresses, not managed enumerators.
            IntPtr p = NativeMethods.BraveRio_DefectPixelList_Begin(this.ptr);
            GC.KeepAlive(this);
            return p;
        }
        public IntPtr End()
        {
            IntPtr p = NativeMethods.BraveRio_DefectPixelList_End(this.ptr);
            GC.KeepAlive(this);
            return p;
        }
        #endregion
        /// <summary>
        /// Enumerator for defect pixel list
        /// </summary>
        class DefectPixelEnumerator : IEnumerator<DefectPixel>
        {
            private DefectPixelList _list = null;
            /// <summary>
            /// Starts at -1, so the first MoveNext moves to element 0.
            /// </summary>
            private int _index;
            public DefectPixelEnumerator(DefectPixelList list)
            {
                this._list = list;
                this._index = -1;
            }
            public DefectPixel Current
            {
                get
                {
                    // Current throws before the first MoveNext and after the end, because in those
                    // states the index is outside 0 to Count-1.
                    if (_index < 0 || _index >= _list.Count)
                        throw new InvalidOperationException();
                    return _list[_index];
                }
            }
            object System.Collections.IEnumerator.Current
            {
                get { return this.Current; }
            }
            public void Dispose()
            {
                // nothing to do
            }
            public bool MoveNext()
            {
                // Count is read again on each step, so the enumerator sees native additions and
                // removals made during enumeration, and it has no change check.
                ++_index;
                return (_index < (_list.Count));
            }
            public void Reset()
            {
                _index = -1;
            }
        }
    }
    #endregion
    /// <summary>
    /// Static entry points that pass a defect list's native pointer to native calibration routines;
    /// results are written into that list.
    /// </summary>
    public class Calib
    {
        /// <summary>
        /// Load and Save pass the file name and the list's native pointer straight to the native
        /// routines and return nothing, so any failure is reported by the native side.
        /// </summary>
        public static void LoadDefectPixelList(string fileName, DefectPixelList list)
        {
            NativeMethods.BraveRio_Calib_LoadDefectPixelList(fileName, list.NativePtr);
        }
        public static void SaveDefectPixelList(string fileName, DefectPixelList list)
        {
            NativeMethods.BraveRio_Calib_SaveDefectPixelList(fileName, list.NativePtr);
        }
        /// <summary>
        /// Detection on a live device passes the device's m_SizectorS_Instance handle and the
        /// threshold unchanged to the native routine.
        /// </summary>
        public static void AutoDetectDefectPixels(BraveRio device, DefectPixelList list, int threshold)
        {
            NativeMethods.BraveRio_Calib_AutoDetectDefectPixels(device.m_SizectorS_Instance, list.NativePtr, threshold);
        }
        /// <summary>
        /// Same detection on a frame already captured. The frame goes by reference, so the native
        /// side reads its header and pixel pointer in place.
        /// </summary>
        public static void AutoDetectDefectPixelsFromDataFrame(ref UnmanagedDataFrameStruct dataFrame, DefectPixelList list, int threshold)
        {
            NativeMethods.BraveRio_Calib_AutoDetectDefectPixelsFromDataFrame(ref dataFrame, list.NativePtr, threshold);
        }
    }
}
