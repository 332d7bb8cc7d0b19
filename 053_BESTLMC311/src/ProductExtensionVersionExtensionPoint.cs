/*
 * Exports a version record built once in the constructor from three values: the product GUID, this
 * assembly's simple name and this assembly's version. The host reads it through
 * ProductExtensionVersion, which returns the same instance on every call.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using BEST.LMC311.Internal;

namespace BEST.LMC311
{
    /// <summary>
    /// The extension version that is exported
    /// </summary>
    [Export(typeof(IProductExtensionVersionExtensionPoint)), ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        private readonly ProductExtensionVersion productExtensionVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductExtensionVersionExtensionPoint"/> class.
        /// </summary>
        public ProductExtensionVersionExtensionPoint()
        {
            string extensionGuid = ProductInformation.ProductGuid;
            // If the assembly name cannot be read, the file name falls back to an empty string
            // instead of null.
            string fileName = GetProdExtDLLFileName() ?? "";
            Version? extensionVersion = typeof(ProductExtensionVersionExtensionPoint).Assembly?.GetName()?.Version;
            // A missing assembly version becomes new Version(), which is 0.0, so the record never
            // holds a null version.
            if (extensionVersion == null)
            {
                extensionVersion = new Version();
            }

            productExtensionVersion = new ProductExtensionVersion(extensionGuid, fileName, extensionVersion);
        }

        /// <summary>
        /// Gets the extension version.
        /// </summary>
        /// <value>
        /// The extension version.
        /// </value>
        public ProductExtensionVersion ProductExtensionVersion => productExtensionVersion;

        private static string? GetProdExtDLLFileName()
        {
            return typeof(ProductExtensionVersionExtensionPoint).Assembly?.GetName()?.Name;
        }
    }
}
