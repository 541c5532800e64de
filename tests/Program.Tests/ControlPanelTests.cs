/*
 * Drives MainFrm's control panel and diagnostics module through their named private members, then
 * checks the device settings, frames and log that result. Each test opens a MainFrmHost and waits
 * for a first frame. It works UI members inside host.Do, which also hands back the lambda's value
 * for checking. Fixed waits use Thread.Sleep, and condition waits use MainFrmHost.Until. The tests
 * cover hold and software trigger, working-mode switches, settings passing both ways between panel
 * and device, saving and loading defaults, and the diagnostics log's paging, export and buffer
 * resizing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorbeVan;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    // The control panel, F5 and the diagnostics module as MainFrm joins them, against the stand-in
    // device.
    public class ControlPanelTests
    {
        /// <summary>
        /// Reads the member with the given name from the host form's ControlPanel.
        /// </summary>
        static T Panel<T>(MainFrmHost host, string name) => MainFrmHost.Field<T>(host.Form.ControlPanel, name);

        /// <summary>
        /// Invokes MainFrm's non-public OnKeyDown directly, so the key reaches the form's handler
        /// whichever control has focus.
        /// </summary>
        static void Key(MainFrmHost host, Keys key) =>
            typeof(MainFrm).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host.Form, new object[] { new KeyEventArgs(key) });

        [Fact]
        public void HoldStopsFramesAndATriggerGivesOne()
        {
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                host.Do(() => Key(host, Keys.F5));
                // F5 toggles hold: the first press sets HoldState to 1, and the second press, near
                // the end, sets it back to 0.
                Assert.Equal(1, host.Device.BasicSettings.HoldState);
                // The 600 ms pause lets frames already under way arrive before counting starts.
                // The following 1.5 s window must then see none.
                Thread.Sleep(600);
                int frames = 0;
                Action<ManagedDataFrameStruct> count = f => Interlocked.Increment(ref frames);
                host.Form.OnDataFrameUpdated += count;
                Thread.Sleep(1500);
                Assert.Equal(0, frames);

                host.Do(() => Panel<Button>(host, "TriggerBtn").PerformClick());
                // Until waits for the triggered frame. The extra second of sleep then checks that
                // one trigger gives exactly one frame, not a burst.
                MainFrmHost.Until(() => frames > 0);
                Thread.Sleep(1000);
                Assert.Equal(1, frames);
                host.Form.OnDataFrameUpdated -= count;

                host.Do(() => Key(host, Keys.F5));
                Assert.Equal(0, host.Device.BasicSettings.HoldState);
                // Two further frames show that streaming resumed once hold was released.
                host.NextFrame();
                host.NextFrame();
            }
        }

        [Fact]
        public void AWorkingModeChangesThePlanesOfTheNextFrame()
        {
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                host.Do(() => Panel<RadioButton>(host, "WorkingModeColor2DRbt").Checked = true);
                // The predicate skips frames made before the mode change reached the device.
                // Colour 2D must carry three planes, including the green pre-stack raw one.
                ManagedDataFrameStruct color = host.NextFrame(f => f.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.WMTypeColor2D);
                Assert.Equal(3, color.FrameInfo.DataInfo.DataNumber);
                Assert.True(color.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_PreStack_G_Raw) >= 0);

                host.Do(() => Panel<RadioButton>(host, "WorkingModeMono2DRbt").Checked = true);
                ManagedDataFrameStruct mono = host.NextFrame(f => f.FrameInfo.BasicSettings.WorkingMode.Mode == WorkingModeType.WMTypeMono2D);
                Assert.Equal(1, mono.FrameInfo.DataInfo.DataNumber);
                // Mono 2D carries a single plane, with its grayscale content at index 0.
                Assert.Equal(0, mono.FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(ImageContentType.BraveRio_Content_Grayscale));
            }
        }

        [Fact]
        public void ASettingGoesToTheDeviceAndARefreshShowsIt()
        {
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                // The user enters ROI A1 on the Mono 2D screen page; the box raises ValueChanged.
                host.Do(() =>
                {
                    var a1 = Panel<MPIntValidationTextBox>(host, "M2DScrROIA1Ivt");
                    a1.Value = 11;
                    // The ValueChanged delegate is read from the box and invoked by hand, which
                    // reproduces the user's edit. The panel's handler then writes ROIA1 to the
                    // device.
                    MainFrmHost.Field<EventHandler>(a1, "ValueChanged")(a1, EventArgs.Empty);
                });
                Assert.Equal(11, host.Device.Mono2DSettings.ScreenSetting.ROIA1);

                // B0 is changed on the device without going through the panel. After UpdateInfo,
                // the panel must show B0 as 22 while A1 stays at 11.
                Mono2DSettingsStructType held = host.Device.Mono2DSettings;
                held.ScreenSetting.ROIB0 = 22;
                host.Device.Mono2DSettings = held;
                host.Do(() => host.Form.ControlPanel.UpdateInfo());
                Assert.Equal(11, host.Do(() => Panel<MPIntValidationTextBox>(host, "M2DScrROIA1Ivt").Value));
                Assert.Equal(22, host.Do(() => Panel<MPIntValidationTextBox>(host, "M2DScrROIB0Ivt").Value));
            }
        }

        [Fact]
        public void LoadDefaultGivesTheSavedValueBack()
        {
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                MPIntSettingItem gain = Panel<MPIntSettingItem>(host, "GainIsi");
                host.Do(() => gain.Value = 4);
                // The click goes through host.Start, and its message box is dismissed with
                // CloseMessageBox, because saving shows a message box before it returns.
                host.Start(Panel<Button>(host, "SaveDefaultSettingsBtn").PerformClick);
                host.CloseMessageBox();
                host.Do(() => gain.Value = 2);
                // Gain 2 reaches the device at once, so the later value of 4 can only come from
                // the saved defaults.
                Assert.Equal(2, host.Device.SensorSettings.UserGain);

                host.Start(Panel<Button>(host, "LoadDefaultSettingsBtn").PerformClick);
                host.CloseMessageBox();
                Assert.Equal(4, host.Device.SensorSettings.UserGain);
                Assert.Equal(4, host.Do(() => gain.Value));
            }
        }

        [Fact]
        public void DiagnosticsShowTheDeviceAndItsLog()
        {
            using (var host = new MainFrmHost())
            {
                host.NextFrame();
                var diag = Panel<BraveRioDiagnosticsModule>(host, "DiagModule");
                // The module takes log lines once it is shown.
                host.Do(() => host.Form.ControlPanel.MainTbc.SelectedIndex = 1);
                // UpdateInfo fills the module's AllInfo, which must then hold the open device's
                // serial number.
                host.Do(() => host.Form.ControlPanel.UpdateInfo());
                var info = MainFrmHost.Field<BraveRioDiagnosticsModule.AllInfoStruct>(diag, "AllInfo");
                Assert.Equal(host.Device.CurrentDeviceInfo.DeviceSerialNumber, info.DeviceInfo.DeviceSerialNumber);
                Assert.StartsWith("Version = ", host.Do(() => MainFrmHost.Field<Label>(diag, "PhyInfoLbl").Text));

                // ValidDataCnt counts the entries now held in LogData; it is read through host.Do
                // on each poll.
                Func<int> count = () => host.Do(() => MainFrmHost.Field<int>(diag, "ValidDataCnt"));
                host.Do(() => Panel<Button>(host, "TriggerBtn").PerformClick());
                MainFrmHost.Until(() => count() > 0);
                LogItemStruct[] log = MainFrmHost.Field<LogItemStruct[]>(diag, "LogData");
                Assert.False(string.IsNullOrEmpty(log[0].Content));

                // Past 200 entries a page is 20 rows, and the scroll bar still reaches the newest 20.
                host.Do(() => MainFrmHost.Field<CheckBox>(diag, "AllDetailsCkb").Checked = MainFrmHost.Field<CheckBox>(diag, "InformationCkb").Checked = true);
                MainFrmHost.Until(() => count() > 220);
                host.Do(() =>
                {
                    // The timer tick is called by hand so the scroll bar is set from the current
                    // count. The highest start row a WinForms scroll bar reaches is Maximum -
                    // LargeChange + 1. With 230 entries, for example, this must be 210, the first
                    // of the newest 20 rows.
                    MainFrmHost.Call(diag, "UIUpdateTmr_Tick", null, EventArgs.Empty);
                    var scroll = MainFrmHost.Field<ScrollBar>(diag, "DgvScb");
                    Assert.Equal(MainFrmHost.Field<int>(diag, "ValidDataCnt") - 20, scroll.Maximum - scroll.LargeChange + 1);
                });

                // The report gives each entry a line of its own.
                string report = Path.Combine(Path.GetTempPath(), "Hdc_" + Guid.NewGuid().ToString("N") + ".log");
                host.Start(() => MainFrmHost.Call(diag, "ExportDiagReportBtn_Click", null, EventArgs.Empty));
                host.AnswerFileDialog(report);
                Assert.Equal("Diagnostics report exported.", host.CloseMessageBox());
                // Only lines after the "Log Data:" header that contain a tab count as entries.
                // Each must have exactly five tabs, that is six fields, so no entry text splits
                // across lines or loses a column.
                string[] entries = File.ReadAllLines(report).SkipWhile(line => line != "Log Data:").Where(line => line.Contains("\t")).ToArray();
                File.Delete(report);
                Assert.True(entries.Length > 200);
                Assert.All(entries, line => Assert.Equal(5, line.Count(c => c == '\t')));

                // A buffer that has wrapped and then grows keeps its entries oldest first and goes on after them.
                host.Do(() => Panel<CheckBox>(host, "HoldCkb").Checked = true);
                // Hold plus the wait for standby stops the free-running flow, so only the triggers
                // below add entries while the size changes.
                Utils.WaitUntilStandBy(host.Device, 100);
                Func<int> next = () => host.Do(() => MainFrmHost.Field<int>(diag, "InfoIdx"));
                // Gives the number of the next entry at the time of the change.
                Func<string, int> size = text => host.Do(() =>
                {
                    MainFrmHost.Field<TextBox>(diag, "BufferSizeTb").Text = text;
                    MainFrmHost.Call(diag, "ConfirmSizeBtn_Click", null, EventArgs.Empty);
                    return MainFrmHost.Field<int>(diag, "InfoIdx");
                });
                // With a size of 3, triggering until the next entry number passes first + 3 makes
                // the small buffer wrap at least once.
                int first = size("3");
                host.Do(() => Panel<Button>(host, "TriggerBtn").PerformClick());
                MainFrmHost.Until(() => next() > first + 3);
                int grown = size("50");
                host.Do(() => Panel<Button>(host, "TriggerBtn").PerformClick());
                MainFrmHost.Until(() => count() > 3);
                host.Do(() =>
                {
                    log = MainFrmHost.Field<LogItemStruct[]>(diag, "LogData");
                    // After growing to 50, the oldest entry must be the first of the three the
                    // size-3 buffer held. For example, if grown is 17, then log[0].Index is 14,
                    // followed by 15, 16, 17 and so on with no gap.
                    Assert.Equal(grown - 3, log[0].Index);
                    for (int i = 1; i < MainFrmHost.Field<int>(diag, "ValidDataCnt"); i++)
                        Assert.Equal(log[i - 1].Index + 1, log[i].Index);
                });
            }
        }
    }
}
