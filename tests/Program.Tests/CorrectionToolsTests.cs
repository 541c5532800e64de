/*
 * Runs a MainFrm through MainFrmHost to check three corrections end to end: a flat-field reference
 * saved from a shaded frame flattens later frames, the CCM from ccm_config.json mixes the colour
 * planes of Polarized frames, and defect pixels found on the device or in the shown frame are
 * corrected live and survive a save and load. UI actions go through host.Do, host.Start or the
 * form's BeginInvoke, and frames are awaited with host.NextFrame. Every file a test writes
 * (application config, flat reference, CCM config, defect list) is deleted or restored in finally,
 * so later tests start from the shipped configuration.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorbeVan.Core.Configs;
using LorbeVan.ToolWindows;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    // Tools ▸ FFC, Tools ▸ Detect Defect Pixels and the per-frame CCM of MainFrm.DataHandler.
    public class CorrectionToolsTests
    {
        [Fact]
        public void FlatReferenceSavedFromAFrameFlattensTheNextFrame()
        {
            // The path is kept only so the finally block can delete the file.
            string appConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configs/application_config.json");
            // The flat reference path is read from the FFC config before the run. The save must
            // create this file, and the test deletes it afterwards.
            string reference = Path.GetFullPath(FFCConfig.Load().Params.flatFieldMonoImagePath);
            try
            {
                using (var host = new MainFrmHost())
                {
                    // Hold 0 keeps frames arriving; the defect test later uses hold 1 to stop the
                    // stream.
                    SetMode(host.Device, WorkingModeType.SingleWave, 0);
                    host.Do(() => host.Field<ToolStripMenuItem>("FFCToolStripMenuItem").PerformClick());
                    FFCToolWindow tool = Tool<FFCToolWindow>(host);
                    var enable = MainFrmHost.Field<CheckBox>(tool, "ffcEnabledCheckBox");
                    // Correction is switched off so the measured frame shows the raw shading.
                    host.Do(() => enable.Checked = false);
                    // The stand-in looks at a uniform target, lit less towards the corners.
                    host.Device.SwitchToDefectPixelDetectionMode();
                    // The first frame after the switch is discarded and only the second is
                    // measured.
                    host.NextFrame();
                    ManagedDataFrameStruct shaded = host.NextFrame();

                    // The save handler ends in a message box, which the helper closes so the
                    // handler can return.
                    RunAndCloseMessageBox(host, () => MainFrmHost.Call(tool, "SaveGrayBtn_Click", null, EventArgs.Empty));
                    host.Do(() => enable.Checked = true);
                    host.NextFrame();
                    ManagedDataFrameStruct corrected = host.NextFrame();

                    Assert.True(File.Exists(reference));
                    // The centre block must be brighter than the corner block by more than 30
                    // levels.
                    Assert.True(BlockMean(shaded, 0, 0.5, 0.5) - BlockMean(shaded, 0, 0.02, 0.02) > 30);
                    // After correction the same two blocks must agree within 3 levels.
                    Assert.InRange(BlockMean(corrected, 0, 0.5, 0.5) - BlockMean(corrected, 0, 0.02, 0.02), -3, 3);
                }
            }
            finally
            {
                File.Delete(appConfig);
                File.Delete(reference);
            }
        }

        [Fact]
        public void CcmMixesTheColourPlanesAsTheMatrixSaysAndTheIdentityLeavesThem()
        {
            string ccmConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configs/ccm_config.json");
            // The shipped text is kept so the finally block can write it back.
            string shipped = File.ReadAllText(ccmConfig);
            // Output R takes input B, output G takes half of G, and output B takes input R.
            var matrix = new float[,] { { 0, 0, 1 }, { 0, 0.5f, 0 }, { 1, 0, 0 } };
            try
            {
                // With the shipped config in place, the frame must match the identity.
                AssertColourFrameFollows(new float[,] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } });
                // Saved before the next MainFrm run, which reads the file when it starts.
                new CCMConfig { Version = 1, Params = CCMParams.FromMatrix(matrix, 0) }.Save(ccmConfig);
                AssertColourFrameFollows(matrix);
            }
            finally
            {
                File.WriteAllText(ccmConfig, shipped);
            }
        }

        [Fact]
        public void DefectPixelsFoundOnTheDeviceAreCorrectedLiveAndThoseOfTheShownFrameSaveAndLoadBack()
        {
            string file = Path.GetTempFileName();
            // Coordinates at which the test will later force values of 255 into the shown frame.
            var planted = new[] { new DefectPixel { X = 100, Y = 100 }, new DefectPixel { X = 250, Y = 40 }, new DefectPixel { X = 400, Y = 300 } };
            try
            {
                using (var host = new MainFrmHost())
                using (var loaded = new DefectPixelList())
                {
                    // Live Mono 2D frames; the window detects on the device with the threshold it starts with.
                    SetMode(host.Device, WorkingModeType.SingleWave, 0);
                    host.Do(() => host.Field<ToolStripMenuItem>("detectDefectToolStripMenuItem").PerformClick());
                    DetectDefectPixels tool = Tool<DetectDefectPixels>(host);
                    // host.Start returns at once, and the test polls for completion for up to
                    // 10000.
                    IAsyncResult detected = host.Start(MainFrmHost.Field<Button>(tool, "DetectFromDeviceBtn").PerformClick);
                    MainFrmHost.Until(() => detected.IsCompleted, 10000);
                    var found = MainFrmHost.Field<DefectPixelList>(tool, "defectPixels");
                    Assert.NotEmpty(found);
                    // The list must hold something without being full.
                    Assert.False(found.IsEmpty || found.IsFull);
                    // The device is back to its live frames, where every pixel found is a stuck one.
                    host.NextFrame();
                    ManagedDataFrameStruct before = host.NextFrame();
                    // In live frames every reported pixel must read 0 or 255.
                    Assert.All(found.ToList(), p => Assert.Contains(before[p.X, p.Y], new byte[] { 0, 255 }));

                    host.Start(MainFrmHost.Field<Button>(tool, "WriteToDeviceBtn").PerformClick);
                    // CloseMessageBox returns the closed box's text, which confirms the write.
                    Assert.Equal("Save successful", host.CloseMessageBox());
                    // Invoking OnClick toggles the check box as a user click would, which raises
                    // its handlers.
                    host.Do(() => MainFrmHost.Call(MainFrmHost.Field<CheckBox>(tool, "EnableCkb"), "OnClick", EventArgs.Empty));
                    host.NextFrame();
                    ManagedDataFrameStruct after = host.NextFrame();
                    Assert.Equal(WorkingModeType.SingleWave, after.FrameInfo.BasicSettings.WorkingMode.Mode);
                    // Edge pixels are skipped because they lack one of the four neighbours. Each
                    // interior pixel must sit within 2 of the mean of its four neighbours.
                    Assert.All(found.ToList().Where(p => p.X > 0 && p.Y > 0 && p.X < after.Width() - 1 && p.Y < after.Height() - 1),
                        p => Assert.InRange(after[p.X, p.Y] - (after[p.X - 1, p.Y] + after[p.X + 1, p.Y] + after[p.X, p.Y - 1] + after[p.X, p.Y + 1]) / 4.0, -2, 2));

                    // Hold the stream and take one frame of the uniform target, which stays the shown frame.
                    SetMode(host.Device, WorkingModeType.SingleWave, 1);
                    host.Device.SwitchToDefectPixelDetectionMode();
                    host.Device.FireSoftwareTrigger();
                    host.NextFrame(f => (int)f.FrameInfo.DataInfo.TSN.Source == 0);
                    // Read via reflection from DataController. The writes below mark the planted
                    // pixels in this frame before detection runs on it.
                    ManagedDataFrameStruct shown = MainFrmHost.Field<CombinedDataFrameType>(host.Field<BraveRioDataController>("DataController"), "LastFrame").DataFrame;
                    foreach (DefectPixel p in planted) shown[p.X, p.Y] = 255;

                    host.Do(() => MainFrmHost.Call(tool, "DetectFromFrameBtn_Click", null, EventArgs.Empty));

                    // Every planted pixel must be among found, the object read earlier, which now
                    // holds the result of detecting on the frame.
                    Assert.Subset(found.ToList().ToHashSet(), planted.ToHashSet());
                    // The code behind Save List and Load List, with the file the dialogs would give.
                    Calib.SaveDefectPixelList(file, found);
                    // Starting empty proves that the load below is what fills the list.
                    Assert.True(loaded.IsEmpty);
                    Calib.LoadDefectPixelList(file, loaded);
                    // Content and order must match exactly.
                    Assert.Equal(found.ToList(), loaded.ToList());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        // One MainFrm run (it reads the CCM config once, when it starts): a colour 2D frame comes out
        // with each plane mixed from the device's planes by the matrix.
        static void AssertColourFrameFollows(float[,] m)
        {
            // A new host per call means a new MainFrm, which reads the CCM config afresh.
            using (var host = new MainFrmHost())
            {
                SetMode(host.Device, WorkingModeType.Polarized, 0);
                ManagedDataFrameStruct raw = default(ManagedDataFrameStruct);
                ManagedDataFrameStruct frame = host.NextFrame(f =>
                {
                    // Frames taken before the Polarized mode takes effect are skipped.
                    if (f.FrameInfo.BasicSettings.WorkingMode.Mode != WorkingModeType.Polarized) return false;
                    // MainFrm corrects a copy; the device's own buffer is still the frame as taken.
                    raw = host.Field<UnmanagedDataFrameStruct>("LastData").ToManaged();
                    return true;
                });
                var seq = frame.FrameInfo.DataInfo.ChannelContentSequence;
                // Plane indices come from the frame's content sequence rather than assuming
                // positions 0, 1 and 2.
                int[] planes = { seq.GetContentIndex(ImageContentType.PolarizedR), seq.GetContentIndex(ImageContentType.PolarizedG), seq.GetContentIndex(ImageContentType.PolarizedB) };
                // Every seventh pixel in each direction is sampled.
                for (int y = 0; y < frame.Height(); y += 7)
                    for (int x = 0; x < frame.Width(); x += 7)
                        for (int c = 0; c < 3; c++)
                        {
                            // Example with the swap matrix: for c = 1, a G value of 200 gives 0.5
                            // × 200 = 100.
                            double v = m[c, 0] * raw[x, y, planes[0]] + m[c, 1] * raw[x, y, planes[1]] + m[c, 2] * raw[x, y, planes[2]];
                            // Only the top is clamped, since no matrix used here has negative
                            // entries. The ±1 allows for rounding.
                            Assert.InRange(frame[x, y, planes[c]], Math.Min(255, v) - 1, Math.Min(255, v) + 1);
                        }
            }
        }

        static void SetMode(BraveRio device, WorkingModeType mode, byte hold)
        {
            // The settings are changed on a local copy and assigned back whole at the end.
            BasicSettingsStructType basic = device.BasicSettings;
            basic.WorkingMode.Mode = mode;
            basic.WorkingMode.IsRaw = 0;
            basic.HoldState = hold;
            device.BasicSettings = basic;
        }

        // The tool window the menu item opened for this MainFrm (windows of earlier runs stay open).
        static T Tool<T>(MainFrmHost host) where T : Form
        {
            // Matching on mainFrm excludes windows left over from earlier runs. Single throws if
            // none or more than one matches.
            return host.Do(() => Application.OpenForms.OfType<T>().Single(w => MainFrmHost.Field<object>(w, "mainFrm") == host.Form));
        }

        // Runs a handler that ends with a message box on the UI thread, and closes the box.
        static void RunAndCloseMessageBox(MainFrmHost host, Action handler)
        {
            // BeginInvoke keeps the test thread free to close the box; a blocking call would wait
            // on the open box.
            IAsyncResult done = host.Form.BeginInvoke(handler);
            var clock = Stopwatch.StartNew();
            while (!done.IsCompleted)
            {
                // Gives up after 20 seconds.
                if (clock.Elapsed > TimeSpan.FromSeconds(20)) throw new TimeoutException("the handler did not finish");
                host.Do(() =>
                {
                    // ToList is needed because closing a form changes OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close();
                });
                Thread.Sleep(50);
            }
            // EndInvoke rethrows any exception the handler raised.
            host.Form.EndInvoke(done);
        }

        // Mean of a 16 x 16 block of a plane around a point given as fractions of width and height.
        static double BlockMean(ManagedDataFrameStruct frame, int plane, double fx, double fy)
        {
            // Subtracting 16 keeps the block inside the frame. Example: a width of 656 with fx 0.5
            // gives x0 = (int)(0.5 × 640) = 320, covering columns 320 to 335.
            int x0 = (int)(fx * (frame.Width() - 16)), y0 = (int)(fy * (frame.Height() - 16));
            double sum = 0;
            for (int y = y0; y < y0 + 16; y++)
                for (int x = x0; x < x0 + 16; x++)
                    sum += frame[x, y, plane];
            // 256 is the 16 × 16 pixels summed.
            return sum / 256;
        }
    }
}
