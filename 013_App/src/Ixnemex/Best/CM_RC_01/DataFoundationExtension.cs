/*
 * Registers this product's data-foundation extension with MEF; the constructor gives the base
 * class the product GUID and two factories: a lambda that wraps a resource in
 * DataFoundationResource, and DataFoundationResource.CreateFromInternalResource.
 */
namespace Ixnemex.Best.CM_RC_01;

using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.CM_RC_01;
using Ixnemex.CM_RC_01;

/// <summary>
/// The base class with this resource type does all the work.
/// </summary>
[Export(typeof(IDataFoundationExtensionPoint))]
[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
internal class DataFoundationExtension : DataFoundationExtensionPointBase<DataFoundationResource>
{
    /// <summary>
    /// MEF supplies the locator when it composes this part; new Guid throws FormatException if
    /// Constants.PRODUCT_GUID is not a valid GUID string.
    /// </summary>
    [ImportingConstructor]
    public DataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
        : base(dataFoundationLocator, new System.Guid(Constants.PRODUCT_GUID), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
    {
    }
}
