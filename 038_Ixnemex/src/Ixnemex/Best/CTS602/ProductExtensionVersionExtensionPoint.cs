/*
 * Describes which function modules this extension requires and which build it is. The value is
 * computed once in the constructor and is only read afterwards.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
namespace Ixnemex.Best.CTS602;

[Export(typeof(IProductExtensionVersionExtensionPoint))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
{
	private readonly ProductExtensionVersion _productExtensionVersion;

	public ProductExtensionVersion ProductExtensionVersion => _productExtensionVersion;

	public ProductExtensionVersionExtensionPoint()
	{
		// The required function modules go in as one comma-separated string.
		string requiresFunctionModules = "IxnemexFunctionModule, ActualAppBaseOEMLELOC";
		string? functionModuleVersion = GetAssemblyName();
		Assembly assembly = typeof(ProductExtensionVersionExtensionPoint).Assembly;
		// The version object comes from this assembly, while the module version argument is the
		// assembly's simple name, not its version number.
		_productExtensionVersion = new ProductExtensionVersion(requiresFunctionModules, functionModuleVersion, assembly?.GetName()?.Version);
	}

	private static string? GetAssemblyName()
	{
		return typeof(ProductExtensionVersionExtensionPoint).Assembly?.GetName()?.Name;
	}
}
