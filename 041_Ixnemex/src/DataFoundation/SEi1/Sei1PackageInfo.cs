namespace Ixnemex.DataFoundation.SEi1
{
    /// <summary>
    /// Reports this package's identity: the product name and the version of this assembly.
    /// </summary>
    public class Sei1PackageInfo : IPackageInfo
    {
        public Sei1PackageInfo()
        {
        }

        public string Name => "Ixnemex.SE-i1";
        public string Version => typeof(Sei1PackageInfo).Assembly.GetName().Version.ToString();
    }
}
