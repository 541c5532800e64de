/*
 * Runs a photometric light angle wizard on one device. Init snapshots both the settings and the
 * calibration, puts the device in standby and switches its trigger to free running. Only then does
 * it add the two pages and show the first. The cancel button restores both snapshots, while
 * WizardExit restores only the settings and ignores any error while doing so. Each exit path
 * refreshes the main form's control panel through BeginInvoke and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Utils;
using LorbeVan.WizardWindows.PhtAngleWizardPages;
using ZendaLio;
using ZalmeTo;


namespace LorbeVan.WizardWindows {

    public class PhtAngleWizard : MPTabWizardForm {

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // mpTabWizardControl
            // 
            this.mpTabWizardControl.Margin = new System.Windows.Forms.Padding(2);
            this.mpTabWizardControl.Size = new System.Drawing.Size(1094, 631);
            // 
            // PhtAngleWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 810);
            this.Name = "PhtAngleWizard";
            this.ShowWizardTitle = true;
            this.Text = "Photometric Light Angle Adjustment Wizard";
            this.ResumeLayout(false);

        }

        private Welcome _Welcome;
        private WelcomeSlantAdvanced _WelcomeSlantAdvanced;
        private SlantAdvanced _SlantAdvanced;
        private BraveRio m_Device = null;
        private MainFrm mainFrm;

        public BraveRio Device {
            get { return m_Device; }
            set { m_Device = value; }
        }

        /// <summary>
        /// Copied in Init before any page runs; the cancel button writes it back together with
        /// OldSetttings.
        /// </summary>
        public CalibrationStructType OldCalibSetttings;
        public SettingsStructType OldSetttings;

        public PhtAngleWizard() {
            this.InitializeComponent();

            // Runs after InitializeComponent, so it overrides the ShowWizardTitle = true set
            // there.
            this.ShowWizardTitle = false;
        }

        public void Init(BraveRio device, MainFrm form) {

            this.mainFrm = form;
            this.Device = device;

            // Add to Language Watch
            mainFrm.LangManager.Add(this);
            ApplyLanguage();

            // Store the old contexts
            OldSetttings = SettingContextSwitchUtils.Save(Device, true);
            // Taken before the standby switch, so a restore returns the calibration from before
            // the wizard.
            OldCalibSetttings = Device.Calibration;

            // Tune device to advanced
            BasicSettingsStructType basicSettings = Device.Settings.BasicSettings;
            // Standby is written and awaited first. The same struct is then written again with
            // standby still set and free running added.
            basicSettings.HoldState = (byte)MPDeviceState.STANDBY;
            Device.BasicSettings = basicSettings;

            Utils.WaitUntilStandBy(device, 50);

            // Set master to free running
            basicSettings.TriggerSource = TriggerSourceType.FREE_RUNNING;
            Device.BasicSettings = basicSettings;

            // Add all pages in a particular order
            _Welcome = new Welcome();
            // The pages are created only after the device is in free running, so the first page
            // starts with the device already in that state.
            base.AddPage(_Welcome, this);

            _SlantAdvanced = new SlantAdvanced();
            base.AddPage(_SlantAdvanced, this);

            SetWindowBaseTitle(Text);
            mpTabWizardControl.Init();
            Wizard_PageChanged(this, new EventArgs());

            // Update Device Control Panel Status
            if (mainFrm != null) {
                mainFrm.BeginInvoke(new Action(() => {
                    mainFrm.ControlPanel.UpdateInfo();
                }));
            }

        }

        public override void WizardCancelBtn_Click(object sender, EventArgs e) {
            try {
                // A CancelEventArgs with Cancel set skips the confirmation box. Any other args ask
                // the user, with No as the default button.
                if (e.GetType() == typeof(CancelEventArgs) && (e as CancelEventArgs).Cancel) {
                    // Restore setting contexts
                    Device.Settings = OldSetttings;
                    Device.Calibration = OldCalibSetttings;

                    // Update Device Control Panel Status
                    if (mainFrm != null) {
                        mainFrm.BeginInvoke(new Action(() => {
                            mainFrm.ControlPanel.UpdateInfo();
                        }));
                    }
                    Close();
                } else {
                    DialogResult result = MessageBox.Show(MPLanguage.Translate("Do you want to exit the wizard?"), MPLanguage.Translate("Tip"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes) {
                        // Restore setting contexts
                        Device.Settings = OldSetttings;
                        Device.Calibration = OldCalibSetttings;

                        // Update Device Control Panel Status
                        if (mainFrm != null) {
                            mainFrm.BeginInvoke(new Action(() => {
                                mainFrm.ControlPanel.UpdateInfo();
                            }));
                        }
                        Close();
                    }
                }
            } catch {
                // Update Device Control Panel Status
                if (mainFrm != null) {
                    // Reached when either restore or the dialog throws. The panel is still
                    // refreshed and the form closed, with no second restore attempt.
                    mainFrm.BeginInvoke(new Action(() => {
                        mainFrm.ControlPanel.UpdateInfo();
                    }));
                }
                Close();
            }

        }

        /// <summary>
        /// Restores OldSetttings only and swallows an exception from that write. The finally block
        /// refreshes the panel and closes the form whether or not the write succeeded.
        /// </summary>
        public void WizardExit() {
            try {
                try {
                    // Restore setting contexts
                    Device.Settings = OldSetttings;
                } catch {
                }
            } finally {
                // Update Device Control Panel Status
                if (mainFrm != null) {
                    mainFrm.BeginInvoke(new Action(() => {
                        mainFrm.ControlPanel.UpdateInfo();
                    }));
                }
                Close();
            }
        }

        public void ApplyLanguage() {
            Text = MPLanguage.Translate("Photometric Light Angle Adjustment Wizard");
        }
    }
}
