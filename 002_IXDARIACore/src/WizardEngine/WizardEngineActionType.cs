namespace IXDARIA.Core.WizardEngine
{
    /// <summary>
    /// Next is the zero value and so the default.
    /// </summary>
    public enum WizardEngineActionType
    {
        Next,
        Previous,
        Close
    }
}
