/*
 * Runs a tabbed white balance wizard against one device. Init registers the form for language
 * updates, adds the pages in order, and snapshots the device settings into OldSetttings before any
 * page can change them. Pages call ColorChannelFsi_Change to write one light channel to the device
 * at once, and call WizardFinish to commit. WizardFinish asks the user which values to keep,
 * merges them into the snapshot, saves the result as the device default and closes. Cancelling
 * writes the snapshot back instead. Every exit path asks the main form to refresh its control
 * panel through BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Utils;
using LorbeVan.WizardWindows.AutoWhiteBalancePages;
using ZendaLio;
using ZalmeTo;


namespace LorbeVan.WizardWindows {
    public class AutoWhiteBalanceWizard : MPTabWizardForm, ILanguage {

        public SettingsStructType OldSetttings;

        private BraveRio m_Device = null;
        /// <summary>
        /// Passed to every AutoWhiteBalanceLib call here, so it decides which light parameters the
        /// channel indices address; it stays OEXL_328 unless set from outside.
        /// </summary>
        public LightSourceSelectionType SelectedLightType = LightSourceSelectionType.OEXL_328;
        private Welcome _welcomePage;
        private SetROI _setROIPage;
        private Calculate _calculatePage;
        private AutoAdjust _autoSetPage;

        private TutorialForManualAdjust _welcomeManualAdjust;
        private ManualAdjust _manualSetPage;
        private MainFrm mainFrm;
        private IContainer components = null;

        public BraveRio Device {
            get { return m_Device; }
            set { m_Device = value; }
        }

        public void Init(BraveRio device, MainFrm form) {
            this.Device = device;
            this.mainFrm = form;

            // Add to Language Watch
            mainFrm.LangManager.Add(this);
            ApplyLanguage();

            // Add all pages in a particular order
            _welcomePage = new Welcome();
            // The pages appear on the tab control in the order of these AddPage calls.
            base.AddPage(_welcomePage, this);

            _setROIPage = new SetROI();
            base.AddPage(_setROIPage, this);

            _autoSetPage = new AutoAdjust();
            base.AddPage(_autoSetPage, this);

            _manualSetPage = new ManualAdjust();
            base.AddPage(_manualSetPage, this);

            // Runs after ApplyLanguage, so the base title is the translated text.
            SetWindowBaseTitle(Text);
            mpTabWizardControl.Init();
            // Called directly once, so the state for the first page is applied as soon as the
            // pages exist.
            Wizard_PageChanged(this, new EventArgs());
            // Taken after the pages are added; cancel restores this value, and WizardFinish merges
            // into it.
            OldSetttings = SettingContextSwitchUtils.Save(Device, true);

            // Update Device Control Panel Status
            if (mainFrm != null) {
                // BeginInvoke queues the refresh on the main form's UI thread and returns without
                // waiting for it.
                mainFrm.BeginInvoke(new Action(() => {
                    mainFrm.ControlPanel.UpdateInfo();
                }));
            }
        }

        public AutoWhiteBalanceWizard() {
            this.InitializeComponent();
            this.AddStepToWindowTitle = true;
        }

        public override void WizardCancelBtn_Click(object sender, EventArgs e) {
            bool cancel = false;
            // A CancelEventArgs with Cancel set means the caller has already decided to leave, so
            // no box is shown. Any other args ask the user, with No as the default button.
            if (e.GetType() == typeof(CancelEventArgs) && (e as CancelEventArgs).Cancel) {
                cancel = true;
            } else {
                DialogResult result = MessageBox.Show(MPLanguage.Translate("Do you want to exit the wizard?"), MPLanguage.Translate("Tip"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                    cancel = true;
            }

            if (cancel)
                RestoreSettingsAndClose();
        }

        /// <summary>
        /// Restore setting contexts and close wizard
        /// </summary>
        private void RestoreSettingsAndClose() {
            // Writes back the whole snapshot, which undoes every change the pages made since Init.
            Device.Settings = OldSetttings;

            // Update Device Control Panel Status
            if (mainFrm != null) {
                mainFrm.BeginInvoke(new Action(() => {
                    mainFrm.ControlPanel.UpdateInfo();
                }));
            }
            Close();
        }

        public void WizardFinish(SettingsStructType settings) {
            Device.Settings = settings;
            // The wait lets the written settings take effect before the device is set operational
            // and triggered.
            Utils.WaitUntilStandBy(Device, 50);

            Device.HoldState = (byte)MPDeviceState.OPERATIONAL;
            Device.FireSoftwareTrigger();

            MessageBoxTips messageBox = new MessageBoxTips();
            var result = messageBox.ShowDialog();
            // With Cancel, the wizard's settings stay on the device, are not saved as default, and
            // the wizard stays open.
            if (result == DialogResult.Cancel) {
                // Take no action
                return;
            }

            SettingsStructType newSetting;
            // With Yes, the result starts from the snapshot and takes the wizard's whole
            // LightSettings but only its 2D ExposureIntensity. With any other answer, only light
            // parameters 0 to 2 come from the wizard.
            if (result == DialogResult.Yes) {
                // Keep light settings from the wizard
                // But keep 2D exposure settings from before
                newSetting = OldSetttings;
                newSetting.LightSettings = settings.LightSettings;
                newSetting.Color2DSettings.ExposureIntensity = settings.Color2DSettings.ExposureIntensity;

            } else {
                // Keep golden exposure settings from the device
                newSetting = OldSetttings;

                // Keep lightness setting
                // 保持亮度设置
                float fslantAngle = AutoWhiteBalanceLib.GetLightParamByIndex<float>(ref settings.LightSettings, 0, SelectedLightType);
                // Copies parameters 0, 1 and 2 one at a time for the selected light type. One
                // float carries all three values in turn, and every other light field keeps its
                // pre-wizard value.
                AutoWhiteBalanceLib.SetLightParamByIndex<float>(ref newSetting.LightSettings, 0, fslantAngle, SelectedLightType);
                fslantAngle = AutoWhiteBalanceLib.GetLightParamByIndex<float>(ref settings.LightSettings, 1, SelectedLightType);
                AutoWhiteBalanceLib.SetLightParamByIndex<float>(ref newSetting.LightSettings, 1, fslantAngle, SelectedLightType);
                fslantAngle = AutoWhiteBalanceLib.GetLightParamByIndex<float>(ref settings.LightSettings, 2, SelectedLightType);
                AutoWhiteBalanceLib.SetLightParamByIndex<float>(ref newSetting.LightSettings, 2, fslantAngle, SelectedLightType);
            }
            // The merged settings are written and awaited before SaveSettingsAsDefault, so they
            // become the default rather than the wizard's raw values.
            Device.Settings = newSetting;

            Utils.WaitUntilStandBy(Device, 50);
            Device.SaveSettingsAsDefault();

            // Update Device Control Panel Status
            if (mainFrm != null) {
                mainFrm.BeginInvoke(new Action(() => {
                    mainFrm.ControlPanel.UpdateInfo();
                }));
            }
            Close();
        }

        public void ColorChannelFsi_Change(int channel, float value) {
            SettingsStructType settings = Device.Settings;
            // The copy read from Device.Settings is passed by ref to take the task defaults for
            // the selected light type before the one channel is set. The whole result is then
            // written back in a single assignment.
            AutoWhiteBalanceLib.GetTaskDefaultSettingsByLightType(ref settings, SelectedLightType, false, false);
            AutoWhiteBalanceLib.SetLightParamByIndex<float>(ref settings.LightSettings, channel, value, SelectedLightType);
            Device.Settings = settings;
            Utils.WaitUntilStandBy(Device, 50);
        }

        public void ApplyLanguage() {
            Text = MPLanguage.Translate("Auto White Balance Wizard");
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
            this.mpTabWizardControl.Size = new System.Drawing.Size(1098, 582);
            // 
            // AutoWhiteBalanceWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "AutoWhiteBalanceWizard";
            this.ShowWizardTitle = true;
            this.Text = "Auto White Balance Wizard";
            this.ResumeLayout(false);

        }

    }
}
