/*
 * Provides MEF with the device helper and the serial connection settings for this product.
 * GetCommunicationInfos describes a single LeProt link over a COM port. GetDeviceHelper wraps a
 * transport config in the nested HeatPumpDeviceHelper, which opens a LeProt communicator, creates
 * its device and, on connect, scans the info it is handed for a P1V entry. The view service is
 * imported once and shared with every helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO.Ports;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Communication;
using static Ixnemex.Communication.Device;
using Ixnemex.Communication.LeProt;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;

namespace Shared;

[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IDeviceHelperExtensionPoint))]
internal class DeviceHelperExtension : IDeviceHelperExtensionPoint
{
    private readonly IViewService _viewService;

    [ImportingConstructor]
    public DeviceHelperExtension(IViewService viewService)
    {
        _viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
    }

    public IDeviceHelper GetDeviceHelper(Guid projectGuid, ITransportConfig transportConfig, IDictionary<string, Register> registers, IDatalog datalog, IProjectContext projectContext)
    {
        return new HeatPumpDeviceHelper(transportConfig, registers, _viewService);
    }

    public CommunicationInfo[] GetCommunicationInfos()
    {
        // There is only one entry: LeProt at 57600 baud, no parity, 8 data bits and one stop bit,
        // with COMDetectString passed through as given.
        return
        [
            new CommunicationInfo(
                string.Empty,
                string.Empty,
                CommunicationInfo.ProtocolType.LeProt,
                new TransportConfigCom(BaudRateType.Baud57600, Parity.None, 8, StopBits.One)
                {
                    COMDetectString = "@1LADR"
                })
        ];
    }

    public string GetWindowId(ITransportConfig transportConfig)
    {
        return null;
    }

    internal class HeatPumpDeviceHelper : Ixnemex.Best.Common.Device.DeviceHelper
    {
        private readonly IDictionary<string, Register> _registers;
        private readonly IViewService _viewService;

        private const string ModelSymbol = "HeatPump";

        public HeatPumpDeviceHelper(ITransportConfig transportConfig, IDictionary<string, Register> registers, IViewService viewService) : base(transportConfig)
        {
            _registers = registers ?? throw new ArgumentNullException(nameof(registers));
            _viewService = viewService ?? throw new ArgumentNullException(nameof(viewService));
            // The communicator is built from the same transport config the base receives, and
            // Device is created from it, so this order must hold.
            Communicator = (Communicator)LeProtBaseCommunicator.CreateCommunicator(transportConfig);
            Device = Communicator.CreateDevice(1);
        }

        public override void ConnectDevice(Action<int> progress = null)
        {
            // A null progress stays null instead of being wrapped, and CheckDeviceInfo is handed
            // to Connect as its device-info check.
            Device.Connect(progress == null ? null : percent => progress(percent), CheckDeviceInfo);
        }

        public override DeviceInformationResult CheckDeviceValid()
        {
            return new DeviceInformationResult(true, "", "");
        }

        /// <summary>
        /// Example: "X, P1VHeatPump2, Y" splits on ", " into three entries. "P1VHeatPump2" gives
        /// version "HeatPump2", which starts with the model symbol, so the result is valid. An
        /// empty info string gives an invalid result.
        /// </summary>
        private DeviceInformationResult CheckDeviceInfo(object arg)
        {
            if (string.IsNullOrEmpty(arg.ToString()))
            {
                return new DeviceInformationResult(false, ModelSymbol, "");
            }

            string info = arg.ToString();
            string[] arrInfo = info.Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries);

            string deviceVersion = "";

            // Each P1V entry overwrites deviceVersion. If none starts with the model symbol, the
            // last P1V suffix is reported, or an empty string if there is none, and the result is
            // still valid.
            foreach (string strInfo in arrInfo)
            {
                if (strInfo.StartsWith("P1V"))
                {
                    deviceVersion = strInfo.Substring(3);

                    if (deviceVersion.StartsWith(ModelSymbol))
                    {
                        return new DeviceInformationResult(true, ModelSymbol, deviceVersion);
                    }
                }
            }

            return new DeviceInformationResult(true, ModelSymbol, deviceVersion);
        }

        public override bool ResetAllAlarms()
        {
            return true;
        }
    }
}
