namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Request buffer sizes of LeProtDevice: Legacy (70 bytes, 24 parameters), Extended (240, 120),
    /// Auto (241, 120).
    /// </summary>
    public enum LeProtCompatibilityMode
    {
        Auto,
        Legacy,
        Extended,
    }
}
