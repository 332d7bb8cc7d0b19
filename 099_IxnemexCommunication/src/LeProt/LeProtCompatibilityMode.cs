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
        // Set by the condensing-unit plug-in (055) before connecting; the source gives no buffer sizes
        // for it, so it gets the default ones until Connect picks Legacy or Extended.
        CompatibilityMode1,
    }
}
