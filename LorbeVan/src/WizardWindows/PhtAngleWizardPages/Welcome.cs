using LorbeVan.Core;
using ZalmeTo;

namespace LorbeVan.WizardWindows.PhtAngleWizardPages
{
    /// <summary>
    /// First page of the photometric light angle wizard: the device type, the working distance the
    /// user measured, and the reference slant angle for the next page.
    /// </summary>
    public partial class Welcome : PhtLightAdjustmentPages.PhtAnglePageBase
    {
        public Welcome()
        {
            InitializeComponent();
            lblSlantValue.Text = string.Format("{0}°", ReferenceSlant);
            ApplyLanguage();
        }

        /// <summary>
        /// The working distance entered by the user; 0 until a valid (positive) value is entered.
        /// </summary>
        public float WorkingDistance
        {
            get { return WorkingDistanceTbx.Value; }
        }

        /// <summary>
        /// Reference slant angle for the entered working distance. No relation between distance and
        /// angle is known, so this is the default slant, the same 45° that SlantAdvanced shows as
        /// its default effect.
        /// </summary>
        public float ReferenceSlant
        {
            get { return PhtLightConstants.DefaultSlant; }
        }

        public override void MoveIn(bool flag)
        {
            base.MoveIn(flag);
            lblTypeValue.Text = WizardForm.Device.CurrentDeviceInfo.DeviceName;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage();
            PageTitle = MPLanguage.Translate("Photometric Light Angle Adjustment Wizard");
            lblDesTop.Text = MPLanguage.Translate("In this page, you can specify the actual working distance, we will calculate the corresponding reference angle for further adjustments.");
            lblType.Text = MPLanguage.Translate("Type :");
            lblWorkingDistance.Text = MPLanguage.Translate("Working Distance :");
            lblSlant.Text = MPLanguage.Translate("Slant:");
            lblDiagram.Text = MPLanguage.Translate("Diagram between Working distance and the angle");
            lblDiagramDistance.Text = MPLanguage.Translate("Working Distance");
            lblDiagramObject.Text = MPLanguage.Translate("Measured Object");
            tipsDistance.TipsText = MPLanguage.Translate("●This parameter will affect the image quality. Please confirm whether this parameter is correct before starting to use.");
        }
    }
}
