/*
 * Supplies the LFC202 device helper and its default serial-port settings to the host through a MEF
 * export keyed by the LFC202 extension guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO.Ports;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Best.LFC202;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace LFC202Support
{
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
    internal class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        private readonly Ixnemex.Best.Common.IConfigurationManager _configManager;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(Ixnemex.Best.Common.IConfigurationManager configManager)
        {
            _configManager = configManager;
        }

        public Ixnemex.Best.Common.Device.IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Only the transport config and the project guid are used; 19200 is passed as the
            // fallback baud rate for the LeProt communicator.
            var deviceHelper = new LFC202DeviceHelper(transportConfig, projectGuid, 19200);

            return deviceHelper;
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            // A single LeProt entry over COM at 38400 baud with no parity, 8 data bits and one
            // stop bit, with empty strings in the first two arguments.
            var infos = new List<CommunicationInfo>
            {
                new CommunicationInfo(
                    string.Empty,
                    string.Empty,
                    CommunicationInfo.ProtocolType.LeProt,
                    new TransportConfigCom(BaudRateType.Baud38400, Parity.None, 8, StopBits.One))
            };

            var readOnlyFeatureEnabled = _configManager.GetApplicationValue(LfcConstants.ReadOnlyFeature, LfcConstants.ReadOnlyFeature, string.Empty, false);
            var isReadOnlyFeatureUnlocked = string.Equals(Customer.UnscramblePassword(readOnlyFeatureEnabled), Ixnemex.Best.Conf.ConfInfo.CustomerPasswordNewFeatures.ToUnsecureString());
            return infos.ToArray();
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is supplied for any transport config.
            return null;
        }
    }
}
