namespace Ixnemex.DataFoundation.CMRC02
{
    /// <summary>
    /// Reports this package's identity: the product name and the version of this assembly.
    /// </summary>
    public class Cmrc02PackageInfo : IPackageInfo
    {
        public Cmrc02PackageInfo()
        {
        }

        public string Name => "Ixnemex.CM-RC-02";
        public string Version => typeof(Cmrc02PackageInfo).Assembly.GetName().Version.ToString();
    }
}
