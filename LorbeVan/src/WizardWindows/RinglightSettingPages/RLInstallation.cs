/*
 * A wizard page for checking a ring light. It builds four selectable start regions and runs
 * blinking or flowing light patterns on the device through the wizard's shared loading control. It
 * can also write a chosen start region back to the angle library and start the adjustment library
 * with it. MoveIn hides Cancel and Next and adds a Finish button, while MoveOut restores them,
 * stops any running pattern and clears the button highlights, so the two must stay paired. Only
 * one pattern runs at a time, because each start first stops the current task and waits for the
 * control to become idle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Extention;
using ZalmeTo;

namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    /// <summary>
    /// Wizard page for checking the ring light, the counterpart of ExlInstallation: the start
    /// region is blinked and, if wrong, reassigned from the dropdown; loop blinking confirms the
    /// clockwise order, and the status buttons show the end text or the troubleshooting hints.
    /// </summary>
    public partial class RLInstallation : LightInstallationWizardBase
    {
        /// <summary>
        /// Backs the start-region dropdown. Region IDs equal their list positions, so
        /// LightStartRegionIndex can serve both as the combo's SelectedIndex and as the region ID
        /// written back.
        /// </summary>
        private List<ExlInstallation.RegionInfo> regions = new List<ExlInstallation.RegionInfo>();

        public RLInstallation()
        {
            InitializeComponent();

            float num = 0;

            for (int i = 0; i < 4; ++i)
            {
                // Same regions as ExlInstallation: IDs 0..3 get Angle0Fast 0, 90, 180 and 270.
                regions.Add(new ExlInstallation.RegionInfo { ID = i, Name = i.ToString(), Angle0Fast = num });
                num += 90;
            }

            // Each entry shows its Name, which is the ID as text, and uses the integer ID as its
            // value.
            comboBox1.DataSource = regions;
            comboBox1.DisplayMember = "Name";
            comboBox1.ValueMember = "ID";

            ApplyLanguage();
        }

        #region 界面事件相关
        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);

            WizardForm.SubTitle = " - " + MPLanguage.Translate("RingLight / SpiderLight");
            WizardForm.UpdateWizardFormTitle();

            // Paired with MoveOut, like ExlInstallation: Finish is the way out of this page.
            WizardForm.WizardCancelBtn.Visible = false;
            WizardForm.WizardNextBtn.Visible = false;
            WizardForm.AddBtn(MPLanguage.Translate("Finish"), "AutoAdjustFinish", LightInstallation_FinishBtnClicked, 1);

            // Shows the region currently stored in the angle library, and ShowStatus(null) clears
            // any result left from an earlier visit to the page.
            comboBox1.SelectedIndex = LightInstallAngleLib.LightStartRegionIndex;
            ShowStatus(null);
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            WizardForm.SubTitle = "";
            WizardForm.WizardCancelBtn.Visible = true;
            WizardForm.WizardNextBtn.Visible = true;
            WizardForm.RemoveBtn("AutoAdjustFinish");
            // StopBlink is called so that a pattern started on this page does not outlive it. Both
            // buttons' active style is then cleared.
            WizardForm.StopBlink();
            LightBlinkBtn.UpdateMPGrayBtnStyle(false);
            LightFlowingBtn.UpdateMPGrayBtnStyle(false);
        }

        private void RLLightBlinkTask(object sender, DoWorkEventArgs e)
        {
            // The flag is cleared before the run, so the finally block logs a failure unless the
            // flag is set to true elsewhere while the blink runs. Any exception from the blink is
            // swallowed, so the outcome shows only through this flag.
            WizardForm.NormalCancelFlag = false;
            try
            {
                LightInstallAngleLib.StartSectionBlink(WizardForm.Device, WizardForm.SelectedLightType, null, sender as BackgroundWorker, e);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (!WizardForm.NormalCancelFlag)
                    Console.WriteLine("blink failed");
                Console.WriteLine("blink end");
            }
        }

        private void RLLightFlowingTask(object sender, DoWorkEventArgs e)
        {
            // Same structure as the blink task, but runs the section-flowing pattern used by Step
            // 2's loop check. It also prints the same log messages as the blink task.
            WizardForm.NormalCancelFlag = false;
            try
            {
                LightInstallAngleLib.StartSectionFlowing(WizardForm.Device, WizardForm.SelectedLightType, null, sender as BackgroundWorker, e);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (!WizardForm.NormalCancelFlag)
                    Console.WriteLine("blink failed");
                Console.WriteLine("blink end");
            }
        }

        /// <summary>
        /// Stops whatever runs on the wizard's loading control and, unless the same task was
        /// running (a second click only stops it), starts the given one once the control is idle.
        /// </summary>
        private void ToggleTask(string name, DoWorkEventHandler task, Button activeBtn)
        {
            // The name is captured before StopBlink because it decides whether this click only
            // toggles off the task that was running.
            string taskName = WizardForm.mpLoadingControl1.TaskName;
            WizardForm.StopBlink();

            if (taskName != name)
            {
                // The busy wait runs on a pool thread and polls every 100 ms, so the UI thread
                // stays responsive while the stopped task winds down. The start itself is
                // marshalled back with BeginInvoke because the controls belong to the UI thread.
                Task.Factory.StartNew(() =>
                {
                    //避免界面卡死
                    while (WizardForm.mpLoadingControl1.IsBusy())
                    {
                        Thread.Sleep(100);
                    }
                    this.BeginInvoke(new Action(() =>
                    {
                        WizardForm.mpLoadingControl1.TotalStep = 1;
                        WizardForm.mpLoadingControl1.TaskHandler = task;
                        WizardForm.mpLoadingControl1.TaskName = name;
                        WizardForm.mpLoadingControl1.Run();
                        // Highlights only the button that started the task and resets the other
                        // one. For example, starting Loop Blinking while Start Region Light was
                        // running turns the first button's highlight off.
                        LightBlinkBtn.UpdateMPGrayBtnStyle(activeBtn == LightBlinkBtn);
                        LightFlowingBtn.UpdateMPGrayBtnStyle(activeBtn == LightFlowingBtn);
                    }));
                });
            }
            else
            {
                // A second click on the same button lands here: StopBlink has already stopped the
                // task, so only its highlight is reset.
                activeBtn.UpdateMPGrayBtnStyle(false);
            }
        }

        private void RLLightBlinkBtn_Click(object sender, EventArgs e)
        {
            // Resets the dropdown to the stored start region before blinking, which discards any
            // unsaved selection.
            comboBox1.SelectedIndex = LightInstallAngleLib.LightStartRegionIndex;
            ToggleTask("LightBlink", RLLightBlinkTask, LightBlinkBtn);
        }

        private void RLLightFlowingBtn_Click(object sender, EventArgs e)
        {
            ToggleTask("LightFlowing", RLLightFlowingTask, LightFlowingBtn);
        }

        private void SetRegionBtn_Click(object sender, EventArgs e)
        {
            // SelectedItem is a RegionInfo from the regions list, because the combo is bound to
            // that list.
            ExlInstallation.RegionInfo region = (ExlInstallation.RegionInfo)comboBox1.SelectedItem;
            // The ID is stored first, so later blinking and the next MoveIn use the new region.
            // Adjustment then starts with that region's Angle0Fast; region 2, for example, sends
            // 180, together with the default slant and Angle0Std constants.
            LightInstallAngleLib.LightStartRegionIndex = region.ID;
            PhtLightAdjustmentLib.Start(WizardForm.Device, PhtLightConstants.DefaultSlant, region.Angle0Fast, PhtLightConstants.DefaultAngle0Std);
        }

        private void StatusRightBtn_Click(object sender, EventArgs e)
        {
            ShowStatus(true);
        }

        private void StatusWrongBtn_Click(object sender, EventArgs e)
        {
            ShowStatus(false);
        }

        /// <summary>
        /// null hides both results; true shows the end text, false the troubleshooting hints.
        /// </summary>
        private void ShowStatus(bool? right)
        {
            // With a nullable bool, null makes both comparisons false, which hides all three
            // labels.
            lblCompleted.Visible = right == true;
            lblTroubleshooting.Visible = right == false;
            lblTroubleshootingContent.Visible = right == false;
        }

        private void LightInstallation_FinishBtnClicked(object sender, EventArgs e)
        {
            Console.WriteLine("Finish");
            // Performs the same cleanup as MoveOut. It then hands off to the wizard's cancel
            // handler with a CancelEventArgs whose Cancel is true.
            WizardForm.StopBlink();
            LightBlinkBtn.UpdateMPGrayBtnStyle(false);
            LightFlowingBtn.UpdateMPGrayBtnStyle(false);
            WizardForm.WizardCancelBtn_Click(this, new CancelEventArgs(true));
        }

        private void btnStep1Back_Click(object sender, EventArgs e)
        {
            // Goes back by clicking the wizard's Previous button, so the wizard's own Previous
            // handling is used.
            WizardForm.WizardPrevBtn.PerformClick();
        }

        private void btnContact_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog owned by the wizard form and centered on it.
            ContactFrm _ContactFrm = new ContactFrm();
            _ContactFrm.StartPosition = FormStartPosition.CenterParent;
            _ContactFrm.ShowDialog(WizardForm);
        }
        #endregion

        #region 多语言支持
        public override void ApplyLanguage()
        {
            base.ApplyLanguage();

            // Keys are English source texts passed to MPLanguage.Translate. The quoted "Start
            // Region Light" and "Loop Blinking" inside the step texts name LightBlinkBtn and
            // LightFlowingBtn, so changing a button key also means changing the matching step
            // text.
            PageTitle = MPLanguage.Translate("AngleInstallation");

            lblInstAngleDes.Text = MPLanguage.Translate("Please follow the steps below to help you verify whether the installation of the light source is correct and its execution is right.");
            lblStep1Des.Text = MPLanguage.Translate("Step 1:");
            lblStep1Content.Text = MPLanguage.Translate("Click the \"Start Region Light\" button and observe if the region is illuminated as shown in the diagram:\r\n\r\nIf it matches the diagram, please continue with Step 2.\r\nIf it doesn't match the diagram, click \"Return\" and reinstall the light source according to the diagram.");
            lblStandardRegionDiagram.Text = MPLanguage.Translate("Standard Region Diagram");
            lblCurrentBlink.Text = MPLanguage.Translate("The current blinking region:");
            SetFirstBtn.Text = MPLanguage.Translate("Set the Start Region");
            LightBlinkBtn.Text = MPLanguage.Translate("Start Region Light");
            btnStep1Back.Text = MPLanguage.Translate("Back");

            lblStep2Des.Text = MPLanguage.Translate("Step 2:");
            lblStep2Content.Text = MPLanguage.Translate("Click the \"Loop Blinking\" button to check if the light source is blinking in a clockwise direction.");
            LightFlowingBtn.Text = MPLanguage.Translate("Loop Blinking");
            StatusRightBtn.Text = MPLanguage.Translate("Status Right");
            StatusWrongBtn.Text = MPLanguage.Translate("Status Wrong");

            lblCompleted.Text = MPLanguage.Translate("Completed. Click Finish to exit.");
            lblTroubleshooting.Text = MPLanguage.Translate("Troubleshooting");
            lblTroubleshootingContent.Text = MPLanguage.Translate("If light sources are not lighting up：\r\n1.Check whether the light source wire is linked correctly.\r\n2.Check whether the power of the camera is functioning properly.\r\n\r\nIf the light source is blinking in a direction other than clockwise or if there are some regions not lighting up：\r\n1.Check whether there exist any hardware malfunction.");
            lblStatusWrongIssue.Text = MPLanguage.Translate("Not solved?");
            btnContact.Text = MPLanguage.Translate("Contact us");
        }
        #endregion
    }
}
