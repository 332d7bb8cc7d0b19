/*
 * Tells the host how to reach the device and builds the helper that talks to it, exported through
 * MEF under the shared extension GUID. GetCommunicationInfos advertises a single LeProt serial
 * connection. GetDeviceHelper creates a new Lmc311DeviceHelper on each call from the transport
 * config, the registers and the view service injected at construction. That helper opens an LeProt
 * communicator on the transport and judges the device during ConnectDevice by its factory-number
 * lines. It downloads the datalog into a memory stream that is appended to the caller's file,
 * while CheckDeviceValid and ResetAllAlarms report success without contacting the device.
 */
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Collections;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.IO;
using static BEST.LMC311.Internal.LocalizedStrings;
using static BEST.LMC311.Internal.ProductInformation;
using static Ixnemex.Best.Common.Properties.Resources;

namespace BEST.LMC311.Internal
{
    [Export(typeof(IDeviceHelperExtensionPoint)), ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    class DeviceHelperExtension : IDeviceHelperExtensionPoint
    {
        private readonly IViewService viewService;

        [ImportingConstructor]
        public DeviceHelperExtension(IViewService viewService)
        {
            this.viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
        }

        #region IDeviceHelperExtensionPoint Implementation

        /// <summary>
        /// The project GUID, datalog and project context are not passed on, and a null register
        /// dictionary makes the helper's constructor throw.
        /// </summary>
        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig? transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext? projectContext)
        {
            return new Lmc311DeviceHelper(transportConfig, registers, viewService);
        }

        /// <summary>
        /// The single entry is LeProt over a serial port at 57600 baud, 8 data bits, no parity and
        /// one stop bit. Its COMDetectString carries the same device name as
        /// DeviceResolutionString.
        /// </summary>
        public CommunicationInfo[] GetCommunicationInfos()
        {
            return new List<CommunicationInfo> {
                new(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt,
                    new TransportConfigCom(BaudRateType.Baud57600, Parity.None, 8, StopBits.One)
                    {   
                        COMDetectString = "LMC311"
                    }),
            }.ToArray();
        }

        /// <summary>
        /// No window id is offered, whatever the transport config.
        /// </summary>
        public string? GetWindowId(ITransportConfig? transportConfig)
        {
            return null;
        }

        #endregion IDeviceHelperExtensionPoint Implementation

        /// <summary>
        /// Extended DeviceHelper instance
        /// </summary>
        internal class Lmc311DeviceHelper : DeviceHelper
        {
            private readonly IDictionary<string, Register> registers;
            private readonly IViewService viewService;

            /// <summary>
            /// Product name used to identify LMC311 device in the comm port names
            /// </summary>
            const string DeviceResolutionString = "LMC311";


            public Lmc311DeviceHelper(ITransportConfig? transportConfig, IDictionary<string, Register> registers, IViewService viewService) : base(transportConfig)
            {
                // Both null checks run after the base constructor but before the communicator is
                // created, so a null argument throws ArgumentNullException before any connection
                // object exists.
                IDictionary<string, Register> registers1 = registers;
                if (registers == null)
                {
                    throw new ArgumentNullException(nameof(registers));
                }
                this.registers = registers1;
                IViewService viewService1 = viewService;
                if (viewService == null)
                {
                    throw new ArgumentNullException(nameof(viewService));
                }
                this.viewService = viewService1;

                Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
#pragma warning disable CS0618
                Device = Communicator.CreateDevice(1);
#pragma warning restore CS0618

                // Marks this helper as one that supports DownloadDatalog.
                CanDownloadDatalog = true;
            }

            public override void ConnectDevice(Action<int>? progress = null)
            {
                // A null progress action becomes a null callback instead of being wrapped. The
                // second delegate turns the raw device information into a DeviceInformationResult.
                Device.Connect(progress == null ? (ProgressCallback?)null : value => progress.Invoke(value),
                    deviceInformation =>
                        {
                            // A reply that is not a string, or is an empty string, is reported as
                            // invalid with an empty part number.
                            if (string.IsNullOrEmpty(deviceInformation as string))
                            {
                                return new DeviceInformationResult(false, PartNumberDefaultValue, "");
                            }
                            string versionString = (string)deviceInformation;
                            // The reply is split on CRLF into lines, and empty lines are dropped.
                            string[] splitted = versionString.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                            string partNumber = "";

                            foreach (string line in splitted)
                            {
                                // Only lines starting with the factory-number code are read. Their
                                // first three characters are cut off, so such a line whose first
                                // three characters are followed by 12345 yields part number 12345.
                                if (line.StartsWith(DeviceInformationFactoryNumberCode))
                                {
                                    partNumber = line.Substring(3);

                                    // The first factory-number value that differs from the default
                                    // part number ends the search with an invalid result carrying
                                    // that value. Values equal to the default are passed over.
                                    if (!string.Equals(partNumber, PartNumberDefaultValue))
                                    {
                                        return new DeviceInformationResult(false, PartNumberDefaultValue, partNumber);
                                    }
                                }
                            }
                            // Reached when no value differed from the default. The result is
                            // valid, and partNumber is the default if such a line was seen, or
                            // empty if none was.
                            return new DeviceInformationResult(true, PartNumberDefaultValue, partNumber);
                        });
            }

            public override void DownloadDatalog(DevicelogFile file, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings? settings)
            {
                // A null callback throws before either download starts.
                if (progressCallback == null)
                {
                    throw new ArgumentNullException(nameof(progressCallback));
                }

                // Converts the settings into the log specification handed to the device download
                // below.
                var logSpec = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);

                // The base download runs first with the same arguments, before the device's own
                // datalog is read.
                base.DownloadDatalog(file, progressCallback, token, settings);

                // The device created in the constructor is cast so that DownloadDataLog can be
                // called on it. Any other device type would throw InvalidCastException here.
                var device = (LeProtDevice)Device;
                
                var datalog = new MemoryStream();

                device.DownloadDataLog(datalog, progressCallback, token, logSpec, true);

                // An empty download adds nothing, so the file gains a sub-stream only when data
                // arrived.
                if (datalog.Length > 0)
                {
                    file.AddSubStream(datalog);
                }
            }

            /// <summary>
            /// Reports a valid device with empty part numbers without querying the device.
            /// </summary>
            public override DeviceInformationResult? CheckDeviceValid()
            {
                return new DeviceInformationResult(true, "", "");
            }

            /// <summary>
            /// Reports success without sending anything to the device.
            /// </summary>
            public override bool ResetAllAlarms()
            {
                return true;
            }
        }
    }
}
