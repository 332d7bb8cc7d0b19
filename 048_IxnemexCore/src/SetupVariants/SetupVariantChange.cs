namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Which register value moved the setup variant.
    /// </summary>
    public enum SetupVariantChange
    {
        ActualValueChange,
        UserValueChange
    }

    /// <summary>
    /// Whether the user values select another setup variant than the device runs, and of which kind.
    /// </summary>
    public enum PendingSetupVariantChange
    {
        None,
        PendingNonCommissionChange,
        PendingCommissionChange
    }
}
