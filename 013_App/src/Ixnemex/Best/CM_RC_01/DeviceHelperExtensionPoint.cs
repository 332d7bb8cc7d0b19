/*
 * Provides device communication for this device: it lists the supported transport settings and
 * creates ICP device helpers that share one parameter dictionary, taken from the project context
 * when the export is constructed. The nested helper times each datalog download and logs a line
 * whether or not the download succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Products.Device;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.IO;
using Microsoft.Extensions.Logging;

namespace Ixnemex.Best.CM_RC_01
{
    [Export(typeof(IDeviceHelperExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        private readonly IDictionary<string, Parameter> projectParameters;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            // The dictionary is resolved once here from the context registry, so every helper
            // built by this instance sees the same dictionary object.
            projectParameters = projectContextProvider.ProjectContext.ContextRegistry.GetValue<IDictionary<string, Parameter>>(ResourceStringTable.GetString(168));
        }

        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // false is passed for knowsBluetoothParamAccessRegister; the helper is built from the
            // transport config, the registers and the stored parameter dictionary.
            return new CustomIcpDeviceHelper(transportConfig, false, registers, projectParameters);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            var infos = new List<CommunicationInfo>();
            // A serial transport at 38400 baud, no parity, 8 data bits and one stop bit is always
            // offered first.
            infos.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt, new TransportConfigCom(BaudRateType.Baud38400, Parity.None, 8, StopBits.One)));
            // Bluetooth is added only when the reported OS major version is above 5.
            if (Environment.OSVersion.Version.Major > 5)
                infos.Add(new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt, new TransportConfigBt(string.Empty, string.Empty)));
            return infos.ToArray();
        }

        /// <summary>
        /// No window id is supplied for any transport config.
        /// </summary>
        public string GetWindowId(ITransportConfig transportConfig) => null;

        class CustomIcpDeviceHelper : IcpDeviceHelper
        {
            private readonly IDictionary<string, Parameter> projectParameters;

            public CustomIcpDeviceHelper(ITransportConfig transportConfig, bool knowsBluetoothParamAccessRegister, IDictionary<string, Register> registers, IDictionary<string, Parameter> parameters)
                : base(transportConfig, knowsBluetoothParamAccessRegister, ResourceStringTable.GetString(722), registers, parameters)
            {
                projectParameters = parameters;
            }
            /// <summary>
            /// The base download is wrapped with a stopwatch, and the finally block logs the
            /// elapsed milliseconds even when the download throws or the token cancels it.
            /// </summary>
            public override void DownloadDatalog(DevicelogFile devicelogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
            {
                var stopWatch = new Stopwatch();
                stopWatch.Restart();
                try
                {
                    base.DownloadDatalog(devicelogFile, progressCallback, token, settings);
                }
                finally
                {
                    stopWatch.Stop();
                    var size = 0L;
                    devicelogFile.SubStreams.Select(stream => size += stream.Length);
                    Logger.LogInformation(string.Format(ResourceStringTable.GetString(7574), size, stopWatch.ElapsedMilliseconds));
                }
            }
        }
    }
}
