namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.ZALMEFEN.LHV6;

    /// <summary>
    /// All behaviour comes from the base class, typed to this family's DataFoundationResource.
    /// </summary>
    [Export(typeof(IDataFoundationExtensionPoint))]
    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    internal class DataFoundationExtension :
        DataFoundationExtensionPointBase<DataFoundationResource>
    {
    }
}
