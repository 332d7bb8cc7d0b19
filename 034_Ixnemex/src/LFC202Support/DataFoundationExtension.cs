using Ixnemex.Best.Common.Extension;
using Ixnemex.DataFoundation;
using Ixnemex.LFC202;
using System.ComponentModel.Composition;

namespace LFC202Support
{
	/// <summary>
	/// The factory wraps each loaded resource in a device-specific DataFoundationResource.
	/// </summary>
	[Export(typeof(IDataFoundationExtensionPoint))]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	internal class DataFoundationExtension : DataFoundationExtensionPointBase<DataFoundationResource>
	{
		#region constructors

		/// <summary>
		/// Constructs the extension with the factory for the resource that has been loaded.
		/// </summary>
		public DataFoundationExtension()
			: base(resource => new DataFoundationResource(resource))
		{
		}

		#endregion
	}
}
