/*
 * Describes, for the host's plug-in lookup, how to reach this device family over a serial link and
 * builds the device helper that does the talking. The injected language service is kept and passed
 * on to every helper that GetDeviceHelper creates. GetCommunicationInfos offers one fixed serial
 * setting, and GetWindowId offers no window.
 */
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Helpers
{
    /// <summary>
    /// Same ExtensionGuid value as the other exports in this document.
    /// </summary>
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]
    internal class DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// Set once by the importing constructor and handed unchanged to each helper created below.
        /// </summary>
        ILanguageService _languageService;

        [ImportingConstructor()]
        public DeviceHelperExtension(ILanguageService langService)
        {
            _languageService = langService;
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            // One entry only: empty name fields, no framed protocol type, and a serial transport
            // at 9600 baud, even parity, 8 data bits and one stop bit.
            CommunicationInfo[] returnArray = new List<CommunicationInfo>()
            {
                new CommunicationInfo(string.Empty,
                    string.Empty,
                    CommunicationInfo.ProtocolType.None, // Serial: the drive's own protocol
                    new TransportConfigCom( BaudRateType.Baud9600,
                                           System.IO.Ports.Parity.Even,
                                           8,
                                           System.IO.Ports.StopBits.One))
            }.ToArray();

            return returnArray;
        }

        public IDeviceHelper GetDeviceHelper(
            System.Guid projectGuid,
            ITransportConfig transportConfig,
            IDictionary<string, Register> registers,
            IDatalog datalog,
            IProjectContext projectContext)
        {
            // The list is read from the project context registry by key and forwarded as it is,
            // together with the transport, registers and context.
            IEnumerable<string> pollRegisterIds = projectContext.ContextRegistry.GetValue<IEnumerable<string>>("InjectedVariablesPollRegisterIds"); // the registry key; nothing sets it, the helper does not use it
            return new InvertekDeviceHelper(transportConfig, registers, pollRegisterIds, _languageService, projectContext);
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is offered for any transport configuration.
            return null;
        }
    }
}
