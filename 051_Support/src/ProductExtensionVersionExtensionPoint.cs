using System;
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.SelveZa
{
	/// <summary>
	/// Version of the SelveZa product extension: its extension guid, the plug-in's assembly name
	/// and version.
	/// </summary>
	[Export(typeof(IProductExtensionVersionExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "651E5B29-23FE-4014-9AFA-2F051E6C8EC0")]
	public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
	{
		public ProductExtensionVersionExtensionPoint()
		{
			AssemblyName name = typeof(ProductExtensionVersionExtensionPoint).Assembly.GetName();
			ProductExtensionVersion = new ProductExtensionVersion("651E5B29-23FE-4014-9AFA-2F051E6C8EC0", name.Name, name.Version ?? new Version());
		}

		public ProductExtensionVersion ProductExtensionVersion { get; }
	}
}
