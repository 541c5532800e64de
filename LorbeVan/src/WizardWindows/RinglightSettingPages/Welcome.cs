using System;
using System.Windows.Forms;
using LorbeVan.Core;
using ZalmeTo;
using ZendaLio;

namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    /// <summary>
    /// First page of the light installation wizard: choosing the ring light or the external light
    /// sets the wizard's light type and jumps straight to that light's installation page.
    /// </summary>
    public partial class Welcome : LightInstallationWizardBase
    {
        public Welcome()
        {
            InitializeComponent();
            ApplyLanguage();
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);
            // The choice buttons lead on, so Next is hidden here; the installation pages show it
            // again on their way out.
            WizardForm.WizardNextBtn.Visible = false;
        }

        public override void MoveOut(bool flag)
        {
            base.MoveOut(flag);
            WizardForm.WizardNextBtn.Visible = true;
        }

        private void RingLightBtn_Click(object sender, EventArgs e)
        {
            WizardForm.SelectedLightType = LightSourceSelectionType.RingLight;
            GoToPage(WizardForm._AngleInstallation.TabPage);
        }

        private void ExternalLightBtn_Click(object sender, EventArgs e)
        {
            WizardForm.SelectedLightType = LightSourceSelectionType.External;
            GoToPage(WizardForm._InitStatePage.TabPage);
        }

        private void GoToPage(TabPage page)
        {
            WizardForm.mpTabWizardControl.SelectPageByIndex(WizardForm.mpTabWizardControl.TabPages.IndexOf(page));
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Select Light Source Type");
            lblDesTop.Text = MPLanguage.Translate("Select Light Source Type");
            RingLightBtn.Text = MPLanguage.Translate("RingLight / SpiderLight");
            ExternalLightBtn.Text = MPLanguage.Translate("External Light");
            lblNotice.Text = MPLanguage.Translate("Notice: To prevent damage to the ringlight, there is a continuous running time limit of no more than three minutes for the ringlight in mono2d mode.");
        }
    }
}
