namespace Ixnemex.Best.CM_RC_02
{
    /// <summary>
    /// Window id of the CM-RC-02 transfer window (no window of this plug-in carries it, so the
    /// desktop tool offers no transfer window for this product).
    /// </summary>
    public static class TransferWindowSpecification
    {
        public const string CMRC02WindowId = "CMRC02Transfer";
    }
}
