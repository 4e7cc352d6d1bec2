namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    /// <summary>
    /// View of the last (information) step; it has no members.
    /// </summary>
    public interface IStepNo4View
    {
    }
}
