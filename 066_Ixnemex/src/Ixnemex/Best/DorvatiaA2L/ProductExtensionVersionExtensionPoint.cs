/*
 * Reports this extension's identity: a fixed product id plus the name and version of the assembly
 * that holds this class. All three values are computed once in the constructor.
 */
using System;
using System.ComponentModel.Composition;
using System.Reflection;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.DorvatiaA2L
{
	[Export(typeof(IProductExtensionVersionExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	public class ProductExtensionVersionExtensionPoint : IProductExtensionVersionExtensionPoint
	{


		public ProductExtensionVersionExtensionPoint()
		{
			const string productId = "DorvatiaA2L";
			string productName = GetDllName();
			// If no version is available, this falls back to new Version(), which is 0.0.
			// GetDllName can likewise return null.
			var version = Assembly.GetExecutingAssembly()?.GetName()?.Version ?? new Version();
			ProductExtensionVersion = new ProductExtensionVersion(productId, productName, version);
		}

		public ProductExtensionVersion ProductExtensionVersion { get; }


		/// <summary>
		/// Gets the name of the DLL that this class was loaded from
		/// </summary>
		private static string GetDllName() 
			=> Assembly.GetExecutingAssembly()?.GetName()?.Name;

	}

}
