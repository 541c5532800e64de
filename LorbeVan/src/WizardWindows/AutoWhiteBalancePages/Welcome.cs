using System;
using LorbeVan.Core;
using ZalmeTo;
using ZendaLio;

namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    /// <summary>
    /// First page of the white balance wizard: the user picks the light source, which decides the
    /// wizard's SelectedLightType for all later pages.
    /// </summary>
    public partial class Welcome : AutoWhiteBalancePageBase
    {
        public Welcome()
        {
            InitializeComponent();
            ApplyLanguage();
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);
            // The wizard starts with OEXL_328, which the library does not know, so the checked
            // button is written to the wizard as soon as the page shows.
            UpdateSelectedLightType();
        }

        private void LightTypeRbt_CheckedChanged(object sender, EventArgs e)
        {
            if (WizardForm != null)
                UpdateSelectedLightType();
        }

        private void UpdateSelectedLightType()
        {
            if (RingLightRbt.Checked)
                WizardForm.SelectedLightType = LightSourceSelectionType.RingLight;
            else if (ExternalLightRbt.Checked)
                WizardForm.SelectedLightType = LightSourceSelectionType.External;
            else if (ScreenRbt.Checked)
                WizardForm.SelectedLightType = LightSourceSelectionType.Screen;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Select Light Source Type");
            lblDesTop.Text = MPLanguage.Translate("Please select the corresponding light source type and place a white paper or white board for calibration within the field of view.");
            lblLightType.Text = MPLanguage.Translate("Select Light Source Type");
            RingLightRbt.Text = MPLanguage.Translate("RingLight / SpiderLight");
            ExternalLightRbt.Text = MPLanguage.Translate("External Light");
            ScreenRbt.Text = MPLanguage.Translate("WB@@@Screen");
        }
    }
}
