namespace IXDARIA.Core.WizardEngine
{
    /// <summary>
    /// Next is the zero value and so the default.
    /// </summary>
    public enum WizardEngineActionType
    {
        Next,
        Previous,
        Close,
        /// <summary>
        /// Переход вперед: страница показывается заново (а не по возврату кнопкой Назад)
        /// </summary>
        New = Next,
        Create = Next,
        Install = Next
    }
}
