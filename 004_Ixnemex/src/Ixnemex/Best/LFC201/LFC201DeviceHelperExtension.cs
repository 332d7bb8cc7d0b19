/*
 * Exports, through MEF, the extension that creates LFC201 device helpers and describes how to
 * reach them. GetDeviceHelper builds an LFC201DeviceHelper with a 19200 fallback baud rate,
 * matching the single serial setting that GetCommunicationInfos offers.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Datalog;
using Ixnemex.Datalog;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.LFC201;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using System;

namespace Ixnemex.Best.LFC201
{
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    internal class LFC201DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        private readonly IConfigurationManager configurationManager;

        [ImportingConstructor]
        public LFC201DeviceHelperExtension(IConfigurationManager configurationManager)
        {
            this.configurationManager = configurationManager;
        }

        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Passes transportConfig and projectGuid through, with 19200 as the fallback baud
            // rate.
            return new LFC201DeviceHelper(transportConfig, projectGuid, 19200);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            List<CommunicationInfo> list = new List<CommunicationInfo>();
            // A single LeProt entry over a COM port at 19200 baud, no parity, 8 data bits and one
            // stop bit (8N1).
            list.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt, new TransportConfigCom(BaudRateType.Baud19200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)));
            return list.ToArray();
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // Returns null for every transport config.
            return null;
        }
    }
}
