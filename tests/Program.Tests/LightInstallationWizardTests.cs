using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorbeVan;
using LorbeVan.Core;
using LorbeVan.WizardWindows;
using LorbeVan.WizardWindows.RinglightSettingPages;
using Xunit;
using ZendaLio;

namespace Program.Tests
{
    // Setting Wizards ▸ Light Installation Wizard on the ring light, and Help ▸ About.
    public class LightInstallationWizardTests
    {
        [Fact]
        public void StartRegionLightBlinksTheStartRegionAndFinishRestoresTheSettings()
        {
            using (var host = new MainFrmHost())
            {
                BraveRio device = host.Device;
                var basic = device.BasicSettings;
                // Set before the wizard opens, so the value the wizard saves and later restores is
                // Command.
                basic.TriggerSource = TriggerSourceType.Command;   // differs from the wizard's free running
                device.BasicSettings = basic;

                LightInstallationWizard wizard = OpenRingLightPage(host);
                // Read after the page is open, so it is the start region the wizard uses.
                int start = LightInstallAngleLib.LightStartRegionIndex;
                Click(host, wizard._AngleInstallation, "LightBlinkBtn");
                var seen = new HashSet<int>();
                // Polls until both the start region lit alone and all regions off have been seen,
                // which is one blink.
                MainFrmHost.Until(() => { seen.Add(LitRegion(device)); return seen.Contains(start) && seen.Contains(-1); });
                Assert.DoesNotContain(seen, r => r >= 0 && r != start);

                Finish(host, wizard);
                // The name OldSetttings is used as it stands.
                SettingsStructType saved = wizard.OldSetttings, now = device.Settings;
                // The trigger source is Command again after Finish, not the wizard's free running.
                Assert.Equal(TriggerSourceType.Command, now.BasicSettings.TriggerSource);
                Assert.Equal(saved.BasicSettings.WorkingMode.Mode, now.BasicSettings.WorkingMode.Mode);
                Assert.Equal(saved.Mono2DSettings.RingLightSetting.RegionEn, now.Mono2DSettings.RingLightSetting.RegionEn);
            }
        }

        [Fact]
        public void LoopBlinkingLightsEachRegionClockwiseFromTheStartRegion()
        {
            using (var host = new MainFrmHost())
            {
                LightInstallationWizard wizard = OpenRingLightPage(host);
                // LightStartRegionIndex is static and outlives the test, so the finally block puts
                // it back to 0.
                LightInstallAngleLib.LightStartRegionIndex = 2;
                try
                {
                    Click(host, wizard._AngleInstallation, "LightFlowingBtn");
                    var order = new List<int>();
                    MainFrmHost.Until(() =>
                    {
                        int lit = LitRegion(host.Device);
                        // Only changes are recorded, so a region lit over several polls counts
                        // once, and moments with no region lit are skipped.
                        if (lit >= 0 && (order.Count == 0 || order[order.Count - 1] != lit)) order.Add(lit);
                        return order.Count >= 9;
                    });
                    // Starting at 2, the order wraps from 7 to 0 over the eight regions, and the
                    // ninth entry is 2 again.
                    Assert.Equal(new[] { 2, 3, 4, 5, 6, 7, 0, 1, 2 }, order.Take(9));
                    Finish(host, wizard);
                }
                finally { LightInstallAngleLib.LightStartRegionIndex = 0; }
            }
        }

        [Fact]
        public void SetTheStartRegionWritesTheLightCalibration()
        {
            using (var host = new MainFrmHost())
            {
                LightInstallationWizard wizard = OpenRingLightPage(host);
                try
                {
                    // Choice 1 sets start region 1 with a fast-mode angle of 90.
                    host.Do(() => MainFrmHost.Field<ComboBox>(wizard._AngleInstallation, "comboBox1").SelectedIndex = 1);
                    Click(host, wizard._AngleInstallation, "SetFirstBtn");
                    Assert.Equal(1, LightInstallAngleLib.LightStartRegionIndex);
                    Assert.Equal(90f, host.Device.Calibration.FastModeAngle0);
                    Finish(host, wizard);
                    // Finish leaves this calibration as set instead of restoring the old one.
                    Assert.Equal(90f, host.Device.Calibration.FastModeAngle0);
                }
                finally { LightInstallAngleLib.LightStartRegionIndex = 0; }
            }
        }

        [Fact]
        public void AboutShowsTheContactTextsAndCloses()
        {
            using (var host = new MainFrmHost())
            {
                host.Start(() => host.Field<ToolStripMenuItem>("aboutUsToolStripMenuItem").PerformClick());
                ContactFrm contact = WaitForForm<ContactFrm>(host);
                Assert.Equal("You can contact us in the following ways:", host.Do(() => MainFrmHost.Field<Label>(contact, "lblContactWays").Text));
                host.Do(() => contact.Close());
                MainFrmHost.Until(() => host.Do(() => Application.OpenForms.OfType<ContactFrm>().Count() == 0));
            }
        }

        // The menu item's handler runs ShowDialog, so it is started with host.Start and the wizard
        // is then driven on the UI thread inside that dialog's loop.
        static LightInstallationWizard OpenRingLightPage(MainFrmHost host)
        {
            // The handler blocks in ShowDialog, so it is started in the background.
            host.Start(() => host.Field<ToolStripMenuItem>("lightInstallationWizardToolStripMenuItem1").PerformClick());
            LightInstallationWizard wizard = WaitForForm<LightInstallationWizard>(host);
            Click(host, wizard._Welcome, "RingLightBtn");
            Assert.Equal(LightSourceSelectionType.RingLight, wizard.SelectedLightType);
            return wizard;
        }

        static void Click(MainFrmHost host, object page, string button) =>
            host.Do(() => MainFrmHost.Field<Button>(page, button).PerformClick());

        // Finish stops the blinking, restores the settings and closes the wizard; the test goes on
        // once the blink worker has ended too.
        static void Finish(MainFrmHost host, LightInstallationWizard wizard)
        {
            // The finish handler is private, so it is found and invoked by reflection.
            MethodInfo finish = typeof(RLInstallation).GetMethod("LightInstallation_FinishBtnClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            host.Do(() => finish.Invoke(wizard._AngleInstallation, new object[] { null, EventArgs.Empty }));
            // Waits until the wizard is hidden and its loading control is no longer busy.
            MainFrmHost.Until(() => host.Do(() => !wizard.Visible && !wizard.mpLoadingControl1.IsBusy()));
        }

        static T WaitForForm<T>(MainFrmHost host) where T : Form
        {
            T form = null;
            // Only visible forms count, so a form that has not been shown yet is not returned.
            MainFrmHost.Until(() => (form = host.Do(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null);
            return form;
        }

        // The one ring-light region the device has enabled, -1 for none.
        static int LitRegion(BraveRio device)
        {
            RegionEnStructType en = device.Mono2DSettings.RingLightSetting.RegionEn;
            byte[] r = { en.Region0En, en.Region1En, en.Region2En, en.Region3En, en.Region4En, en.Region5En, en.Region6En, en.Region7En };
            // Returns the index when exactly one region is enabled, -1 when none is and -2 when
            // several are.
            return r.Count(b => b != 0) == 1 ? Array.IndexOf(r, (byte)1) : (r.All(b => b == 0) ? -1 : -2);
        }
    }
}
