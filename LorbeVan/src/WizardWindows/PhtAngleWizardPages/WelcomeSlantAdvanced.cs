namespace LorbeVan.WizardWindows.PhtAngleWizardPages
{
    /// <summary>
    /// Declared by a wizard field only; no page of this type is created.
    /// </summary>
    public class WelcomeSlantAdvanced : PhtLightAdjustmentPages.PhtAnglePageBase
    {
    }
}
