/*
 * Supplies device communication support for one product family. It lists the connections offered
 * (serial, plus Bluetooth on newer Windows) and creates a device helper per request. The nested
 * helper reads a product-information JSON file from the device when values are read on connect. It
 * then uses that information to locate, download and pack the device's log files and headers into
 * a datalog file.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Products.Device;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.DeviceDecorator;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.CM_RC_02.Device;
using Ixnemex.IO;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof (IDeviceHelperExtensionPoint))]
    class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        /// <summary>
        /// Parameter dictionary read once from the project context registry when the constructor
        /// runs, and passed to every helper created later.
        /// </summary>
        private IDictionary<string, Parameter> parameters;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IProjectContextProvider projectContextProvider)
        {
            parameters = projectContextProvider.ProjectContext.ContextRegistry.GetValue<IDictionary<string, Parameter>>(StringTable.Get(168));
        }

        /// <summary>
        /// Creates a new helper on each call from transportConfig, registers and the stored
        /// parameter dictionary, with the Bluetooth parameter-access flag set to false.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(System.Guid projectGuid, ITransportConfig transportConfig,
            IDictionary<string, Register> registers, Ixnemex.Datalog.IDatalog datalog, IProjectContext projectContext)
        {
            return new IcpDeviceHelperImpl(transportConfig, false, registers, parameters);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            var communicationInfos = new List<CommunicationInfo>();
            // Serial connection at 9600 baud, 8 data bits, no parity and one stop bit, allowing
            // node addresses up to 34.
            communicationInfos.Add(
                new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt,
                    new TransportConfigCom(BaudRateType.Baud9600, System.IO.Ports.Parity.None, 8 , System.IO.Ports.StopBits.One)
                    {MaxNodeAddress = 34}));

            var osVersion = System.Environment.OSVersion;
            // Bluetooth is offered only when the Windows major version is above 5.
            if (osVersion.Version.Major > 5)
            {
                communicationInfos.Add(
                    new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt,
                        new TransportConfigBt(string.Empty, "")));
            }

            return communicationInfos.ToArray();
        }


        public string GetWindowId(ITransportConfig transportConfig) => null;

        private class IcpDeviceHelperImpl : IcpDeviceHelper
        {

            private IDictionary<string, Parameter> parameters;
            private readonly string rootPath;
            private ProductInformation productInformation;

            /// <summary>
            /// The refrigerant directory is forced to end with string table entry 7705, the same
            /// text DownloadDatalog inserts between path parts.
            /// </summary>
            public IcpDeviceHelperImpl(ITransportConfig transportConfig, bool knowsBluetoothParamAccessRegister, IDictionary<string, Register> registers, IDictionary<string, Parameter> parameters)
                : base(transportConfig, knowsBluetoothParamAccessRegister, StringTable.Get(862), registers, parameters)
            {
                this.parameters = parameters;

                RefrigerantDirectory = productInformation?.RefrigDirectories?.GetDir() ?? StringTable.Get(8052);
                if (!RefrigerantDirectory.EndsWith(StringTable.Get(7705)))
                {
                    RefrigerantDirectory = string.Concat(RefrigerantDirectory, StringTable.Get(7705));
                }
            }

            /// <summary>
            /// Product information is loaded before the base read so that a later DownloadDatalog
            /// call on this helper can find the log directories. Without a prior connect read,
            /// productInformation stays null and no logs are downloaded.
            /// </summary>
            public override Value[] ReadConnectValues(ProgressCallback progressCallback = null)
            {
                LoadProductInformation();

                return base.ReadConnectValues(progressCallback);
            }

            public override void DownloadDatalog(DevicelogFile devLogFile, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
            {
                // Uses the device directly when it is an LeProtDevice, otherwise one resolved
                // through a decorator, and otherwise falls back to NotSupportedBackport.
                var device = Device as LeProtDevice ?? (Device as IDeviceDecorator)?.TryResolveDevice<LeProtDevice>() ?? NotSupportedBackport.DeviceInterfaceNotSupported<LeProtDevice>();

                if (productInformation != null)
                {
                    var files2Download = new List<string>();
                    // Builds the full list of file paths before downloading, so the total count is
                    // known for progress reporting. Cancellation stops the listing early.
                    foreach (var logDirectory in productInformation.LogDirectories.GetAllLogDirs())
                    {
                        if (token.IsCancellationRequested) break;

                        // A directory that already starts with the joiner text is appended to
                        // rootPath as is; otherwise the joiner is added first.
                        var devicePath = logDirectory.StartsWith(StringTable.Get(7705))
                            ? StringConcatenator2.Concat2(rootPath, logDirectory)
                            : StringConcatenator3.Concat3(rootPath, StringTable.Get(7705), logDirectory);
                        device.ListFiles(devicePath, progressCallback)
                            .ForEach(fileName => files2Download.Add(
                                StringConcatenator3.Concat3(devicePath, StringTable.Get(7705), fileName)));
                    }

                    Logger.LogInformation(
                        string.Format(
                            StringTable.Get(7708), files2Download.Count));
                    var current = 0;
                    var stopWatch = new Stopwatch();
                    stopWatch.Restart();
                    long downloaded = 0;
                    try
                    {
                        foreach (var file in files2Download)
                        {
                            if (token.IsCancellationRequested) break;

                            // On success the stream is handed to devLogFile; on any other status
                            // it is disposed here.
                            var stream = new MemoryStream();
                            var result = device.DownloadFile(file, stream, null);
                            if (result.Status == LeProtResultStatus.Ok)
                            {
                                downloaded += stream.Length;
                                devLogFile.AddSubStream(stream);
                            }
                            else stream.Dispose();
                            current++;
                            // Integer percentage; for example, the 3rd of 12 files reports 3 * 100
                            // / 12 = 25. With no files the loop never runs, so there is no
                            // division by zero.
                            progressCallback.Invoke(current * 100 / files2Download.Count);
                        }
                    }
                    finally
                    {
                        // Runs even on cancellation or an exception, so the byte total and elapsed
                        // milliseconds are always logged.
                        stopWatch.Stop();
                        Logger.LogInformation(string.Format(StringTable.Get(7767), downloaded, stopWatch.ElapsedMilliseconds));
                    }
                    
                    // Headers are added after the file loop, including when the downloads were
                    // cancelled.
                    foreach (var kv in productInformation.Headers.GetHeaderInfs())
                    {
                        devLogFile.AddHeader(kv.Key, kv.Value);
                    }

                }
            }

            /// <summary>
            /// Downloads the product-information file and decodes it as ASCII JSON. A failed
            /// status, an empty file or a parse error leaves productInformation unchanged; parse
            /// errors are only logged.
            /// </summary>
            private void LoadProductInformation()
            {
                var device = Device as LeProtDevice ?? (Device as IDeviceDecorator)?.TryResolveDevice<LeProtDevice>() ?? NotSupportedBackport.DeviceInterfaceNotSupported<LeProtDevice>();

                using (var memoryStream = new MemoryStream())
                {
                    var result = device.DownloadFile(StringTable.Get(7903), memoryStream);
                    if (result.Status == LeProtResultStatus.Ok)
                    {
                        if (memoryStream.Length > 0)
                        {
                            var bytes = memoryStream.ToArray();
                            var json = System.Text.Encoding.ASCII.GetString(bytes);
                            try
                            {
                                var jObject = JObject.Parse(json);
                                productInformation = jObject.ToObject<ProductInformation>();
                            }
                            catch (System.Exception ex)
                            {
                                Logger.LogError(StringConcatenator2.Concat2(StringTable.Get(7962), ex.Message));
                            }
                        }
                    }
                }
            }
        }
    }
}
