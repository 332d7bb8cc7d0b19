namespace Support;

using System;
using System.ComponentModel.Composition;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Data;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.IO;

/// <summary>
/// The device helper extension point.
/// </summary>
[Export(typeof(IDeviceHelperExtensionPoint))]
[ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
internal class DeviceHelperExtensionPoint : IDeviceHelperExtensionPoint
{
    /// <summary>
    /// The _view service.
    /// </summary>
    private readonly IViewService _viewService;

    /// <summary>
    /// Initializes a new instance of the <see cref="DeviceHelperExtensionPoint"/> class.
    /// </summary>
    /// <param name="viewService">
    /// The view service.
    /// </param>
    [ImportingConstructor]
    public DeviceHelperExtensionPoint(IViewService viewService)
    {
        // Fails at composition time rather than later, when the nested helper would also reject a
        // null view service.
        if (viewService == null)
        {
            throw new ArgumentNullException(nameof(viewService));
        }

        this._viewService = viewService;
    }

    /// <summary>
    /// The get device helper.
    /// </summary>
    /// <param name="projectGuid">
    /// The project guid.
    /// </param>
    /// <param name="transportConfig">
    /// The transport config.
    /// </param>
    /// <param name="registers">
    /// The registers.
    /// </param>
    /// <param name="datalog">
    /// The datalog.
    /// </param>
    /// <param name="projectContext">
    /// The project context.
    /// </param>
    /// <returns>
    /// The <see cref="IDeviceHelper"/>.
    /// </returns>
    public IDeviceHelper GetDeviceHelper(
        Guid projectGuid,
        ITransportConfig transportConfig,
        IDictionary<string, Register> registers,
        IDatalog datalog,
        IProjectContext projectContext)
    {
        // Only the transport config, registers and view service reach the helper; the project
        // guid, datalog and project context are not used here.
        return new HeatPumpDeviceHelper(transportConfig, registers, this._viewService);
    }

    /// <summary>
    /// The get communication infos.
    /// </summary>
    /// <returns>
    /// The <see cref="CommunicationInfo"/>.
    /// </returns>
    public CommunicationInfo[] GetCommunicationInfos()
    {
        // Offers a single serial setting, 9600 baud, no parity, 8 data bits, one stop bit, with a
        // detect string the host can match during port scanning.
        CommunicationInfo[] item = new List<CommunicationInfo>
        {
            new CommunicationInfo(
                string.Empty,
                string.Empty,
                CommunicationInfo.ProtocolType.LeProt,
                new TransportConfigCom(BaudRateType.Baud9600, Parity.None, 8, StopBits.One)
                {
                    COMDetectString = "HE"
                })
        }.ToArray();
        return item;
    }

    /// <summary>
    /// The get window id.
    /// </summary>
    /// <param name="transportConfig">
    /// The transport config.
    /// </param>
    /// <returns>
    /// The window id.
    /// </returns>
    public string GetWindowId(ITransportConfig transportConfig)
    {
        // Returning null leaves the window choice to the host.
        return null;
    }

    /// <summary>
    /// The device helper.
    /// </summary>
    internal class HeatPumpDeviceHelper : DeviceHelper
    {
        /// <summary>
        /// The program the device must report in its "PRG=HE" field (see CheckDeviceInformation),
        /// the program named by the port detect string "HE".
        /// </summary>
        private const string InvalidDeviceError = "HE";

        /// <summary>
        /// The m_registers.
        /// </summary>
        private readonly IDictionary<string, Register> m_registers;

        /// <summary>
        /// The _view service.
        /// </summary>
        private readonly IViewService _viewService;

        /// <summary>
        /// The descriptor.
        /// </summary>
        private const string Descriptor = "HeatPump";

        /// <summary>
        /// Initializes a new instance of the <see cref="HeatPumpDeviceHelper"/> class.
        /// </summary>
        /// <param name="transportConfig">
        /// The transport config.
        /// </param>
        /// <param name="registers"></param>
        /// <param name="viewService"></param>
        public HeatPumpDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IViewService viewService)
            : base(transportConfig)
        {
            // Both are checked before the communicator is created, so a bad argument never opens a
            // transport.
            this.m_registers = registers ?? throw new ArgumentNullException(nameof(registers));
            this._viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));

            // The communicator depends on the transport type, so it is built from the given
            // config; the device is created at address 1 with no value infos.
            this.Communicator = LeProtBaseCommunicator.CreateCommunicator(transportConfig);
            this.Device = this.Communicator.CreateDevice(1, new ValueInfo[0]);
            
            // Lets the host offer datalog download for this device.
            this.CanDownloadDatalog = true;


        }

        /// <summary>
        /// The connect device.
        /// </summary>
        /// <param name="progress">
        /// The progress.
        /// </param>
        public override void ConnectDevice(Action<int> progress = null)
        {
            // The progress delegate is wrapped only when given, and the connect result is decided
            // by CheckDeviceInformation.
            this.Device.Connect(progress == null ? null : new ProgressCallback(value => progress(value)), this.CheckDeviceInformation);
        }

        /// <summary>
        /// The download datalog.
        /// </summary>
        /// <param name="file">
        /// The file.
        /// </param>
        /// <param name="progressCallback">
        /// The progress.
        /// </param>
        /// <param name="settings">
        /// The settings.
        /// </param>
        public override void DownloadDatalog(DevicelogFile file, ProgressCallback progressCallback, CancellationToken token, DownloadDatalogSettings settings)
        {
            // Checked before anything else, so a null callback never leaves a half-started
            // download.
            if (progressCallback == null)
            {
                throw new ArgumentNullException(nameof(progressCallback));
            }

            // Settings are converted before the base call, which receives the original settings
            // unchanged.
            var genericSettings = GenericDownloadSettings.DatalogDownloadSettingsToLogSpecConverter(settings);

            base.DownloadDatalog(file, progressCallback, token, settings);

            // The cast throws if the communicator ever created a device other than LeProtDevice.
            var device = (LeProtDevice)this.Device;
            var datalogStream = new MemoryStream();

            // Parallel download is turned off for this device.
            device.DownloadDataLog(datalogStream, progressCallback, token, genericSettings);

            // An empty stream is not added, so a log with no data leaves the file without a new
            // sub-stream.
            if (datalogStream.Length > 0)
            {
                file.AddSubStream(datalogStream);
            }
        }

        public override DeviceInformationResult CheckDeviceValid()
        {
            // Always reports the device as valid; the real type check happens during connect.
            return new DeviceInformationResult(true, string.Empty, string.Empty);
        }

        /// <summary>
        /// The on device connected.
        /// </summary>
        /// <param name="deviceInformation">
        /// The device information.
        /// </param>
        /// <returns>
        /// The <see cref="DeviceInformationResult"/>.
        /// </returns>
        private DeviceInformationResult CheckDeviceInformation(object deviceInformation)
        {
            // Non-string or empty information is rejected before any parsing.
            if (string.IsNullOrEmpty(deviceInformation as string))
            {
                return new DeviceInformationResult(false, InvalidDeviceError, string.Empty);
            }

            var deviceInfo = (string)deviceInformation;

            /* |01|FC|0000493|LMC320-C;REL=L1-02-06;LUA=DK/EN/NL/PL/CZ/DE/SE/NO;OPT=SMARTHOMEBUS;
             * PRG=HE;TEFRIGTYPE=R410A;TEFRIGOPT=SCROLL;MODEL=HP12-R1vf;CTRTYPE=HP-RSD01;|11|12|18| */

            var values = deviceInfo.Split(new string[] { "|", ";" }, StringSplitOptions.RemoveEmptyEntries);
            // Stays empty when no PRG= field is present, and that empty value is returned with the
            // success result.
            var device = string.Empty;
            foreach (var s in values)
            {
                if (!s.StartsWith("PRG="))
                {
                    continue;
                }

                // Substring(4) drops the "PRG=" prefix, so for "PRG=HE" device becomes "HE".
                device = s.Substring(4);
                // Returns at the first PRG= field whose value differs from InvalidDeviceError;
                // later fields are not examined.
                if (device != InvalidDeviceError)
                {
                    return new DeviceInformationResult(false, InvalidDeviceError, device);
                }
            }

            return new DeviceInformationResult(true, InvalidDeviceError, device);
        }
        
        public override bool ResetAllAlarms()
        {
            return true;
        }
    }
}
