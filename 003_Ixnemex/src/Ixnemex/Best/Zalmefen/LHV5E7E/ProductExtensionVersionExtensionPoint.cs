/*
 * Builds one ProductExtensionVersion at construction and caches it for the property. It combines
 * the product name resource, the entry assembly's version and an extension version string taken
 * from the entry assembly's name.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV5E7E.Properties;
using System;
using System.ComponentModel.Composition;
using System.Reflection;

namespace Ixnemex.Best.Zalmefen.LHV5E7E
{
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        private ProductExtensionVersion _productExtensionVersion;

        public ProductExtensionVersionExtensionPoint()
        {
            var productName = Resources.ProductNameZalmefen;
            // With no entry assembly, the version falls back to 0.0.0.
            var assemblyVersion = Assembly.GetEntryAssembly()?.GetName()?.Version ?? new Version(0, 0, 0);
            var extensionVersion = GetExtensionVersion();
            _productExtensionVersion = new ProductExtensionVersion(productName, extensionVersion, assemblyVersion);
        }

        public ProductExtensionVersion ProductExtensionVersion => _productExtensionVersion;

        private static string GetExtensionVersion()
        {
            var assemblyName = Assembly.GetEntryAssembly()?.GetName()?.Name;
            // TrimEnd treats the resource text as a set of characters, not a suffix: with "abc" it
            // turns "Xcab" into "X". The result is null when there is no entry assembly.
            return assemblyName?.TrimEnd(Resources.ExtensionNameZalmefenPasswordChanger.ToCharArray());
        }
    }
}
