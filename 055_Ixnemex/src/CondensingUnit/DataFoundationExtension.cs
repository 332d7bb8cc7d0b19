/*
 * Exports a data foundation extension point under the product's extension GUID. It hands the base
 * class the locator, the product GUID and two factories that build DataFoundationResource objects.
 */
namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.ZALMEFEN.LHV6;
    using Constants = Ixnemex.Best.Zalmefen.LHV6.Constants;

    [Export(typeof(IDataFoundationExtensionPoint))]
    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    internal class DataFoundationExtension :
        DataFoundationExtensionPointBase<DataFoundationResource>
    {
        [ImportingConstructor]
        public DataFoundationExtension(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new System.Guid(Ixnemex.ZALMEFEN.LHV6.Constants.PRODUCT_GUID), resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
