// using IxnemexCommunication; (no such namespace in this version)

using Ixnemex.Best.Products;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
// using Ixnemex.Best.Common.CommunicationDevices; (no such namespace in this version)
using System.ComponentModel.Composition;
using Ixnemex.SE_i1;
using Ixnemex.Documentation;
using Ixnemex.Best.SE_i1.Properties;
using Ixnemex.Best.Common.UI.Dialogs;
// using Ixnemex.Documentation.Devices; (no such namespace in this version)
// using Ixnemex.Best.Graphs.Zoom; (no such namespace in this version)
using Ixnemex.Datalog;
using Ixnemex.Leloc.DataProvider;
// using Ixnemex.Graphs.Common; (no such namespace in this version)
// using Ixnemex.Best.Common.UI.Dialogs.Devicefwupdate; (no such namespace in this version)
using Ixnemex.DataFoundation;
using Ixnemex.LePack;

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Carries the GUID that DeviceLogExtensionPoint passes to the preload function for its
    /// resource stream, so changing it here alone breaks that lookup. All behaviour comes from the
    /// generic base.
    /// </summary>
    [ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IDataFoundationExtensionPoint))]
    internal class DataFoundationExtensionPoint : DataFoundationExtensionPointBase<DataFoundationResource>
    {
        /// <summary>
        /// The product's data foundation is located by its extension guid; without one, the one
        /// built into the product library is used.
        /// </summary>
        [ImportingConstructor]
        public DataFoundationExtensionPoint(Ixnemex.Best.Common.DataProvider.IDataFoundationLocator dataFoundationLocator)
            : base(dataFoundationLocator, new System.Guid("F43BE6C4-A705-4E57-BAFF-F9998801DC5D"),
                  resource => new DataFoundationResource(resource), DataFoundationResource.CreateFromInternalResource)
        {
        }
    }
}
