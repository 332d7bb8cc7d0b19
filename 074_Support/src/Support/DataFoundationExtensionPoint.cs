/*
 * Registers a MEF data foundation extension point that feeds its base class four things: a
 * locator, the product GUID, and two ways to build a DataFoundationResource. One wraps a given
 * resource; the other creates one from an internal resource.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.LMC320;
using Ixnemex.DataFoundation;
// using Ixnemex.Datalog.Foundation.Models; (namespace declared nowhere in the suite)
using Ixnemex.LMC320;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.LePack;

namespace Support
{
    /// <summary>
    /// Helper extension point
    /// </summary>
    [Export(typeof(IDataFoundationExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
    class DataFoundationExtensionPoint : DataFoundationExtensionPointBase<DataFoundationResource>
    {
        /// <summary>
        /// MEF supplies the locator when it composes this part.
        /// </summary>
        [ImportingConstructor]
        public DataFoundationExtensionPoint(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new System.Guid(Constants.PRODUCT_GUID), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
