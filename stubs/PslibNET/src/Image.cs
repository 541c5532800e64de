// PslibNET: a small managed replacement standing in for the image library PslibNET, which no
// package registry serves. It holds only the members that LorbeVan's MainFrm calls (images,
// image reading, flat-field correction and colour correction), written in plain C#.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace PslibNET.Ps
{
    /// <summary>
    /// Runtime set-up. The managed replacement has nothing to prepare, so Init only exists for the
    /// callers that initialise the library before first use.
    /// </summary>
    public static class Runtime
    {
        public static void Init()
        {
        }
    }

    namespace Types
    {
        /// <summary>
        /// Element types: 8-bit with 1 or 3 interleaved channels, and 32-bit float with 1 channel.
        /// </summary>
        public enum MatType
        {
            PS_8UC1 = 0,
            PS_8UC3 = 16,
            PS_32FC1 = 5,
        }
    }

    /// <summary>
    /// A rows x cols image with interleaved channels. It either wraps memory owned by the caller
    /// (no copy; the caller keeps it alive) or owns a native block freed by the finalizer.
    /// </summary>
    public sealed class Image
    {
        private int rows;
        private int cols;
        private Types.MatType type = Types.MatType.PS_8UC1;
        private IntPtr data = IntPtr.Zero;
        private long ownedBytes;   // > 0 when data is a block this image allocated

        /// <summary>An empty image (0 x 0).</summary>
        public Image()
        {
        }

        /// <summary>Wraps existing memory without copying it.</summary>
        public Image(int rows, int cols, Types.MatType type, IntPtr data)
        {
            this.rows = rows;
            this.cols = cols;
            this.type = type;
            this.data = data;
        }

        ~Image()
        {
            Release();
        }

        /// <summary>Builds a rows x cols one-channel image from a row-major 2-D array (float or byte).</summary>
        public static unsafe Image FromArray<T>(T[,] array)
        {
            Types.MatType t;
            if (typeof(T) == typeof(float))
                t = Types.MatType.PS_32FC1;
            else if (typeof(T) == typeof(byte))
                t = Types.MatType.PS_8UC1;
            else
                throw new NotSupportedException("FromArray supports float and byte arrays only.");

            Image img = new Image();
            img.Create(array.GetLength(0), array.GetLength(1), t);
            long n = img.ByteCount;
            GCHandle h = GCHandle.Alloc(array, GCHandleType.Pinned);
            try
            {
                Buffer.MemoryCopy((void*)h.AddrOfPinnedObject(), (void*)img.data, n, n);
            }
            finally
            {
                h.Free();
            }
            return img;
        }

        public int Rows() { return rows; }
        public int Cols() { return cols; }
        public int Channels() { return type == Types.MatType.PS_8UC3 ? 3 : 1; }

        /// <summary>
        /// Copies this image into dst. When dst already has the same size and type its existing
        /// buffer (possibly wrapped caller memory) is written; otherwise dst gets a new buffer.
        /// </summary>
        public unsafe void CopyTo(Image dst)
        {
            if (ReferenceEquals(dst, this))
                return;
            dst.Create(rows, cols, type);
            long n = ByteCount;
            if (n > 0)
                Buffer.MemoryCopy((void*)data, (void*)dst.data, n, n);
        }

        internal Types.MatType Type { get { return type; } }
        internal IntPtr Data { get { return data; } }
        internal bool Empty { get { return data == IntPtr.Zero || rows * cols == 0; } }

        internal long ByteCount
        {
            get
            {
                int elem = type == Types.MatType.PS_8UC3 ? 3 : (type == Types.MatType.PS_32FC1 ? 4 : 1);
                return (long)rows * cols * elem;
            }
        }

        /// <summary>Keeps the current buffer if size and type match; otherwise allocates a new one.</summary>
        internal void Create(int rows, int cols, Types.MatType type)
        {
            if (rows == this.rows && cols == this.cols && type == this.type && data != IntPtr.Zero)
                return;
            Release();
            this.rows = rows;
            this.cols = cols;
            this.type = type;
            long n = ByteCount;
            if (n > 0)
            {
                data = Marshal.AllocHGlobal(new IntPtr(n));
                ownedBytes = n;
                GC.AddMemoryPressure(n);
            }
        }

        private void Release()
        {
            if (ownedBytes > 0)
            {
                Marshal.FreeHGlobal(data);
                GC.RemoveMemoryPressure(ownedBytes);
                ownedBytes = 0;
            }
            data = IntPtr.Zero;
            rows = 0;
            cols = 0;
        }
    }

    /// <summary>Image file reading.</summary>
    public static class IO
    {
        /// <summary>
        /// Reads a BMP, PNG or JPEG file. flag 0 gives one gray channel (0.299 R + 0.587 G +
        /// 0.114 B); any other flag gives three channels stored in R, G, B order, the order in
        /// which FFC.ProcessSplitChannels takes them.
        /// </summary>
        public static unsafe Image ReadImage(string path, int flag)
        {
            using (Bitmap file = new Bitmap(path))
            using (Bitmap bmp = new Bitmap(file))   // 32bpp ARGB copy, whatever the file's format
            {
                int w = bmp.Width;
                int h = bmp.Height;
                Image img = new Image();
                img.Create(h, w, flag == 0 ? Types.MatType.PS_8UC1 : Types.MatType.PS_8UC3);
                BitmapData bd = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    byte* dst = (byte*)img.Data;
                    for (int y = 0; y < h; y++)
                    {
                        byte* src = (byte*)bd.Scan0 + (long)y * bd.Stride;   // B, G, R, A per pixel
                        for (int x = 0; x < w; x++, src += 4)
                        {
                            if (flag == 0)
                            {
                                *dst++ = (byte)((299 * src[2] + 587 * src[1] + 114 * src[0] + 500) / 1000);
                            }
                            else
                            {
                                *dst++ = src[2];
                                *dst++ = src[1];
                                *dst++ = src[0];
                            }
                        }
                    }
                }
                finally
                {
                    bmp.UnlockBits(bd);
                }
                return img;
            }
        }
    }
}
