/*
 * Publishes, through composition, the product extension version that a new product starts with:
 * the key at string-table offset 139, plus the executing assembly's name and version. The record
 * is built once in the constructor, and the property returns that same instance on every read.
 */
using System.ComponentModel.Composition;
using CondensingUnit;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Zalmefen.LHV6
{
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    [Export(typeof(IProductExtensionVersionExtensionPoint))]
    public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
    {
	    private ProductExtensionVersion _productExtensionVersion;

		public ProductExtensionVersionExtensionPoint()
		{
			_productExtensionVersion = new ProductExtensionVersion(StringTable.GetString(139), GetAssemblyName(), global::System.Reflection.Assembly.GetExecutingAssembly()?.GetName()?.Version);
		}

		/// <summary>
		/// Gets initial product extension version when new product is initialized
		/// </summary>
		public ProductExtensionVersion ProductExtensionVersion => _productExtensionVersion;

		private static string GetAssemblyName()
		{
			return global::System.Reflection.Assembly.GetExecutingAssembly()?.GetName()?.Name;
		}
	}
}
