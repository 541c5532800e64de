using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    public class ZendaLioTests
    {
        // A 4x3 frame of three planes whose every byte is distinct.
        internal static ManagedDataFrameStruct MakeFrame(int planes = 3)
        {
            var frame = new ManagedDataFrameStruct();
            frame.FrameInfo.DataInfo.DataFormat = DataFormatType.Image2D;
            // DataNumber carries the plane count.
            frame.FrameInfo.DataInfo.DataNumber = (byte)planes;
            frame.FrameInfo.DataInfo.XPixResolution = 4;
            frame.FrameInfo.DataInfo.YPixResolution = 3;
            frame.FrameInfo.DataInfo.DataTag = 7;
            frame.FrameInfo.BasicSettings.WorkingMode.Mode = WorkingModeType.WMTypeColor2D;
            frame.Data = new byte[planes * 12];
            // With three planes the bytes run 10, 15 … 185, all distinct and all below 256. For
            // example, byte 21 is 115.
            for (int i = 0; i < frame.Data.Length; i++) frame.Data[i] = (byte)(10 + i * 5);
            return frame;
        }

        [Fact]
        public unsafe void SavedFrameWithSettingsLoadsBackTheSame()
        {
            var frame = MakeFrame();
            var settings = new SettingsStructType();
            // Values other than the defaults, so the load shows the settings really came from the
            // file.
            settings.BasicSettings.HoldState = 1;
            settings.LightSettings.RingLightGChCoef = 0.75f;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mphdcdat");
            try
            {
                // 1 asks for the settings to be stored with the frame.
                Assert.True(frame.SaveDataFrame(file, 1, settings));

                var loaded = new UnmanagedDataFrameStruct();
                byte settingsExist = 0;
                var loadedSettings = new SettingsStructType();
                Assert.True(Utils.LoadDataFrame(ref loaded, file, ref settingsExist, ref loadedSettings));
                try
                {
                    Assert.Equal(1, settingsExist);
                    Assert.Equal(1, loadedSettings.BasicSettings.HoldState);
                    Assert.Equal(0.75f, loadedSettings.LightSettings.RingLightGChCoef);
                    var managed = loaded.ToManaged();
                    Assert.Equal(frame.FrameInfo.DataInfo.DataNumber, managed.FrameInfo.DataInfo.DataNumber);
                    Assert.Equal(7, managed.FrameInfo.DataInfo.DataTag);
                    Assert.Equal(WorkingModeType.WMTypeColor2D, managed.FrameInfo.BasicSettings.WorkingMode.Mode);
                    Assert.Equal(frame.Data, managed.Data);
                }
                finally { Utils.FreeBufferMemory((IntPtr)loaded.Data); }

                // A missing file gives false instead of an exception.
                Assert.False(Utils.LoadDataFrame(ref loaded, file + ".missing", ref settingsExist, ref loadedSettings));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public unsafe void ToManagedAndRGBBitmapGiveThePlanesPixels()
        {
            var frame = MakeFrame();
            // Pins the array, so the raw pointer stays valid only inside this block.
            fixed (byte* data = frame.Data)
            {
                var unmanaged = new UnmanagedDataFrameStruct { FrameInfo = frame.FrameInfo, Data = data };
                var managed = unmanaged.ToManaged();
                // plane-major: (x=1, y=2, c=1) is byte 12 + 8 + 1
                Assert.Equal(frame.Data[21], managed[1, 2, 1]);

                // Planes 2, 1 and 0 become red, green and blue.
                using (Bitmap bmp = managed.GetRGBBitmap(2, 1, 0))
                {
                    Color c = bmp.GetPixel(3, 1);
                    // Pixel (3, 1) is at y·width + x = 1·4 + 3 = 7 within each 12-byte plane, so
                    // red is byte 24 + 7 = 31.
                    int i = 1 * 4 + 3;
                    Assert.Equal(frame.Data[24 + i], c.R);
                    Assert.Equal(frame.Data[12 + i], c.G);
                    Assert.Equal(frame.Data[i], c.B);
                }

                // The value 1 is not Image2D, and ToManaged rejects it with an IOException.
                unmanaged.FrameInfo.DataInfo.DataFormat = (DataFormatType)1;
                Assert.Throws<IOException>(() => unmanaged.ToManaged());
            }
        }

        [Fact]
        public void ParametricMatrixOfThreeLightsInvertsTheLightMatrix()
        {
            // Three lights 120° apart in tilt, all at a slant of 45°.
            double[] tilts = { 0, 120, 240 }, slants = { 45, 45, 45 };
            PhotometricLib.GetParametricMatrix(3, tilts, slants, out Mat3 inv, out Point3[] ln);
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                {
                    double sum = 0;
                    for (int k = 0; k < 3; k++)
                    {
                        double a = 0;
                        // a is entry (k, c) of LᵀL. Multiplied by inv, it must give the identity
                        // to six decimal places.
                        foreach (var l in ln) a += l[k] * l[c];
                        sum += inv.m[r][k] * a;
                    }
                    Assert.Equal(r == c ? 1.0 : 0.0, sum, 6);
                }
        }
    }
}
