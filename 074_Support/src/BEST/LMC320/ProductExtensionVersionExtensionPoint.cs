/*
 * Builds one ProductExtensionVersion when constructed and exposes it unchanged through the
 * exported property. It is built from a fixed product id plus the name and version of the assembly
 * that holds this class.
 */
namespace BEST.LMC320;

using System.ComponentModel.Composition;
using System.Reflection;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

[ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
[Export(typeof(IProductExtensionVersionExtensionPoint))]
public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
{
    private readonly ProductExtensionVersion productExtensionVersion;

    public ProductExtensionVersionExtensionPoint()
    {
        var productId = "6297";
        var productName = GetAssemblyName();
        // The version and the name from GetAssemblyName can each end up null through the
        // null-conditional calls, and they are passed to ProductExtensionVersion as they are.
        var productVersion = typeof(ProductExtensionVersionExtensionPoint).Assembly?.GetName()?.Version;

        this.productExtensionVersion = new ProductExtensionVersion(productId, productName, productVersion);
    }

    public ProductExtensionVersion ProductExtensionVersion => this.productExtensionVersion;

    private static string? GetAssemblyName()
    {
        var assembly = typeof(ProductExtensionVersionExtensionPoint).Assembly;
        return assembly?.GetName()?.Name;
    }
}
