/*
 * Runs a ringlight installation wizard on one device. Init adds three pages through AddPagePure
 * and makes Welcome the previous page of both installation pages. It then snapshots the settings,
 * puts the device in standby and switches its trigger to free running. The loading control built
 * in the constructor runs a blink task. StopBlink cancels that task while holding
 * LightInstallAngleLib.taskRunningMut, and cancelling the wizard waits for the task to end before
 * writing the snapshot back. If cancelling throws, the main form's control panel is still
 * refreshed and the window closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Utils;
using LorbeVan.WizardWindows.RinglightSettingPages;
using ZendaLio;
using ZalmeTo;


namespace LorbeVan.WizardWindows {
    public class LightInstallationWizard : MPTabWizardForm, ILanguage {

        public SettingsStructType OldSetttings;
        private BraveRio m_Device = null;
        public Welcome _Welcome;
        public ExlInstallation _InitStatePage;
        public RLInstallation _AngleInstallation;
        /// <summary>
        /// Built in code with a zero size; the wizard uses it to check for the blink task and to
        /// cancel it.
        /// </summary>
        public MPLoadingControl2 mpLoadingControl1;
        public LightSourceSelectionType SelectedLightType = LightSourceSelectionType.OEXL_328;
        private MainFrm mainFrm;
        private IContainer components = null;

        public BraveRio Device {
            get { return m_Device; }
            set { m_Device = value; }
        }

        public LightInstallationWizard() {
            this.InitializeComponent();

            mpLoadingControl1 = new MPLoadingControl2();
            mpLoadingControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            mpLoadingControl1.Font = new System.Drawing.Font("微软雅黑", 9F);
            mpLoadingControl1.Location = new System.Drawing.Point(803, 34);
            mpLoadingControl1.Name = "mpLoadingControl1";
            mpLoadingControl1.ProgressType = ProgressBarStyle.Blocks;
            mpLoadingControl1.Size = new System.Drawing.Size(0, 0);
            mpLoadingControl1.TabIndex = 9;
            mpLoadingControl1.TaskHandler = null;
            mpLoadingControl1.TotalStep = 1;

            // These run after InitializeComponent, so ShowWizardTitle ends up false even though
            // InitializeComponent sets it true.
            this.ShowWizardTitle = false;
            this.AddStepToWindowTitle = false;
            this.AddSubTitleToWizardTitle = true;
        }

        public void Init(BraveRio device, MainFrm form) {
            this.Device = device;
            this.mainFrm = form;

            // Add to Language Watch
            mainFrm.LangManager.Add(this);
            ApplyLanguage();

            // Add all pages in a particular order
            _Welcome = new Welcome();
            base.AddPagePure(_Welcome, this);

            _InitStatePage = new ExlInstallation();
            base.AddPagePure(_InitStatePage, this);

            _AngleInstallation = new RLInstallation();
            base.AddPagePure(_AngleInstallation, this);

            // Both installation pages go back to Welcome rather than to the page before them. For
            // example, Back from RLInstallation lands on Welcome, skipping ExlInstallation.
            mpTabWizardControl.PreviousFunction(_InitStatePage.TabPage, _Welcome.TabPage);
            mpTabWizardControl.PreviousFunction(_AngleInstallation.TabPage, _Welcome.TabPage);
            SetWindowBaseTitle(Text);
            mpTabWizardControl.Init();
            Wizard_PageChanged(this, new EventArgs());

            // Taken before the device is switched to standby and free running, so a restore
            // returns the hold state and trigger source in use before the wizard.
            OldSetttings = SettingContextSwitchUtils.Save(Device, true);

            // Set to standby, then switch to free running
            BasicSettingsStructType basicSettings = Device.Settings.BasicSettings;
            // Standby is written and awaited before the trigger source changes. The second write
            // reuses the same struct, so hold state stays standby while free running is added.
            basicSettings.HoldState = (byte)MPDeviceState.STANDBY;
            Device.BasicSettings = basicSettings;
            Utils.WaitUntilStandBy(device, 50);
            basicSettings.TriggerSource = TriggerSourceType.FREE_RUNNING;
            Device.BasicSettings = basicSettings;

            // Update Device Control Panel Status
            if (mainFrm != null) {
                mainFrm.BeginInvoke(new Action(() => {
                    mainFrm.ControlPanel.UpdateInfo();
                }));
            }
        }

        public override void WizardCancelBtn_Click(object sender, EventArgs e) {
            // The blink worker restores its own settings when it stops; waiting for it keeps it
            // from landing after (and over) the restore below.
            while (mpLoadingControl1.IsBusy()) Application.DoEvents();
            // The loop above pumps window messages with DoEvents, so other UI events can run
            // before this restore.
            try {
                // A CancelEventArgs with Cancel set skips the confirmation; any other args ask the
                // user, with No as the default button.
                if (e.GetType() == typeof(CancelEventArgs) && (e as CancelEventArgs).Cancel) {
                    Device.Settings = OldSetttings;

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
                        Device.Settings = OldSetttings;

                        // Update Device Control Panel Status
                        if (mainFrm != null) {
                            mainFrm.BeginInvoke(new Action(() => {
                                mainFrm.ControlPanel.UpdateInfo();
                            }));
                        }
                        Close();
                    }
                }
            } catch (Exception) {
                // Update Device Control Panel Status
                if (mainFrm != null) {
                    // Reached when the restore or the dialog throws. The refresh and Close still
                    // run, without another restore attempt.
                    mainFrm.BeginInvoke(new Action(() => {
                        mainFrm.ControlPanel.UpdateInfo();
                    }));
                }
                Close();
            }
        }

        /// <summary>
        /// Starts true and is set true again by StopBlink while the task mutex is held.
        /// </summary>
        public bool NormalCancelFlag = true;

        public void StopBlink() {
            // Locking taskRunningMut makes the flag write and the cancel request one step relative
            // to other code that locks the same object.
            lock (LightInstallAngleLib.taskRunningMut) {
                NormalCancelFlag = true;
                mpLoadingControl1.Cancel();
            }
        }

        public void ApplyLanguage() {
            Text = MPLanguage.Translate("Ringlight Setting Guideline");
        }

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
            // LightInstallationWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 810);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "LightInstallationWizard";
            this.ShowWizardTitle = true;
            this.Text = "Ringlight Setting Guideline";
            this.ResumeLayout(false);

        }
    }
}
