namespace Ixnemex.DataFoundation.CMRC01
{
    /// <summary>
    /// Reports this package's identity: the product name and the version of this assembly.
    /// </summary>
    public class Cmrc01PackageInfo : IPackageInfo
    {
        public Cmrc01PackageInfo()
        {
        }

        public string Name => "Ixnemex.CM-RC-01";
        public string Version => typeof(Cmrc01PackageInfo).Assembly.GetName().Version.ToString();
    }
}
