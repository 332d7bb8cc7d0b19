/*
 * Exports through MEF one ProductExtensionVersion describing this extension: a company name from
 * the string table, the assembly name and the assembly version. The value is built once in the
 * constructor, and the property returns that same instance on every read.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.VariSpeed.Dorrevia
{
    [ExportMetadata("ExtensionGuid", "597B1BDD-1DF9-420B-AD6A-0FFB713D8131")]
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
        #region Private fields

        /// <summary>
        /// Assigned only in the constructor, so every read of ProductExtensionVersion returns this
        /// one object.
        /// </summary>
        private readonly ProductExtensionVersion productExtensionVersion;

        #endregion

        #region Constructors

        /// <summary>Creates and initializes a <see cref="ProductExtensionVersionExtensionPoint"/> class instance.</summary>
        public ProductExtensionVersionExtensionPoint()
        {
            // The string-table entry at index 1 becomes the first constructor argument.
            string companyName = StringTable.GetString(1);

            // The name and the version both come from this extension's own assembly, because
            // GetExecutingAssembly resolves to the assembly that defines GetAssemblyName.
            this.productExtensionVersion = new ProductExtensionVersion(companyName,
                                                                       GetAssemblyName(),
                                                                       typeof(ProductExtensionVersionExtensionPoint).Assembly.GetName()?.Version ?? default);
        }

        #endregion

        #region Properties

        #region IProductExtensionVersionExtensionPoint Members

        /// <inheritdoc />
        public ProductExtensionVersion ProductExtensionVersion => this.productExtensionVersion;

        #endregion

        #endregion

        #region Private methods

        private static string GetAssemblyName()
        {
            // The null-conditional calls return null instead of throwing when no name is
            // available.
            return Assembly.GetExecutingAssembly()?.GetName()?.Name;
        }

        #endregion
    }
}
