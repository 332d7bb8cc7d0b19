/*
 * Supplies this product's device helper and the communication options for connecting to it. The
 * constructor reads the "LeUserLevels" parameter dictionary from the project context registry
 * once. GetDeviceHelper then hands that same dictionary, with the given transport settings and
 * registers, to a ConfiguredDeviceHelper built on IcpDeviceHelper.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Products.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Extensions
{
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    [Export(typeof(IDeviceHelperExtensionPoint))]
    class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// Fixes the product identifier "CM_SW_01" passed to IcpDeviceHelper, so callers supply
        /// only transport, registers and parameters.
        /// </summary>
        internal class ConfiguredDeviceHelper : IcpDeviceHelper
        {
            public ConfiguredDeviceHelper(ITransportConfig transportConfig, bool knowsBluetoothParamAccessRegister, IDictionary<string, Register> registers, IDictionary<string, Parameter> parameters)
                : base(transportConfig, knowsBluetoothParamAccessRegister, "CM_SW_01", registers, parameters)
            {
            }
        }

        private IDictionary<string, Parameter> userLevelParameters;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            userLevelParameters = projectContextProvider.ProjectContext.ContextRegistry.GetValue<IDictionary<string, Parameter>>("LeUserLevels");
        }

        public Ixnemex.Best.Common.Device.IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig,
            IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Support for the Bluetooth parameter access register is passed as false for every
            // helper created here.
            return new ConfiguredDeviceHelper(transportConfig, false, registers, userLevelParameters);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            var info = new List<CommunicationInfo>();
            // Serial Modbus at 38400 baud, no parity, 8 data bits and one stop bit is always
            // offered first.
            info.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.Modbus, new TransportConfigCom(Ixnemex.Communication.BaudRateType.Baud38400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)));

            // Bluetooth Modbus is added only when the operating system's major version number is
            // above 5.
            if (System.Environment.OSVersion.Version.Major > 5)
            {
                info.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.Modbus, new TransportConfigBt(string.Empty, "")));
            }
            return info.ToArray();
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is given for any transport configuration.
            return null;
        }
    }
}
