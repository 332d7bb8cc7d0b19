/*
 * Reports a fixed package name and version string through the package-info interface.
 */
namespace Ixnemex.DataFoundation.ZALMEFEN.LHV6
{
    public class ZALMEFENLHV6PackageInfo : Ixnemex.DataFoundation.IPackageInfo
    {
        public string Name { get { return "ZALMEFEN-LHV6"; } }

        public string Version { get { return "2.17.19"; } }
    }
}
