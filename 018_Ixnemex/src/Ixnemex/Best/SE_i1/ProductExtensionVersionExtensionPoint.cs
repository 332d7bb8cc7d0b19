/*
 * Exports a version record for the SE-i1 product under the same extension GUID as the SE-i1
 * selector and factory. The record carries the executing assembly's name and version and is built
 * once per instance.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.SE_i1
{
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    // ReSharper disable once UnusedMember.Global
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        // ReSharper disable once FieldCanBeMadeReadOnly.Local
        private ProductExtensionVersion _productExtensionVersion =
            new ProductExtensionVersion("SE-i1", ProductExtensionVersionExtensionName, Assembly.GetExecutingAssembly()?.GetName()?.Version);
        public ProductExtensionVersion ProductExtensionVersion => _productExtensionVersion;
        /// <summary>
        /// The null-conditional calls make the name come back null rather than throw.
        /// </summary>
        private static string? ProductExtensionVersionExtensionName => Assembly.GetExecutingAssembly()?.GetName()?.Name;
    }
}
