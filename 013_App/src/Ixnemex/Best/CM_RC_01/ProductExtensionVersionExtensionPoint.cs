/*
 * Exposes a version record for this extension, built once in the constructor from the namespace of
 * Alarms and the executing assembly's simple name and version.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.CM_RC_01;

namespace Ixnemex.Best.CM_RC_01;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IProductExtensionVersionExtensionPoint))]
public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
{
	private ProductExtensionVersion productExtensionVersion;

	public ProductExtensionVersion ProductExtensionVersion => productExtensionVersion;

	public ProductExtensionVersionExtensionPoint()
	{
		// The executing assembly is the one containing this class, so its name and version
		// describe this extension's assembly; both are null if it is null.
		productExtensionVersion = new ProductExtensionVersion(typeof(Alarms).Namespace, GetExtensionAssemblyName(), Assembly.GetExecutingAssembly()?.GetName().Version);
	}

	private static string GetExtensionAssemblyName()
	{
		return Assembly.GetExecutingAssembly()?.GetName().Name;
	}
}
