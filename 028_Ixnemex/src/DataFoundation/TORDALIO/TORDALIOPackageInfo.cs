/*
 * Reports a fixed package name and version string through IPackageInfo.
 */
using Ixnemex.DataFoundation;

namespace Ixnemex.DataFoundation.TORDALIO
{
    public class TORDALIOPackageInfo : IPackageInfo
    {
        public string Name => "Ixnemex.Shared.TORDALIO";
        public string Version => "2.17.19.0";
    }
}
