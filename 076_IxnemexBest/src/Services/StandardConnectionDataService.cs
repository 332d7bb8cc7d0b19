using System;
using System.Collections.Generic;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Communication;
using Ixnemex.Best.Properties;

namespace Ixnemex.Best.Services
{
    /// <summary>
    /// Data service for the connect dialog. It offers one connect item for each
    /// communication setting of the current project.
    /// </summary>
    public class StandardConnectionDataService : IConnectDialogDataService
    {
        private readonly IProjectContext _projectContext;
        private readonly IExtensionManager _extensionManager;

        public StandardConnectionDataService(IProjectContextProvider projectContextProvider)
        {
            if (projectContextProvider is null)
            {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            // Both references are captured once here, so a later change of the provider's project
            // context is not seen by this service.
            _projectContext = projectContextProvider.ProjectContext;
            _extensionManager = projectContextProvider.ExtensionManager;
        }

        /// <summary>
        /// Passes the connect items of the current project to the callback.
        /// The cable item's name and description may be overridden by the extension manager.
        /// </summary>
        /// <param name="callback">Receives the items to show in the connect dialog.</param>
        public void GetItems(Action<IEnumerable<ConnectItem>> callback)
        {
            // The enumerable is lazy, so the project's settings are read when the callback
            // enumerates it, not when this method runs, and again on each enumeration.
            callback(GetItemsHelper());
        }

        private IEnumerable<ConnectItem> GetItemsHelper()
        {
            // Collects all communications from the current project.
            foreach (var comInfo in _projectContext.CurrentProject.AllCommunicationSettings)
            {
                // Each setting is matched by transport type; a setting of any other type yields no
                // item, so the dialog may show fewer items than there are settings.
                if (comInfo.TransportConfig is TransportConfigCom configCom)
                {
                    // Only the cable item takes its label and description from the extension
                    // manager, falling back to the built-in resources when it returns null.
                    ConnectItem def = new ConnectItem(
                        "ConnectCable",
                        _extensionManager.GetResourceStringOrNull("ConnectCable", _projectContext) ?? Resources.ConnectCable,
                        _extensionManager.GetResourceStringOrNull("ConnectCableDescription", _projectContext) ?? Resources.ConnectCableDescription,
                        "ConnectCableIcon",
                        // (099's cable transport has no maximum node address: one address, as the item's default)
                        1);
                        yield return def;
                }
                else if (comInfo.TransportConfig is TransportConfigBt)
                {
                    // Bluetooth and Ethernet items share the same identifier and use fixed last
                    // values of 10 and 8, while the cable item takes its value from the setting's
                    // MaxNodeAddress.
                    yield return new ConnectItem("PROJECT_ID", Resources.BluetoothString, Resources.BluetoothDescription,
                        "ConnectBluetoothIcon", 10);
                }
                else if (comInfo.TransportConfig is TransportConfigTcp)
                {
                    yield return new ConnectItem("PROJECT_ID", Resources.EthernetString,
                        Resources.EthernetDescription, "ConnectEthernetIcon", 8);
                }
                else if (comInfo.TransportConfig is TransportConfigStub simulated)
                {
                    // The device simulator (the connect dialog's Simulate choice).
                    yield return new ConnectItem(BestConnectDialogId.SimulateId, simulated.Port, comInfo.Name, "ConnectSimulateIcon");
                }
            }
        }
    }
}
