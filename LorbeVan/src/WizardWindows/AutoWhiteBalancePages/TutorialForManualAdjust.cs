namespace LorbeVan.WizardWindows.AutoWhiteBalancePages
{
    /// <summary>
    /// Declared by a wizard field only; no page of this type is created.
    /// </summary>
    public class TutorialForManualAdjust : AutoWhiteBalancePageBase
    {
    }
}
