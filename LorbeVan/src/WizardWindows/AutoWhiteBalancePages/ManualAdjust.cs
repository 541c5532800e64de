using System;
using System.Windows.Forms;
using LorbeVan.Core;
using ZalmeTo;
using ZendaLio;

namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    /// <summary>
    /// "Advanced Settings" page: one setting item per light parameter of the selected light, each
    /// change written through the wizard's ColorChannelFsi_Change.
    /// </summary>
    public partial class ManualAdjust : AutoWhiteBalancePageBase
    {
        public ManualAdjust()
        {
            InitializeComponent();
            ApplyLanguage();
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);

            // Finish replaces Next, so the page ends through WizardFinish rather than the plain
            // close of the last-page button.
            WizardForm.WizardNextBtn.Visible = false;
            WizardForm.AddBtn(MPLanguage.Translate("Finish"), "ManualAdjustFinish", ManualAdjust_FinishBtnClicked, 1);

            UpdateSettingItems();
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            WizardForm.WizardNextBtn.Visible = true;
            WizardForm.RemoveBtn("ManualAdjustFinish");
        }

        /// <summary>
        /// Rebuilt on every visit, since the light type chosen on the first page decides the
        /// parameters and the calibration may have changed their values.
        /// </summary>
        private void UpdateSettingItems()
        {
            while (pnlItems.Controls.Count > 0)
                pnlItems.Controls[0].Dispose();

            LightSourceSelectionType lightType = WizardForm.SelectedLightType;
            SettingsStructType settings = WizardForm.Device.Settings;
            foreach (var param in AutoWhiteBalanceLib.GetLightParamWithMultipleConditions(lightType))
            {
                int channel = param.Key;
                LightParamInfo info = param.Value;
                MPFloatSettingItem item = new MPFloatSettingItem();
                // Its docked children give no preferred size, so the flow panel needs a fixed one.
                item.AutoSize = false;
                item.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
                item.Font = new System.Drawing.Font("微软雅黑", 9F);
                item.LabelText = MPLanguage.Translate(info.Text);
                item.Margin = new Padding(3, 4, 3, 4);
                item.Name = info.Name;
                item.Size = new System.Drawing.Size(600, 48);
                item.MinValue = info.MinValue;
                item.TotalIndex = info.TotalIndex;
                item.Digits = info.Digits;
                item.ValueIncrement = info.ValueIncrement;
                item.Value = AutoWhiteBalanceLib.GetLightParamByIndex<float>(ref settings.LightSettings, channel, lightType);
                // Subscribed after the value is set, so filling the item writes nothing.
                item.ValueChanged += (sender, e) => WizardForm.ColorChannelFsi_Change(channel, item.Value);
                pnlItems.Controls.Add(item);
            }
        }

        private void ManualAdjust_FinishBtnClicked(object sender, EventArgs e)
        {
            var settings = WizardForm.Device.Settings;
            AutoWhiteBalanceLib.GetTaskDefaultSettingsByLightType(ref settings, WizardForm.SelectedLightType, false, false);

            WizardForm.WizardFinish(settings);
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Manual Adjust");
            lblDesTop.Text = MPLanguage.Translate("You can manually adjust the parameters on this page.");
        }
    }
}
