using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.ToolWindows;
using LorbeVan.WizardWindows;
using LorbeVan.WizardWindows.PhtAngleWizardPages;
using Xunit;
using ZalmeTo;
using ZendaLio;

namespace Program.Tests
{
    // Setting Wizards ▸ Pht. Angle Wizard and Tools ▸ Set CalibParms For Light.
    public class PhtAngleTests
    {
        [Fact]
        public void WizardSnapsWritesTwoSlantsAndCancelPutsTheFirstBack()
        {
            using (var host = new MainFrmHost())
            {
                BraveRio device = host.Device;
                CalibrationStructType first = device.Calibration;
                // The handler shows the wizard as a dialog and blocks, so it is started in the
                // background.
                host.Start(() => MainFrmHost.Call(host.Form, "phtAngleWizardToolStripMenuItem_Click", host.Form, EventArgs.Empty));
                // 400 polls of 50 ms allow about 20 seconds.
                PhtAngleWizard wizard = WaitFor(host, () => Application.OpenForms.OfType<PhtAngleWizard>().FirstOrDefault());

                // Next leads to SlantAdvanced, whose snap shows the default and current slant side by side.
                host.Do(() => wizard.WizardNextBtn.PerformClick());
                var page = MainFrmHost.Field<SlantAdvanced>(wizard, "_SlantAdvanced");
                // Waits for the current-slant bitmap; by then the default one must be there as
                // well.
                WaitFor(host, () => MainFrmHost.Field<MPDisplayer2D>(page, "mpDisplayer2D2").Bitmap);
                Assert.NotNull(MainFrmHost.Field<MPDisplayer2D>(page, "mpDisplayer2D1").Bitmap);

                // Two runs with slants 30 and 60 each write the calibration, so Cancel has more
                // than one change to undo.
                PhtLightAdjustmentLib.Start(device, 30f, PhtLightConstants.DefaultAngle0Fast, PhtLightConstants.DefaultAngle0Std);
                CalibrationStructType a = device.Calibration;
                PhtLightAdjustmentLib.Start(device, 60f, PhtLightConstants.DefaultAngle0Fast, PhtLightConstants.DefaultAngle0Std);
                CalibrationStructType b = device.Calibration;
                Assert.Equal(30f, a.Slant);
                Assert.Equal(60f, b.Slant);

                // Cancel is called directly; afterwards the calibration must match the one from
                // before the wizard opened.
                host.Do(() => wizard.WizardCancelBtn_Click(wizard, new CancelEventArgs(true)));
                Assert.Equal(first, device.Calibration);
            }
        }

        [Fact]
        public void SetCalibParmsForLightCalibratesAndReportsAClosedDevice()
        {
            using (var host = new MainFrmHost())
            {
                BraveRio device = host.Device;
                host.Do(() => MainFrmHost.Call(host.Form, "SetCalibParmsForLightToolStripMenuItem_Click", host.Form, EventArgs.Empty));
                SetCalibParamsForLight window = host.Do(() => Application.OpenForms.OfType<SetCalibParamsForLight>().First());
                host.Do(() => MainFrmHost.Field<MPFloatValidationTextBox>(window, "SlantTextBox").Value = 30f);
                var calibrate = MainFrmHost.Field<Button>(window, "CalCalibParamForLightBtn");

                // The click ends in a message box that blocks, so it is started in the background.
                host.Start(calibrate.PerformClick);
                Assert.Equal("ok", host.CloseMessageBox());
                Assert.Equal(30f, device.Calibration.Slant);

                // Closes the device, so the second calibration has to report that no device is
                // connected.
                host.Do(() => MainFrmHost.Call(host.Form, "closeToolStripMenuItem_Click", host.Form, EventArgs.Empty));
                host.Start(calibrate.PerformClick);
                Assert.Equal("Please connect the device first.", host.CloseMessageBox());
            }
        }

        static T WaitFor<T>(MainFrmHost host, Func<T> get) where T : class
        {
            for (int i = 0; i < 400; i++)
            {
                T value = host.Do(get);
                if (value != null) return value;
                Thread.Sleep(50);
            }
            throw new TimeoutException("nothing came");
        }
    }
}
