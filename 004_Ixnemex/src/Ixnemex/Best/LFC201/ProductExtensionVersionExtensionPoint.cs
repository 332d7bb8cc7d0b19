using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using System;
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.LFC201;

namespace Ixnemex.Best.LFC201
{
    /// <summary>
    /// BEST extension point allowing product version information to be supplied
    /// </summary>
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        /// <summary>
        /// Built once per instance in the constructor and returned unchanged by the property.
        /// </summary>
        private readonly ProductExtensionVersion productExtensionVersion;
        /// <summary>
        /// Initializes an instance of the <see cref="ProductExtensionVersionExtensionPoint"/> class.
        /// </summary>
        public ProductExtensionVersionExtensionPoint()
        {
            // The product name is fixed text, while both versions come from this assembly. The
            // informational version is null when the assembly name cannot be read.
            productExtensionVersion = new ProductExtensionVersion("BEST.LFC201", GetInformationalVersion(), Assembly.GetExecutingAssembly()?.GetName().Version);
        }
        /// <summary>
        /// Version information for the specific program extension data
        /// </summary>
        public ProductExtensionVersion ProductExtensionVersion { get { return productExtensionVersion; } }

        /// <summary>
        /// Gets the informational version of the executing assembly.
        /// </summary>
        /// <returns>The informational version of the executing assembly, or <c>null</c> if its name is not available.</returns>
        private static string GetInformationalVersion() => Assembly.GetExecutingAssembly()?.GetName() is { } assemblyName ? AssemblyVersionInfo.GetInformationalVersion(assemblyName) : null;
    }
}
