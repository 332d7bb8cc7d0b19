/*
 * Builds one ProductExtensionVersion when constructed and returns that same instance on every
 * read. It combines the product extension name, the simple name of this assembly and the assembly
 * version.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Lanvozo.Products;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Lanvozo
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        private readonly ProductExtensionVersion productExtensionVersion;
        
        public ProductExtensionVersionExtensionPoint()
        {
            var extensionName = Products.ProductInformation.ExtensionName;
            var currentAssemblyInformationalVersion = CurrentAssemblyInfoInformationalVersion;
            var typeAssembly = typeof(ProductExtensionVersionExtensionPoint).Assembly;
            // The null checks and fallback give Version 0.0 when no version can be read, so the
            // record never receives a null version.
            var currentAssemblyVersion = typeAssembly?.GetName()?.Version ?? new System.Version();
            productExtensionVersion = new ProductExtensionVersion(extensionName, currentAssemblyInformationalVersion,
                currentAssemblyVersion);
        }
        public ProductExtensionVersion ProductExtensionVersion => productExtensionVersion;

        private static string CurrentAssemblyInfoInformationalVersion
        {
            get
            {
                var typeAssembly = typeof(ProductExtensionVersionExtensionPoint).Assembly;

                // Reads the simple name from the assembly's AssemblyName, which is what the
                // constructor passes as the second value.
                var currentAssemblyInformationalVersion = typeAssembly?.GetName().Name;

                return currentAssemblyInformationalVersion;
            }
        }
    }
}
