/*
 * Read-only name and version pair that PackageInfo exposes.
 */
namespace Ixnemex.DataFoundation
{
    public interface IPackageInfo
    {
        string Name { get; }
        string Version { get; }
    }
}
