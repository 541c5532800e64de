/*
 * Wizard page that shows the device image with its ROI average color and runs or reruns the auto
 * white balance calculation through the loading control. MoveIn swaps the wizard's stock Cancel
 * and Prev buttons for its own Cancel, Back and Finish buttons and keeps Next and Finish disabled.
 * A background task then refreshes the display and either starts a calculation (flag false) or
 * re-enables the buttons (flag true). The calculation runs as the loading control's work handler,
 * and its finally block refreshes the display and re-enables Next and Finish. MoveOut undoes these
 * button changes, so it relies on MoveIn having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorbeVan.Core;
using LorbeVan.Core.Extention;
using LorbeVan.Core.Utils;
using ZalmeTo;

namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    public partial class AutoAdjust : AutoWhiteBalancePageBase
    {
        /// <summary>
        /// Text of the wizard's Prev and Next buttons, captured in MoveIn before Next is relabelled
        /// and written back in MoveOut.
        /// </summary>
        string _oldPrevBtnText;
        string _oldNextBtnText;
        /// <summary>
        /// Set to false when a calculation starts and back to true when the user confirms
        /// cancelling or skipping it.
        /// </summary>
        bool _normalCancelFlag = true;
        public AutoAdjust()
        {
            InitializeComponent();
            ApplyLanguage();
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);

            // The stock Cancel and Prev buttons are hidden rather than removed, and page buttons
            // routed to CancelTask take their place so a running calculation can be stopped before
            // leaving.
            WizardForm.WizardCancelBtn.Visible = false;
            WizardForm.AddBtn(MPLanguage.Translate("Cancel"), "CalculateCancel", new EventHandler(this.CancelTask), 0);
            WizardForm.AddBtn(MPLanguage.Translate("Finish"), "AutoAdjustFinish", this.AutoAdjust_FinishBtnClicked, 1);

            WizardForm.WizardPrevBtn.Visible = false;
            WizardForm.AddBtn(MPLanguage.Translate("Back"), "CalculateBack", new EventHandler(this.CancelTask), 4);

            _oldPrevBtnText = WizardForm.WizardPrevBtn.Text;
            _oldNextBtnText = WizardForm.WizardNextBtn.Text;
            WizardForm.WizardNextBtn.Text = MPLanguage.Translate("Advanced Settings");
            // Next and Finish stay disabled until the background refresh below or a completed
            // calculation re-enables them.
            WizardForm.WizardNextBtn.Enabled = false;

            WizardForm.GetBtn("AutoAdjustFinish").Enabled = false;

            // The display refresh runs off the UI thread, so every control update inside it is
            // posted back with BeginInvoke.
            Task.Factory.StartNew(() =>
            {
                ByteColor avgColor;
                ImageUtils.UpdateDisplayBoxWithROI(WizardForm.Device, mpDisplayer2D1, WizardForm.SelectedLightType, out avgColor);
                BeginInvoke(new Action(() =>
                {
                    lblAvgGray.Text = string.Format("{0}{1}", MPLanguage.Translate("ROI Average Gray"), avgColor.ToString());
                }));
                // With flag false a calculation starts at once through the same path as the
                // Recalibrate button; with flag true only the buttons are enabled.
                if (!flag)
                {
                    BeginInvoke(new Action(() =>
                    {
                        btnReCalculation_Click(this, new EventArgs());
                    }));
                }
                else
                {
                    BeginInvoke(new Action(() =>
                    {
                        WizardForm.WizardNextBtn.Enabled = true;
                        WizardForm.GetBtn("AutoAdjustFinish").Enabled = true;
                    }));
                }

            });
        }

        private void UpdateDisplayBox()
        {
            ByteColor avgColor;
            ImageUtils.UpdateDisplayBoxWithROI(WizardForm.Device, mpDisplayer2D1, WizardForm.SelectedLightType, out avgColor);
            BeginInvoke(new Action(() =>
            {
                lblAvgGray.Text = string.Format("{0}{1}", MPLanguage.Translate("ROI Average Gray"), avgColor.ToString());
            }));
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);

            // Reverses MoveIn: the stock buttons are shown again and the three page buttons are
            // removed by the names MoveIn gave them.
            WizardForm.WizardCancelBtn.Visible = true;
            WizardForm.RemoveBtn("CalculateCancel");
            WizardForm.RemoveBtn("AutoAdjustFinish");
            WizardForm.WizardPrevBtn.Visible = true;
            WizardForm.RemoveBtn("CalculateBack");

            WizardForm.WizardPrevBtn.Text = _oldPrevBtnText;
            WizardForm.WizardNextBtn.Text = _oldNextBtnText;

            // The displayer's Bitmap is cleared only if the displayer has not been disposed.
            if (!mpDisplayer2D1.IsDisposed)
                mpDisplayer2D1.Bitmap = null;
        }

        private void AutoAdjust_FinishBtnClicked(object sender, EventArgs e)
        {
            // The device's settings are overwritten with the defaults for the selected light type
            // by the by-ref call, then handed to WizardFinish.
            var settings = WizardForm.Device.Settings;
            AutoWhiteBalanceLib.GetTaskDefaultSettingsByLightType(ref settings, WizardForm.SelectedLightType, false, false);
   
            WizardForm.WizardFinish(settings);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Auto Calibration");
            lblDesTop.Text = MPLanguage.Translate("If you need to recalibrate the white balance, you can click \"Recalibrate\".");
            lblAvgGray.Text = MPLanguage.Translate("ROI Average Gray");
            btnReCalculation.Text = MPLanguage.Translate("Recalibrate");
        }

        /// <summary>
        /// Runs as the loading control's TaskHandler; the sender is cast to BackgroundWorker and
        /// passed, with the DoWorkEventArgs, to AutoWhiteBalanceLib.Start.
        /// </summary>
        private void AutoWhiteBalanceCalcTask(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Console.WriteLine("ccc");

            _normalCancelFlag = false;

            try
            {
                AutoWhiteBalanceLib.Start(WizardForm.Device, AutoWhiteBalanceLib.ROIRect,
                    WizardForm.SelectedLightType, null, sender as BackgroundWorker, e);
            }
            catch (Exception)
            {
                // If Start throws, a modal message box without a close button is shown, then the
                // wizard is sent back to the page at index 1.
                var msgInfo = new MessageBoxInfo { EnCloseBtn = false };
                msgInfo.StartPosition = FormStartPosition.CenterParent;
                msgInfo.ShowDialog();
                BeginInvoke(new Action(() =>
                {
                    WizardForm.mpTabWizardControl.SelectPageByIndex(1);
                }));
            }
            finally
            {
                // The image is refreshed and Next and Finish are re-enabled whether the
                // calculation succeeded or threw; any exception in this block is swallowed, and
                // the label update is posted only while Created is true.
                try
                {
                    ByteColor avgColor;
                    ImageUtils.UpdateDisplayBoxWithROI(WizardForm.Device, mpDisplayer2D1, WizardForm.SelectedLightType, out avgColor);
                    if (Created)
                        BeginInvoke(new Action(() =>
                        {
                            lblAvgGray.Text = string.Format("{0}{1}", MPLanguage.Translate("ROI Average Gray"), avgColor.ToString());
                        }));

                    BeginInvoke(new Action(() =>
                    {
                        WizardForm.WizardNextBtn.Enabled = true;
                        WizardForm.GetBtn("AutoAdjustFinish").Enabled = true;
                    }));
                }
                catch (Exception)
                {

                }
                
            }
        }

        /// <summary>
        /// Shared click handler for the page's Cancel and Back buttons, told apart by Button.Name.
        /// The prompts run on a new thread, so the loading control and wizard are reached through
        /// Invoke and BeginInvoke.
        /// </summary>
        private void CancelTask(object sender, EventArgs e)
        {
            Console.WriteLine("cancel");
            new System.Threading.Thread(() =>
                {
                    Button btn = sender as Button;
                    if (btn.Name == "CalculateCancel")
                    {
                        if (MessageBox.Show(MPLanguage.Translate("Do you want to exit the wizard?"), MPLanguage.Translate("Tip"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Cancel is called under AutoWhiteBalanceLib.taskRunningMut, and
                            // Invoke waits for the UI thread to finish it before the wizard's
                            // cancel handler is queued.
                            lock (AutoWhiteBalanceLib.taskRunningMut)
                            {
                                _normalCancelFlag = true;
                                Invoke(new Action(() => mpLoadingControl1.Cancel()));
                            }
                            WizardForm.BeginInvoke(new Action(() =>
                                {
                                    WizardForm.WizardCancelBtn_Click(sender, new System.ComponentModel.CancelEventArgs(true));
                                }));
                        }
                    }
                    else
                    {
                        // While a calculation runs, the user must confirm skipping it; answering
                        // No returns without any navigation.
                        if (mpLoadingControl1.IsBusy())
                        {
                            var tipAfterCancel = MessageBox.Show(MPLanguage.Translate("Do you want to skip the process?"),
                                    MPLanguage.Translate("Tip"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (tipAfterCancel == DialogResult.Yes)
                            {
                                _normalCancelFlag = true;
                                LoadingControlCancelState cancelResult = LoadingControlCancelState.CancellationPending;
                                var isPageSelected = false;
                                Invoke(new Action(() =>
                                    {
                                        cancelResult = mpLoadingControl1.Cancel();
                                        isPageSelected = WizardForm.mpTabWizardControl.SelectedTab == TabPage;
                                    }));
                                // If the cancel is still pending and this page is no longer the
                                // selected tab, navigation stops here; otherwise the matching
                                // stock button is made visible and clicked.
                                if (cancelResult == LoadingControlCancelState.CancellationPending && !isPageSelected)
                                    return;
                            }
                            else
                            {
                                return;
                            }
                        }
                        switch (btn.Name)
                        {
                            case "CalculateNext":
                                WizardForm.BeginInvoke(new Action(() =>
                                {
                                    WizardForm.WizardNextBtn.Visible = true;
                                    WizardForm.WizardNextBtn.PerformClick();
                                }));
                                break;
                            case "CalculateBack":
                                WizardForm.BeginInvoke(new Action(() =>
                                {
                                    WizardForm.WizardPrevBtn.Visible = true;
                                    WizardForm.WizardPrevBtn.PerformClick();
                                }));
                                break;
                        }
                    }
                }).Start();
        }

        private void btnReCalculation_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while a calculation is running; otherwise the loading control
            // gets the library's step count and AutoWhiteBalanceCalcTask as its handler before Run
            // starts it.
            if (mpLoadingControl1.IsBusy()) return;

            mpLoadingControl1.TotalStep = AutoWhiteBalanceLib.TotalStep;
            mpLoadingControl1.TaskHandler = AutoWhiteBalanceCalcTask;
            mpLoadingControl1.Run();
        }
    }
}
