/*
 * Checks the auto white balance library on a MainFrm host. One test runs AutoWhiteBalanceLib.Start
 * on a region lit by the ring light. It then compares every setting byte for byte with a copy
 * taken before the run, leaving out the light settings and hold state, which the run may change.
 * It also measures the region as the wizard does, expecting balanced channels near gray 140. The
 * other test closes the device from the menu and opens the wizard, expecting an
 * InvalidOperationException with the translated device-check message.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Extention;
using LorbeVan.Core.Utils;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    public class AutoWhiteBalanceTests
    {
        [Fact]
        public void StartBalancesTheRingLightAndRestoresTheOtherSettings()
        {
            using (var host = new MainFrmHost())
            {
                BraveRio device = host.Device;
                SettingsStructType before = device.Settings;
                // A corner of the scene, where its red and blue differ, so the channels need different coefficients.
                var roi = new Rectangle(40, 40, 160, 120);

                Assert.True(AutoWhiteBalanceLib.Start(device, roi, LightSourceSelectionType.RingLight));

                SettingsStructType after = device.Settings;
                // Unequal R and B ring-light coefficients show that the run set each channel on
                // its own rather than one common gain.
                Assert.NotEqual(after.LightSettings.RingLightRChCoef, after.LightSettings.RingLightBChCoef);
                // Copying back the two parts the run may change means any other changed byte fails
                // the comparison that follows.
                after.LightSettings = before.LightSettings;
                after.BasicSettings.HoldState = before.BasicSettings.HoldState;  // the library leaves the device held
                Assert.Equal(Bytes(before), Bytes(after));

                // The ROI averages as the wizard pages measure them, with the task settings.
                ByteColor avg;
                MPDisplayer2D box = host.Do(() => new MPDisplayer2D());
                ImageUtils.UpdateDisplayBoxWithROI(device, box, LightSourceSelectionType.RingLight, out avg);
                // A spread of one level each way allows for rounding of the averages, and the 135
                // to 145 gray band also checks the brightness the run reached.
                Assert.InRange(avg.Red - avg.Green, -1, 1);
                Assert.InRange(avg.Blue - avg.Green, -1, 1);
                Assert.InRange(avg.GetAvgGray(), 135, 145);
            }
        }

        /// <summary>
        /// Turns the settings into a byte array through unmanaged memory so that two values can be
        /// compared. The block is zeroed first, so any bytes StructureToPtr does not write are zero
        /// in both copies.
        /// </summary>
        static byte[] Bytes(SettingsStructType settings)
        {
            int size = Marshal.SizeOf(settings);
            IntPtr p = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(new byte[size], 0, p, size);
                Marshal.StructureToPtr(settings, p, false);
                var bytes = new byte[size];
                Marshal.Copy(p, bytes, 0, size);
                return bytes;
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        [Fact]
        public void WizardStopsAtItsStartWithNoDeviceOpen()
        {
            using (var host = new MainFrmHost())
            {
                host.Do(() => host.Field<ToolStripMenuItem>("closeToolStripMenuItem").PerformClick());
                Exception ex = Record.Exception(() =>
                    host.Do(() => host.Field<ToolStripMenuItem>("autoWhiteBalanceToolStripMenuItem1").PerformClick()));
                // GetBaseException reaches the innermost exception, because the click is raised
                // through host.Do and the error may arrive wrapped.
                Assert.IsType<InvalidOperationException>(ex.GetBaseException());
                Assert.Equal(MPLanguage.Translate("Please check the device first."), ex.GetBaseException().Message);
            }
        }
    }
}
