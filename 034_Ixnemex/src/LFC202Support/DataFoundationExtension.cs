/*
 * Exports, under the LFC extension GUID, a MEF data-foundation part whose importing constructor
 * gives the base class the located data foundation, a GUID parsed from Constants.PRODUCT_GUID (a
 * malformed string throws FormatException during composition), and the factories that build
 * DataFoundationResource.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.DataFoundation;
using Ixnemex.LFC202;
using System.ComponentModel.Composition;

namespace LFC202Support
{
	[Export(typeof(IDataFoundationExtensionPoint))]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	internal class DataFoundationExtension : DataFoundationExtensionPointBase<DataFoundationResource>
	{
		#region constructors

		/// <summary>
		/// Constructs the extension with the factory for the resource that has been loaded.
		/// </summary>
		[ImportingConstructor]
		public DataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
			: base(dataFoundationLocator, new System.Guid(Constants.PRODUCT_GUID), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
		{
		}

		#endregion
	}
}
