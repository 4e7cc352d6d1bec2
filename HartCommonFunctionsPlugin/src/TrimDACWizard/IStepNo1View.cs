namespace HartCommonFunctionsPlugin.TrimDACWizard
{
    /// <summary>
    /// View of the first (warning) step; it has no members.
    /// </summary>
    public interface IStepNo1View
    {
    }
}
