namespace Ixnemex.Best.Products
{
    /// <summary>
    /// Guids of the setup items of the Zalmefen LHV5E7E product choice (the guid the older
    /// version of the plug-in gives its product setup item).
    /// </summary>
    internal static class SelectionTypeConstants
    {
        internal const string ZalmefenLHSetupitemGuid = "446E6248-9830-47B1-4ACF-A4C0C6B277D1";
    }
}
