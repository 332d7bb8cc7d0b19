/*
 * Reports this product extension's identity to MEF consumers: a fixed product name plus the name
 * and version of the assembly holding this class, all read once in the constructor and kept in one
 * read-only field.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Best.EXact_AHUC;

/// <summary>
/// Class that is marked by MEF attributes so that MEF can automatically find all extension points and load them.
/// </summary>
[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IProductExtensionVersionExtensionPoint))]
public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
{
    private readonly ProductExtensionVersion _productExtensionVersion;

    public ProductExtensionVersionExtensionPoint()
    {
        var assemblyName = GetAssemblyName();
        // The null-conditional access lets the version stay null instead of throwing if no
        // assembly name comes back.
        var version = typeof(ProductExtensionVersionExtensionPoint).Assembly.GetName()?.Version;

        _productExtensionVersion = new ProductExtensionVersion("EXact-AHUC", assemblyName, version);
    }

    public ProductExtensionVersion ProductExtensionVersion => _productExtensionVersion;


    private static string GetAssemblyName()
    {
        var assembly = typeof(ProductExtensionVersionExtensionPoint).Assembly;
        return assembly
            ?.GetName()
            ?.Name;
    }
}
