/*
 * Describes this extension to the host as a MEF export. It builds one ProductExtensionVersion from
 * a fixed GUID and the executing assembly's name and version, and exposes it read-only.
 */
#region

using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

#endregion

namespace Ixnemex.Best.Zalmefen.LHV5E7E;

[Export(typeof(IProductExtensionVersionExtensionPoint))]
[ExportMetadata(@"ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
{
    private readonly ProductExtensionVersion productExtensionVersion;

    public ProductExtensionVersionExtensionPoint()
    {
        // Built once in the constructor, so every read of the property returns this same instance.
        // The GUID repeats the ExportMetadata value above.
        productExtensionVersion =
            new ProductExtensionVersion("33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619", GetAssemblyName(),
                Assembly.GetExecutingAssembly()?.GetName()?.Version!);
    }


    public ProductExtensionVersion ProductExtensionVersion => productExtensionVersion;


    private static string? GetAssemblyName() => Assembly.GetExecutingAssembly()?.GetName()?.Name;
}
