using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.DataFoundation;
using Ixnemex.ZALMEFEN.LHV5E7E;

namespace Accessors
{
    /// <summary>
    /// This GUID must match the alarm extension's GUID so both register for the same product.
    /// </summary>
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [Export(typeof(IDataFoundationExtensionPoint))]
    internal class DataFoundationResourceExtensionPoint : DataFoundationExtensionPointBase<Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource>
    {
        /// <summary>
        /// The product's data foundation is located by its extension guid; without one, the one
        /// built into the product library is used.
        /// </summary>
        [ImportingConstructor]
        public DataFoundationResourceExtensionPoint(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new Guid("33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619"),
                  resource => new Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource(resource),
                  Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
