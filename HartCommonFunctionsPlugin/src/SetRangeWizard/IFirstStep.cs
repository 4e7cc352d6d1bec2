namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    /// <summary>
    /// View of the first (information) step; it has no members.
    /// </summary>
    public interface IFirstStep
    {
    }
}
