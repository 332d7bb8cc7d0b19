/*
 * Connects this product to its device over the LeProt protocol. Two connection setups are offered,
 * a serial port and Bluetooth LE. For whichever transport config is chosen, an LeProtDeviceHelper
 * is built with the registers and the injected view service. The helper creates its communicator
 * and device in its constructor and accepts any device information while connecting.
 */
namespace LanvozoExtensions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Communication;
    using Ixnemex.Communication.LeProt;
    using Ixnemex.Datalog;
    using Register = Ixnemex.Core.Models.Register;

    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IDeviceHelperExtensionPoint))]
    internal class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
    {
        private readonly IViewService viewService;

        [ImportingConstructor]
        public DeviceHelperExtensionPoint(IViewService viewService)
        {
            // A direct caller passing null fails here rather than later inside a helper.
            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            this.viewService = viewService;
        }

        public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig,
            IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
        {
            // Only the transport config, registers and view service reach the helper. The project
            // guid, datalog and project context are not used.
            return new LeProtDeviceHelper(transportConfig, registers, viewService);
        }

        public CommunicationInfo[] GetCommunicationInfos()
        {
            // The serial entry uses 19200 baud, no parity, eight data bits and one stop bit, with
            // "LeProt" as its detect string. The Bluetooth entry has empty names and an empty
            // address, with LE scanning turned on.
            CommunicationInfo[] communicationInfos = new List<CommunicationInfo>
            {
                new CommunicationInfo("Communication", "Communication", CommunicationInfo.ProtocolType.LeProt,
                    new TransportConfigCom(BaudRateType.Baud19200, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One)
                    {
                        COMDetectString = "LeProt"
                    }
                ),
                new CommunicationInfo(string.Empty, string.Empty, CommunicationInfo.ProtocolType.LeProt,
                    new TransportConfigBt(string.Empty)
                    {
                        BLE = true,
                        BLEScanning = true
                    }
                )
            }.ToArray();

            return communicationInfos;
        }

        public string GetWindowId(ITransportConfig transportConfig)
        {
            // No window id is supplied for any transport config.
            return null;
        }

        internal class LeProtDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
        {
            private readonly IDictionary<string, Register> registers;
            private readonly IViewService viewService;

            public LeProtDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers,
                IViewService viewService) : base(transportConfig)
            {
                this.registers = registers ?? throw new ArgumentNullException(nameof(registers));
                this.viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));

                // The communicator must exist before the device, because the device is created
                // from it. The following cast requires the communicator to return an LeProtDevice;
                // otherwise the constructor throws InvalidCastException.
                Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
                Device = Communicator.CreateDevice(1);
                ((LeProtDevice)Device).AllowParameterDouplets = true;
            }

            public override void ConnectDevice(Action<int> progress = null)
            {
                // A null progress action becomes a default callback; otherwise each percent value
                // is forwarded. The info check always reports a valid device named "Product", so
                // device identity never blocks the connection here.
                Device.Connect(progress == null ? default(Ixnemex.Communication.Device.ProgressCallback) : percent => progress(percent), deviceInformation => new Ixnemex.Communication.Device.DeviceInformationResult(true, "Product", "Product", (Exception)null));
            }

            public override Ixnemex.Communication.Device.DeviceInformationResult CheckDeviceValid()
            {
                // Reports a valid device with empty texts without contacting it. ResetAllAlarms
                // below likewise returns success without sending anything.
                return new Ixnemex.Communication.Device.DeviceInformationResult(true, String.Empty, String.Empty, (Exception)null);
            }

            public override bool ResetAllAlarms()
            {
                return true;
            }
        }
    }
}
