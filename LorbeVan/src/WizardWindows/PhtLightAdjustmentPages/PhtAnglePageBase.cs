using System.Windows.Forms;
using LorbeVan.Core;
using ZalmeTo;

namespace LorbeVan.WizardWindows.PhtLightAdjustmentPages
{
    public partial class PhtAnglePageBase : MPTabWizardPage<PhtAngleWizard>
    {
        /// <summary>
        /// Base page for the photometric light angle wizard pages, typed to PhtAngleWizard.
        /// </summary>
        public PhtAnglePageBase()
        {
            InitializeComponent();
        }
    }
}
