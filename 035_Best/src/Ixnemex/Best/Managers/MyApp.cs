namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// The folder names the configuration manager keeps its INI files under (company, legacy company,
    /// application folder), the same IXNEMEX\BEST folder the error reporter writes to.
    /// </summary>
    internal static class MyApp
    {
        internal const string Publisher = "IXNEMEX";
        internal const string Name = "IXNEMEX";
        internal const string Version = Ixnemex.Best.Common.BestConstants.APPLICATIONFOLDERNAME;
    }
}
