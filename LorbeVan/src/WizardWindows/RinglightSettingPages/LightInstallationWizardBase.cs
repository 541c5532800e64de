/*
 * Common base for the light installation wizard pages, binding them to LightInstallationWizard
 * through MPTabWizardPage.
 */
using System.Windows.Forms;
using LorbeVan.Core;
using ZalmeTo;

namespace LorbeVan.WizardWindows.RinglightSettingPages
{
    public partial class LightInstallationWizardBase : MPTabWizardPage<LightInstallationWizard>
    {
        public LightInstallationWizardBase()
        {
            InitializeComponent();
        }
    }
}
