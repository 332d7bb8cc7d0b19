/*
 * Registers a data-foundation extension point with MEF under the shared extension GUID. All the
 * work is done by the generic base class, which is configured in the constructor.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.CM_RC_02;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(IDataFoundationExtensionPoint))]
    internal class DataFoundationExtension : DataFoundationExtensionPointBase<DataFoundationResource>
    {
        /// <summary>
        /// The base receives the locator, the product GUID, and two factories that wrap raw or
        /// internal resources as DataFoundationResource objects.
        /// </summary>
        [ImportingConstructor]
        public DataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new System.Guid(Constants.PRODUCT_GUID), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
