/*
 * Supplies ICP device helpers and a single serial communication setup for this device family. The
 * constructor reads a parameter dictionary once from the project context registry. GetDeviceHelper
 * then pairs each call's transport configuration and registers with that stored dictionary in a
 * new ConfiguredIcpDeviceHelper. GetCommunicationInfos advertises one serial setup at 9600 baud, 8
 * data bits, no parity and one stop bit, and GetWindowId supplies no window id.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Composition;
using System.IO.Ports;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Products.Device;
using Ixnemex.Communication;
using Ixnemex.ICP.Device;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Ixnemex.Best.SE_i1
{
    /// <inheritdoc cref="IDeviceHelperExtensionPoint" />
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IDeviceHelperExtensionPoint))]
    internal class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        #region Private Members
        /// <summary>
        /// List containing all available parameters
        /// </summary>
        private readonly IDictionary<string, Parameter> parameters;
        #endregion

        #region Creation
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceHelperExtensionPoint"/> class.
        /// </summary>
        /// <param name="projectContextProvider">The provider of the current project context.</param>
        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            // The registry value is read when the extension is composed, so every helper created
            // later receives this same dictionary reference.
            this.parameters = projectContextProvider.ProjectContext.ContextRegistry.GetValue<IDictionary<string, Parameter>>(StringTable.ReadPackedString(139));
        }

        private class ConfiguredIcpDeviceHelper : IcpDeviceHelper
        {
            /// <summary>
            /// Fixes the base constructor's boolean to false and its string argument to a table
            /// entry, leaving only transport, registers and parameters to the caller.
            /// </summary>
            public ConfiguredIcpDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers,
                IDictionary<string, Parameter> parameters)
                : base(transportConfig,
                    false,
                    StringTable.ReadPackedString(552),
                    registers,
                    parameters)
            {
            }
        }

        #endregion

        #region Public Members

        /// <inheritdoc />
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // A new helper is built on each call; projectGuid, datalog and projectContext are not
            // passed on.
            var helper = new ConfiguredIcpDeviceHelper(transportConfig, registers, this.parameters);
            return helper;
        }

        /// <inheritdoc />
        public CommunicationInfo[] GetCommunicationInfos()
        {
            // Here you can define custom communication information
            return new[]
            {
                new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt, new TransportConfigCom(BaudRateType.Baud9600, Parity.None, 8, StopBits.One)),
            };
        }

        /// <inheritdoc />
        public string GetWindowId(ITransportConfig transportConfig)
        {
            // Returns null for every transport configuration.
            return null;
        }

        #endregion
    }
}
