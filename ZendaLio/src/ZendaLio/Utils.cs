using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace ZendaLio
{
    /// <summary>
    /// Frame, bitmap and device helpers. A frame's data is DataNumber planes of 8-bit pixels, each
    /// XPixResolution*YPixResolution bytes, row by row, one plane after the other.
    /// </summary>
    public static unsafe class Utils
    {
        /// <summary>
        /// Length of a frame's data in bytes: DataNumber*Width*Height.
        /// </summary>
        public static uint GetDataLen(HeadPackDataInfoStructType DataInfo)
        {
            return (uint)DataInfo.DataNumber * DataInfo.XPixResolution * DataInfo.YPixResolution;
        }

        public static void CopyMemory(IntPtr Destination, IntPtr Source, uint Length)
        {
            Buffer.MemoryCopy((void*)Source, (void*)Destination, Length, Length);
        }

        #region Bitmaps

        /// <summary>
        /// Bitmap of plane Index of Data: 8bpp indexed with a gray palette when Format is
        /// Format8bppIndexed, otherwise 24bpp with the gray value in all three colours.
        /// </summary>
        public static Bitmap ConvertGrayByteArrayToGrayBitmap(byte* Data, int Width, int Height, byte Index, PixelFormat Format = PixelFormat.Format24bppRgb)
        {
            byte* Plane = Data + (long)Index * Width * Height;
            return ConvertRGBByteArrayToRGBBitmap(Plane, Plane, Plane, Width, Height, null, Format);
        }

        /// <summary>
        /// 8bpp gray bitmap of plane Index of Data.
        /// </summary>
        public static Bitmap ConvertGrayByteArrayToGrayBitmap(byte[] Data, int Width, int Height, byte Index)
        {
            int Start = Index * Width * Height;
            if (Start + Width * Height > Data.Length)
                throw new ArgumentOutOfRangeException("Index");
            fixed (byte* pData = Data)
            {
                return ConvertGrayByteArrayToGrayBitmap(pData, Width, Height, Index, PixelFormat.Format8bppIndexed);
            }
        }

        /// <summary>
        /// Bitmap from three planes of Width*Height bytes. Format8bppIndexed gives an 8bpp bitmap
        /// of the R plane with Palette, or a gray palette when Palette is null; Format32bppRgb gives
        /// a 32bpp RGB bitmap; any other format gives a 24bpp RGB bitmap.
        /// </summary>
        public static Bitmap ConvertRGBByteArrayToRGBBitmap(byte* R, byte* G, byte* B, int Width, int Height, ColorPalette Palette = null, PixelFormat Format = PixelFormat.Format24bppRgb)
        {
            bool Indexed = Format == PixelFormat.Format8bppIndexed;
            int Bpp = Format == PixelFormat.Format32bppRgb ? 4 : 3;
            Bitmap Bmp = new Bitmap(Width, Height, Indexed ? PixelFormat.Format8bppIndexed : Bpp == 4 ? PixelFormat.Format32bppRgb : PixelFormat.Format24bppRgb);
            if (Indexed)
            {
                ColorPalette Pal = Palette;
                if (Pal == null)
                {
                    Pal = Bmp.Palette;
                    for (int i = 0; i < Pal.Entries.Length; i++)
                        Pal.Entries[i] = Color.FromArgb(i, i, i);
                }
                Bmp.Palette = Pal;
            }
            BitmapData BmpData = Bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, Bmp.PixelFormat);
            try
            {
                for (int y = 0; y < Height; y++)
                {
                    byte* Row = (byte*)BmpData.Scan0 + (long)y * BmpData.Stride;
                    long Src = (long)y * Width;
                    if (Indexed)
                    {
                        Buffer.MemoryCopy(R + Src, Row, Width, Width);
                    }
                    else
                    {
                        for (int x = 0; x < Width; x++)
                        {
                            Row[x * Bpp] = B[Src + x];
                            Row[x * Bpp + 1] = G[Src + x];
                            Row[x * Bpp + 2] = R[Src + x];
                        }
                    }
                }
            }
            finally
            {
                Bmp.UnlockBits(BmpData);
            }
            return Bmp;
        }

        #endregion

        #region Data frame files

        // A data frame file holds, in this order: the Int32 size of the header, the header
        // (HeadPackStructType as marshalled), the UInt32 data length and the data, a byte that is
        // not 0 when settings follow, and then the Int32 size of the settings
        // (SettingsStructType as marshalled) and the settings.

        public static bool SaveDataFrame(UnmanagedDataFrameStruct Data, string FileName)
        {
            return SaveDataFrame(Data, FileName, 0, IntPtr.Zero);
        }

        /// <summary>
        /// Saves the frame, and the SettingsStructType block at SettingsPtr when SaveSettingBySide
        /// is not 0. False when the file cannot be written.
        /// </summary>
        public static bool SaveDataFrame(UnmanagedDataFrameStruct Data, string FileName, byte SaveSettingBySide, IntPtr SettingsPtr)
        {
            try
            {
                byte[] Head = StructToBytes(Data.FrameInfo);
                uint DataLen = GetDataLen(Data.FrameInfo.DataInfo);
                byte[] Buffer = new byte[DataLen];
                if (DataLen > 0)
                    Marshal.Copy((IntPtr)Data.Data, Buffer, 0, (int)DataLen);
                using (BinaryWriter Writer = new BinaryWriter(File.Create(FileName)))
                {
                    Writer.Write(Head.Length);
                    Writer.Write(Head);
                    Writer.Write(DataLen);
                    Writer.Write(Buffer);
                    if (SaveSettingBySide != 0 && SettingsPtr != IntPtr.Zero)
                    {
                        byte[] Settings = new byte[Marshal.SizeOf(typeof(SettingsStructType))];
                        Marshal.Copy(SettingsPtr, Settings, 0, Settings.Length);
                        Writer.Write((byte)1);
                        Writer.Write(Settings.Length);
                        Writer.Write(Settings);
                    }
                    else
                    {
                        Writer.Write((byte)0);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool LoadDataFrame(out UnmanagedDataFrameStruct Data, string FileName)
        {
            Data = new UnmanagedDataFrameStruct();
            byte SettingsExist = 0;
            SettingsStructType Settings = new SettingsStructType();
            return LoadDataFrame(ref Data, FileName, ref SettingsExist, ref Settings);
        }

        /// <summary>
        /// Loads a frame saved by SaveDataFrame. The data buffer is allocated here with
        /// Marshal.AllocHGlobal and belongs to the caller, who frees it with FreeBufferMemory.
        /// SettingsExist tells whether the file held settings, which then go to Settings. False,
        /// with nothing changed, when the file is missing or is not such a file.
        /// </summary>
        public static bool LoadDataFrame(ref UnmanagedDataFrameStruct Data, string FileName, ref byte SettingsExist, ref SettingsStructType Settings)
        {
            if (!File.Exists(FileName))
                return false;
            IntPtr Buffer = IntPtr.Zero;
            try
            {
                using (BinaryReader Reader = new BinaryReader(File.OpenRead(FileName)))
                {
                    if (Reader.ReadInt32() != Marshal.SizeOf(typeof(HeadPackStructType)))
                        return false;
                    HeadPackStructType Head = BytesToStruct<HeadPackStructType>(Reader.ReadBytes(Marshal.SizeOf(typeof(HeadPackStructType))));
                    uint DataLen = Reader.ReadUInt32();
                    if (DataLen != GetDataLen(Head.DataInfo))
                        return false;
                    byte[] Bytes = Reader.ReadBytes((int)DataLen);
                    if (Bytes.Length != DataLen)
                        return false;
                    byte Exist = Reader.ReadByte();
                    SettingsStructType FileSettings = new SettingsStructType();
                    if (Exist != 0)
                    {
                        if (Reader.ReadInt32() != Marshal.SizeOf(typeof(SettingsStructType)))
                            return false;
                        FileSettings = BytesToStruct<SettingsStructType>(Reader.ReadBytes(Marshal.SizeOf(typeof(SettingsStructType))));
                    }
                    Buffer = Marshal.AllocHGlobal((int)Math.Max(DataLen, 1));
                    Marshal.Copy(Bytes, 0, Buffer, (int)DataLen);
                    Data.FrameInfo = Head;
                    Data.Data = (byte*)Buffer;
                    SettingsExist = Exist;
                    if (Exist != 0)
                        Settings = FileSettings;
                    return true;
                }
            }
            catch (Exception)
            {
                if (Buffer != IntPtr.Zero)
                    Marshal.FreeHGlobal(Buffer);
                return false;
            }
        }

        /// <summary>
        /// Frees a data buffer allocated by LoadDataFrame.
        /// </summary>
        public static void FreeBufferMemory(IntPtr Buffer)
        {
            Marshal.FreeHGlobal(Buffer);
        }

        private static byte[] StructToBytes<T>(T Value)
        {
            int Size = Marshal.SizeOf(typeof(T));
            byte[] Bytes = new byte[Size];
            IntPtr p = Marshal.AllocHGlobal(Size);
            try
            {
                Marshal.StructureToPtr(Value, p, false);
                Marshal.Copy(p, Bytes, 0, Size);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
            return Bytes;
        }

        private static T BytesToStruct<T>(byte[] Bytes)
        {
            if (Bytes.Length != Marshal.SizeOf(typeof(T)))
                throw new EndOfStreamException();
            IntPtr p = Marshal.AllocHGlobal(Bytes.Length);
            try
            {
                Marshal.Copy(Bytes, 0, p, Bytes.Length);
                return (T)Marshal.PtrToStructure(p, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        #endregion

        /// <summary>
        /// A frame holding the planes of A followed by those of B, with A's header; DataNumber
        /// and the channel content sequence count and name the planes of both. The planes of B are
        /// taken as having A's size.
        /// </summary>
        public static ManagedDataFrameStruct MergeDataFrames(ManagedDataFrameStruct A, ManagedDataFrameStruct B)
        {
            ManagedDataFrameStruct ret = new ManagedDataFrameStruct();
            ret.FrameInfo = A.FrameInfo;
            int NumberA = A.FrameInfo.DataInfo.DataNumber;
            int NumberB = B.FrameInfo.DataInfo.DataNumber;
            ret.FrameInfo.DataInfo.DataNumber = (byte)(NumberA + NumberB);
            for (int i = 0; i < NumberB; i++)
                ret.FrameInfo.DataInfo.ChannelContentSequence.SetCh(NumberA + i, B.FrameInfo.DataInfo.ChannelContentSequence.Ch(i));
            int LengthA = A.Data == null ? 0 : A.Data.Length;
            int LengthB = B.Data == null ? 0 : B.Data.Length;
            ret.Data = new byte[LengthA + LengthB];
            if (LengthA > 0)
                Array.Copy(A.Data, 0, ret.Data, 0, LengthA);
            if (LengthB > 0)
                Array.Copy(B.Data, 0, ret.Data, LengthA, LengthB);
            return ret;
        }

        #region Region averages

        /// <summary>
        /// Average of plane Channel over Width*Height pixels from (X, Y), taking every Step-th
        /// pixel in both directions, rounded into Avg. Check works as in
        /// ManagedDataFrameStruct.GetPixelGrayWithChannel. False, with Avg unchanged, for an empty
        /// region.
        /// </summary>
        public static bool GetGrayAvg(ref ManagedDataFrameStruct Data, int X, int Y, int Width, int Height, int Channel, ref byte Avg, int Step, bool Check)
        {
            if (Step < 1)
                Step = 1;
            long Sum = 0, Count = 0;
            for (int y = Y; y < Y + Height; y += Step)
            {
                for (int x = X; x < X + Width; x += Step)
                {
                    Sum += Data.GetPixelGrayWithChannel(x, y, Channel, Check);
                    Count++;
                }
            }
            if (Count == 0)
                return false;
            Avg = (byte)((Sum + Count / 2) / Count);
            return true;
        }

        /// <summary>
        /// Averages of planes 0, 1 and 2 (R, G, B) over the region, as GetGrayAvg.
        /// </summary>
        public static bool GetRGBAvg(ref ManagedDataFrameStruct Data, int X, int Y, int Width, int Height, ref byte R, ref byte G, ref byte B, int Step, bool Check)
        {
            byte r = R, g = G, b = B;
            if (!GetGrayAvg(ref Data, X, Y, Width, Height, 0, ref r, Step, Check)
                || !GetGrayAvg(ref Data, X, Y, Width, Height, 1, ref g, Step, Check)
                || !GetGrayAvg(ref Data, X, Y, Width, Height, 2, ref b, Step, Check))
                return false;
            R = r;
            G = g;
            B = b;
            return true;
        }

        #endregion

        /// <summary>
        /// Waits until the device reports stand by (DeviceStateType.Ready, which it reports once
        /// held or while waiting for a trigger). TimeOut counts checks of the state, made every
        /// 100 ms, so 50 waits up to 5 seconds. Throws TimeoutException when the device is not in
        /// stand by by then.
        /// </summary>
        public static void WaitUntilStandBy(BraveRio Device, int TimeOut)
        {
            for (int i = 0; ; i++)
            {
                if (Device.DeviceState == DeviceStateType.Ready)
                    return;
                if (i >= TimeOut)
                    throw new TimeoutException("Device did not reach stand by.");
                System.Threading.Thread.Sleep(100);
            }
        }

        #region CUDA

        [DllImport("nvcuda", EntryPoint = "cuInit")]
        private static extern int cuInit_Windows(uint Flags);
        [DllImport("nvcuda", EntryPoint = "cuDeviceGetCount")]
        private static extern int cuDeviceGetCount_Windows(out int Count);
        [DllImport("libcuda.so.1", EntryPoint = "cuInit")]
        private static extern int cuInit_Linux(uint Flags);
        [DllImport("libcuda.so.1", EntryPoint = "cuDeviceGetCount")]
        private static extern int cuDeviceGetCount_Linux(out int Count);

        private static bool? CudaDeviceAvailable;

        /// <summary>
        /// True when a CUDA driver loads and reports at least one device. The answer is found once
        /// and kept.
        /// </summary>
        public static bool IsCudaDeviceAvailable()
        {
            if (!CudaDeviceAvailable.HasValue)
            {
                bool Windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                bool Available = false;
                try
                {
                    int Count = 0;
                    if (Windows)
                        Available = cuInit_Windows(0) == 0 && cuDeviceGetCount_Windows(out Count) == 0 && Count > 0;
                    else
                        Available = cuInit_Linux(0) == 0 && cuDeviceGetCount_Linux(out Count) == 0 && Count > 0;
                }
                catch (Exception)
                {
                    Available = false;
                }
                CudaDeviceAvailable = Available;
            }
            return CudaDeviceAvailable.Value;
        }

        #endregion
    }
}
