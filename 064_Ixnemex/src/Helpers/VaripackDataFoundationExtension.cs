/*
 * Exports a VARIPACK2 data-foundation extension point through MEF, tagged with a fixed extension
 * GUID, so the host can discover it.
 */
using System.ComponentModel.Composition;

using Ixnemex.Core.Data;
using Ixnemex.DataFoundation;
using Ixnemex.Best.Common.Extension;

namespace Helpers;


[Export(typeof(IDataFoundationExtensionPoint))]
[ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
class VaripackDataFoundationExtension
    : DataFoundationExtensionPointBase<Ixnemex.VARIPACK2.DataFoundationResource>
{
    /// <summary>
    /// The base class receives the locator, the VARIPACK2 product GUID parsed from its string
    /// constant, and two DataFoundationResource factories: one wraps a given resource, the other
    /// builds from an internal resource.
    /// </summary>
    [ImportingConstructor]
    public VaripackDataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
        : base(dataFoundationLocator, new System.Guid(Ixnemex.VARIPACK2.Constants.PRODUCT_GUID),
              resource => new Ixnemex.VARIPACK2.DataFoundationResource(resource),
              Ixnemex.VARIPACK2.DataFoundationResource.CreateFromInternalResource)
    {
    }
}
