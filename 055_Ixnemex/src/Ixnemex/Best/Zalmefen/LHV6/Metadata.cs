namespace Ixnemex.Best.Zalmefen.LHV6
{
    /// <summary>
    /// The export metadata of this plug-in: the ExtensionGuid every export carries.
    /// </summary>
    internal static class Metadata
    {
        public const string ExtensionGuid = "18292FF0-2312-48C1-9F26-758F6FAF965A";
    }
}
