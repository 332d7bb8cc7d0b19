/*
 * Reports this extension's version as a ProductExtensionVersion built once at construction. It
 * uses the fixed customer code CM, the executing assembly's simple name as product code, and that
 * assembly's version.
 */
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.CM_SW_01
{
    [SuppressMessage("Style", "CA1812", Justification = "Ignore because export build")]
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        private ProductExtensionVersion productExtensionVersion;

        public ProductExtensionVersionExtensionPoint()
        {
            var projectCustomerCode = "CM";
            var projectProductCode = ProductName();
            // The null-conditional chain yields a null version instead of throwing if a step
            // returns null.
            var projectAssemblyFileVersion = Assembly.GetExecutingAssembly()?.GetName()?.Version;

            productExtensionVersion = new ProductExtensionVersion(projectCustomerCode, projectProductCode, projectAssemblyFileVersion);
        }

        public ProductExtensionVersion ProductExtensionVersion
        {
            get { return productExtensionVersion; }
        }

        private static string ProductName()
        {
            // The product code follows the assembly's simple name, so renaming the assembly
            // changes it.
            return Assembly.GetExecutingAssembly()?.GetName()?.Name;
        }
    }
}
