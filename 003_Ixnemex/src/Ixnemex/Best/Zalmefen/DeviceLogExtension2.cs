using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.FlashFileService;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.ZALMEFEN.LHV5E7E.DeviceLog;

namespace Ixnemex.Best.Zalmefen
{
    /// <summary>
    /// Exported only as IDeviceLogExtensionPoint, yet it also implements IWindowExtensionPoint to
    /// pair the datalog search criteria dialog with its view model.
    /// </summary>
    [Export(typeof(IDeviceLogExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    class DeviceLogExtension2 : DeviceLogBase, IWindowExtensionPoint
    {
        [ImportingConstructor]
        public DeviceLogExtension2(IContextRegistry contextRegistry)
            : base(contextRegistry)
        {
        }

        public string Name { get; private set; }
        
        public Type GetViewModelType()
        {
            return typeof(DatalogSearchCriteriaViewModel);
        }

        public Type GetWindowType()
        {
            return typeof(DatalogSearchCriteriaDialog);
        }

    }
}
