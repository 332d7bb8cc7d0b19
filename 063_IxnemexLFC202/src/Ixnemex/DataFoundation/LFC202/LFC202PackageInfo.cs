/*
 * Exposes the package name and mapping-library version, both read from the package's Resources
 * strings.
 */
using Ixnemex.DataFoundation;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.DataFoundation.LFC202
{
    public class LFC202PackageInfo : IPackageInfo
    {
        public string Name => Resources.LFCPackageName;
        public string Version => Resources.MappingLibVersion;
    }
}
