/*
 * Exports, through MEF, a record of this product extension's name, assembly name and version. The
 * constructor builds the record once from the executing assembly, and the property returns that
 * same instance.
 */
using System;
using System.Collections.Immutable;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
	using System.Reflection;
	using A = Ixnemex.Best.Common.Extension;

    /// <summary>
    /// Carries the same GUID as ModbusExtensionPoint, tying both exports to one extension.
    /// </summary>
    [System.ComponentModel.Composition.ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
	[System.ComponentModel.Composition.Export(typeof(A.IProductExtensionVersionExtensionPoint))]
	public class ProductExtensionVersionExtensionPoint : A.IProductExtensionVersionExtensionPoint
	{
		#region Fields

		private ProductExtensionVersion productExtensionVersion;

		#endregion

		#region Constructors

		public ProductExtensionVersionExtensionPoint()
		{
			productExtensionVersion = new ProductExtensionVersion("BEST.VariSpeed.BrataLor", ExtensionAssemblyName(),
				GetExtensionVersion());
		}
		#endregion

		#region Properties

		public ProductExtensionVersion ProductExtensionVersion => productExtensionVersion;

		#endregion

		private static string ExtensionAssemblyName()
		{
			// The null-conditional steps make a missing assembly or name yield null rather than
			// throw.
			return Assembly.GetExecutingAssembly()?.GetName()?.Name;
		}

		private static Version GetExtensionVersion()
		{
			AssemblyName assemblyName = Assembly.GetExecutingAssembly()?.GetName();
			// Falls back to VersionHolder.Version only when no assembly name can be
			// read; otherwise the executing assembly's own version is reported.
			return assemblyName == null ? VersionHolder.Version : assemblyName.Version;
		}
	}
}
