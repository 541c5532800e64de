/*
 * Common base for the auto white balance wizard pages, binding them to AutoWhiteBalanceWizard
 * through MPTabWizardPage.
 */
using System.Windows.Forms;
using ZalmeTo;
using LorbeVan.Core;

namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    public partial class AutoWhiteBalancePageBase : MPTabWizardPage<AutoWhiteBalanceWizard>
    {
        public AutoWhiteBalancePageBase()
        {
            InitializeComponent();
        }
    }
}
