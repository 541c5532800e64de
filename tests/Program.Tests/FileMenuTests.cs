using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    // The File menu jobs, through the code each handler runs once its file dialog has answered.
    public class FileMenuTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own empty folder,
        /// which Dispose removes.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "FileMenuTests-" + Guid.NewGuid().ToString("N"));

        public FileMenuTests() { Directory.CreateDirectory(dir); }

        public void Dispose() { Directory.Delete(dir, true); }

        private static void Hold(MainFrmHost host)
        {
            // One frame is awaited first, so LastData holds a frame before the device is held.
            host.NextFrame();
            host.Do(() => host.Field<BraveRioControlPanel>("ControlPanel").HoldCkb.Checked = true);
            Utils.WaitUntilStandBy(host.Device, 100);
        }

        [Fact]
        public unsafe void SaveDataAndLoadDataGiveBackTheFrameAndShowIt()
        {
            string file = Path.Combine(dir, "Hdc_DataExport.mphdcdat");
            using (var host = new MainFrmHost())
            {
                Hold(host);
                ManagedDataFrameStruct saved = host.Do(() =>
                {
                    // SaveDataMnt_Click
                    var last = host.Field<UnmanagedDataFrameStruct>("LastData");
                    // SaveDataFrame takes the settings as a pointer, so they are marshalled to
                    // unmanaged memory for the call. The flag 1 asks for them to be stored, and
                    // the load checks this through hasSetting.
                    IntPtr settings = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SettingsStructType)));
                    Marshal.StructureToPtr(host.Field<SettingsStructType>("LastDataSetting"), settings, false);
                    Assert.True(Utils.SaveDataFrame(last, file, 1, settings));
                    Marshal.FreeHGlobal(settings);
                    return last.ToManaged();
                });
                // Newer frames are shown before the load.
                host.Do(() => host.Field<BraveRioControlPanel>("ControlPanel").HoldCkb.Checked = false);
                // Unholding and holding again puts a newer frame in LastData. The next assert
                // checks it differs, so the later match can only come from the loaded file.
                Hold(host);
                Assert.NotEqual(saved.FrameInfo.DataInfo.TSN.SN, host.Field<UnmanagedDataFrameStruct>("LastData").FrameInfo.DataInfo.TSN.SN);

                ManagedDataFrameStruct loaded = host.Do(() =>
                {
                    // LoadDataMnt_Click
                    var frame = new UnmanagedDataFrameStruct();
                    byte hasSetting = 0;
                    var settings = new SettingsStructType();
                    Assert.True(Utils.LoadDataFrame(ref frame, file, ref hasSetting, ref settings));
                    Assert.Equal(1, hasSetting);
                    // Hands the loaded buffer to the form through LoadDataPtr, the field the form
                    // frees when a later load fails, as the comment below checks.
                    typeof(LorbeVan.MainFrm).GetField("LoadDataPtr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host.Form, (IntPtr)frame.Data);
                    // DataHandler is called on the UI thread, the same path device frames take.
                    MainFrmHost.Call(host.Form, "DataHandler", frame.FrameInfo.DataInfo.DataFormat, frame);
                    return frame.ToManaged();
                });
                Assert.Equal(saved.FrameInfo.DataInfo.TSN.SN, loaded.FrameInfo.DataInfo.TSN.SN);
                Assert.Equal(saved.Data, loaded.Data);

                var display = host.Field<BraveRioDisplayPanel>("DisplayPanel");
                ManagedDataFrameStruct shown = default(ManagedDataFrameStruct);
                // Polls for up to five seconds until the display shows the loaded frame's serial
                // number.
                for (int i = 0; i < 100 && shown.FrameInfo.DataInfo.TSN.SN != saved.FrameInfo.DataInfo.TSN.SN; i++)
                {
                    Thread.Sleep(50);
                    shown = MainFrmHost.Field<ManagedDataFrameStruct>(display, "CurData");
                }
                Assert.Equal(saved.FrameInfo.DataInfo.TSN.SN, shown.FrameInfo.DataInfo.TSN.SN);

                // A later load that fails frees the loaded frame, so Save Data has none left to save.
                string bad = Path.Combine(dir, "Bad.mphdcdat");
                // Eight bytes that LoadDataFrame refuses, which gives the failure message below.
                File.WriteAllBytes(bad, new byte[8]);
                // The handler blocks in its file dialog and then in a message box, so it is
                // started in the background and both are answered from here.
                host.Start(() => MainFrmHost.Call(host.Form, "LoadDataMnt_Click", null, EventArgs.Empty));
                host.AnswerFileDialog(bad);
                Assert.Equal("Data import failed", host.CloseMessageBox());
                host.Start(() => MainFrmHost.Call(host.Form, "SaveDataMnt_Click", null, EventArgs.Empty));
                Assert.Equal("No data can be saved", host.CloseMessageBox());
            }
        }

        [Fact]
        public void BufferSavedToFolderLoadsBackInOrder()
        {
            using (var host = new MainFrmHost())
            {
                var controller = host.Field<BraveRioDataController>("DataController");
                // Three frames with distinct serial numbers, so a change in order would show in
                // the comparison.
                for (int i = 0; i < 3; i++)
                {
                    host.NextFrame();
                    host.Do(() => controller.AddInputDataToBuffer());
                }
                Func<List<Tuple<string, uint, byte[]>>> items = () => controller.DataItemList.Select(it =>
                    { CombinedDataFrameType c = it.CombinedDataFrame; return Tuple.Create(it.DisplayName, c.DataFrame.FrameInfo.DataInfo.TSN.SN, c.DataFrame.Data); }).ToList();
                var before = host.Do(items);
                Assert.Equal(3, before.Select(t => t.Item2).Distinct().Count());

                Assert.True(host.Do(() => controller.SaveAllBufferedDataToFolder(dir)));
                // The buffer is cleared through its button handler, leaving only the folder to
                // load from.
                host.Do(() => MainFrmHost.Call(controller, "ClearButtonBtn_Click", null, EventArgs.Empty));
                Assert.Equal(0, host.Do(() => controller.BufferedDataCount));
                Assert.True(host.Do(() => controller.LoadFolderToDataBuffer(dir)));

                var after = host.Do(items);
                // Names, serial numbers and data must all come back in the order they were saved.
                Assert.Equal(before.Select(t => t.Item1), after.Select(t => t.Item1));
                Assert.Equal(before.Select(t => t.Item2), after.Select(t => t.Item2));
                Assert.Equal(before.Select(t => t.Item3), after.Select(t => t.Item3));
            }
        }

        [Fact]
        public void EachSnapshotFormatWritesItsPixelFormat()
        {
            // Bmp 8bits, Bmp 24bits, Png, Jpeg
            var items = new[] {
                Tuple.Create(PixelFormat.Format8bppIndexed, ImageFormat.Bmp),
                Tuple.Create(PixelFormat.Format24bppRgb, ImageFormat.Bmp),
                Tuple.Create(PixelFormat.Format24bppRgb, ImageFormat.Png),
                Tuple.Create(PixelFormat.Format24bppRgb, ImageFormat.Jpeg) };
            using (var host = new MainFrmHost())
            {
                Hold(host);
                var display = host.Field<BraveRioDisplayPanel>("DisplayPanel");
                // Waits up to five seconds until the display has a frame to export.
                for (int i = 0; i < 100 && MainFrmHost.Field<ManagedDataFrameStruct>(display, "LastDisplayData").Data == null; i++) Thread.Sleep(50);
                foreach (var item in items)
                {
                    // One folder per format, for example "Bmp-Format8bppIndexed", so the file
                    // count checks that one format alone.
                    string folder = Directory.CreateDirectory(Path.Combine(dir, item.Item2 + "-" + item.Item1)).FullName;
                    string[] names = null;
                    Bitmap[] bitmaps = null;
                    host.Do(() =>
                    {
                        // saveSnapshotToolStripMenuItem_Click
                        display.ExportAllBMP(ref names, ref bitmaps, item.Item1);
                        // The ffff fraction keeps the names apart between quick saves.
                        string stamp = "#" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss-ffff");
                        for (int j = 0; j < names.Length; j++)
                            bitmaps[j].Save(folder + Path.DirectorySeparatorChar + names[j] + stamp + "." + item.Item2.ToString().ToLower(), item.Item2);
                    });
                    string[] files = Directory.GetFiles(folder);
                    Assert.Equal(names.Length, files.Length);
                    foreach (string f in files)
                        using (var image = Image.FromFile(f))
                        {
                            Assert.Equal(item.Item1, image.PixelFormat);
                            // Formats are compared by Guid, the identity an ImageFormat read from
                            // a file shares with the static one.
                            Assert.Equal(item.Item2.Guid, image.RawFormat.Guid);
                        }
                }
            }
        }

        [Fact]
        public void DeviceSettingsAndWinGradientParamsLoadBackSaved()
        {
            string settingsFile = Path.Combine(dir, "Hdc_Settings.mphdcset");
            string wingFile = Path.Combine(dir, "Hdc_WinGSettings.wingset");
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                var panel = host.Field<BraveRioControlPanel>("ControlPanel");
                BraveRio device = host.Device;
                float saved = device.Mono2DSettings.ExposureIntensity;
                host.Do(() => device.SaveDeviceSettingsToFile(settingsFile));
                var changed = device.Mono2DSettings;
                // The exposure is moved 10 away, so only the file load can bring the saved value
                // back.
                changed.ExposureIntensity = saved + 10;
                device.Mono2DSettings = changed;
                // UpdateInfo refreshes the panel, so the float item below shows the restored
                // value.
                host.Do(() => { device.LoadDeviceSettingsFromFile(settingsFile); panel.UpdateInfo(); });
                Assert.Equal(saved, device.Mono2DSettings.ExposureIntensity);
                Assert.Equal(saved, host.Do(() => MainFrmHost.Field<MPFloatSettingItem>(panel, "Mono2DExpIFsi").Value));

                WinGradientParamStruct param = panel.WinGradientParam;
                Assert.True(Process.SaveWinGradientParam(wingFile, ref param));
                var other = param;
                // The byte cast wraps 255 to 0, so the size still changes.
                other.SmallWindowSize = (byte)(param.SmallWindowSize + 1);
                other.BigWindowSize = (byte)(param.BigWindowSize + 1);
                // Flips 0 to 1 and 1 to 0.
                other.IsXDiffReversed = (ushort)(1 - param.IsXDiffReversed);
                host.Do(() => panel.UpdateNewWinGradientParam(other));
                var loaded = new WinGradientParamStruct();
                Assert.True(Process.LoadWinGradientParam(wingFile, ref loaded));
                host.Do(() => panel.UpdateNewWinGradientParam(loaded));
                // Compares the whole struct, so every field must round-trip through the file.
                Assert.Equal(param, panel.WinGradientParam);
                Assert.Equal(param.IsXDiffReversed == 1, host.Do(() => panel.WinGSettingXDiffDirIsPos.Checked));
            }
        }

        [Fact]
        public void ExitClosesTheDeviceAndTheWindow()
        {
            // Not disposed: the window is gone once Exit returns.
            var host = new MainFrmHost();
            BraveRio device = host.Device;
            host.NextFrame();
            // Called on the UI thread. Afterwards the form is disposed and the device is closed.
            host.Do(() => MainFrmHost.Call(host.Form, "ExitMnt_Click", null, EventArgs.Empty));
            Assert.True(host.Form.IsDisposed);
            Assert.Equal(DeviceStateType.DeviceState_Closed, device.DeviceState);
        }
    }
}
