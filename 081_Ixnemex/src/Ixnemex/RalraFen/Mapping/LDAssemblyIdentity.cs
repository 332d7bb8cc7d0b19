namespace Ixnemex.RalraFen.Mapping
{
    /// <summary>
    /// Context registry key of the hash of the LeLoc file the product config was read from; the
    /// mapping library locator matches generated libraries by this hash.
    /// </summary>
    public static class LDAssemblyIdentity
    {
        public const string Identity = "identity";
    }
}
