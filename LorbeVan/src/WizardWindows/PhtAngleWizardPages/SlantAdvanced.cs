/*
 * Shows how the slant value changes the image by capturing two frames and showing them side by
 * side: one at a fixed 45 and one at the value in the slant editor. Entering the page sets the
 * device's task context and takes a first snap, both on a background task. Captures always run off
 * the UI thread, and the bitmaps come back through BeginInvoke. Restore and Save apply a slant
 * through PhtLightAdjustmentLib.Start, using the same two other arguments as capture. MoveIn and
 * MoveOut must pair, because they add and remove the Exit button under one key.
 */
using LorbeVan.Core;
using LorbeVan.Core.Utils;
using ZendaLio;
using ZalmeTo;
using System;
using System.Windows.Forms;

namespace LorbeVan.WizardWindows.PhtAngleWizardPages
{
    public partial class SlantAdvanced : PhtLightAdjustmentPages.PhtAnglePageBase
    {
        /// <summary>
        /// Index 0 is the left, default-effect view and index 1 is the right, real-time view, in
        /// the same order as the slant array in SlantSnapBtn_Click.
        /// </summary>
        MPDisplayer2D[] mpDisplay2DList;
        FloatSettingItemInfo slantInfo = new FloatSettingItemInfo("slant", "slant", 90f, 0f, 3, 0.001f);
        public SlantAdvanced()
        {
            InitializeComponent();

            // Widens the editor's text box by 10 pixels and keeps its height.
            SlantFsi.Tbx.Size = new System.Drawing.Size(SlantFsi.Tbx.Size.Width + 10, SlantFsi.Tbx.Size.Height);

            // These values come from slantInfo and override the editor settings made in
            // InitializeComponent.
            SlantFsi.MinValue = slantInfo.MinValue;
            SlantFsi.TotalIndex = slantInfo.TotalIndex;
            SlantFsi.Digits = slantInfo.Digits;
            SlantFsi.ValueIncrement = slantInfo.ValueIncrement;
            // Starts at 45 so both views match until the user changes the value.
            SlantFsi.Value = 45F;

            mpDisplay2DList = new MPDisplayer2D[] { mpDisplayer2D1, mpDisplayer2D2 };
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);
            WizardForm.WizardNextBtn.Visible = false;
            // The key "AutoAdjustFinish" is the one MoveOut passes to RemoveBtn.
            WizardForm.AddBtn(MPLanguage.Translate("Exit"), "AutoAdjustFinish", PhtSlant_FinishBtnClicked, 1);

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // The context is set on the device before the first snap starts its capture task,
                // so it is in place before any capture.
                PhtLightAdjustmentLib.SetTaskContext(WizardForm.Device, out SettingsStructType oldSettings, out SettingsStructType newSettings);
                SlantSnapBtn_Click(this, new EventArgs());
            });
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            WizardForm.WizardNextBtn.Visible = true;
            WizardForm.RemoveBtn("AutoAdjustFinish");
        }

        private void SlantSnapBtn_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                ManagedDataFrameStruct[] dataFrame2Ds = new ManagedDataFrameStruct[2];
                int[] indexs = new int[2];
                // Slot 0 is always the fixed 45 reference and slot 1 is the user's value, so each
                // click captures both.
                float[] slant = { 45F, SlantFsi.Value };
                for (int i = 0; i < 2; i++)
                {
                    // Each frame is captured right after its own Start call, so it reflects that
                    // slant. After the loop the device is left at the user's value.
                    PhtLightAdjustmentLib.Start(WizardForm.Device, slant[i], 225f, 247.5f);
                    SnapUtils.SnapManagedDataFrameStruct(WizardForm.Device, out dataFrame2Ds[i]);
                    // The channel index is looked up per frame and later cast to byte for
                    // GetGrayBitmap.
                    indexs[i] = dataFrame2Ds[i].FrameInfo.DataInfo.ChannelContentSequence.GetContentIndex(
                          ImageContentType.Peak100AmpForFringe);
                }
                // Bitmaps are assigned on the UI thread, after both captures have finished.
                this.BeginInvoke((Action)(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        mpDisplay2DList[i].Bitmap = dataFrame2Ds[i].GetGrayBitmap((byte)indexs[i]);
                    }
                }));
            });
        }

        private void SlantSaveDefaultBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the editor to 45 before snapping, so the right view shows 45 too.
                SlantFsi.Value = 45;
                SlantSnapBtn_Click(this, new EventArgs());
                PhtLightAdjustmentLib.Start(WizardForm.Device, 45f, 225f, 247.5f);
                MessageBox.Show(MPLanguage.Translate("Save successful"));
            }
            catch
            {
                MessageBox.Show(MPLanguage.Translate("Save failed"));
            }
        }

        private void SlantSaveCurrentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Success is reported whenever Start returns without throwing; any exception shows
                // the failure message.
                PhtLightAdjustmentLib.Start(WizardForm.Device, SlantFsi.Value, 225f, 247.5f);
                MessageBox.Show(MPLanguage.Translate("Save successful"));
            }
            catch
            {
                MessageBox.Show(MPLanguage.Translate("Save failed"));
            }
        }
        private void PhtSlant_FinishBtnClicked(object sender, EventArgs e)
        {
            WizardForm.WizardExit();
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();

            PageTitle = MPLanguage.Translate("Select Light Source Type");
            lblPhtSlantDes.Text = MPLanguage.Translate("Here, we will demonstrate the impact of the tilt angle parameter on the image, thus providing assistance for customizing that parameter.");
            lblPhtContent.Text = MPLanguage.Translate("When you need to capture features with rough surfaces, the tilt angle will linearly adjust the edge imaging quality and image fill light to achieve better imaging quality. In the following left image, we provide the effect of the default tilt angle value. You can adjust this parameter as needed, and the real-time image effect will be displayed on the right side.");
            lblDefaultEffect.Text = MPLanguage.Translate("Default Effect (45°)");
            lblRealtimeEffect.Text = MPLanguage.Translate("Real-time Effect");
            SlantFsi.LabelText = MPLanguage.Translate("Slant:");
            SlantSnapBtn.Text = MPLanguage.Translate("Snap");
            SlantRestoreDefaultBtn.Text = MPLanguage.Translate("Restore Default");
            SlantSaveCurrentBtn.Text = MPLanguage.Translate("Save Current Settings");
        }
    }
}
