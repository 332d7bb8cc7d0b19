/*
 * Configures XModem firmware updates for the device. The base class is told to use the legacy
 * XModem speed and to wait for the COM port. File reception is started through value 1 on the
 * firmware-update switch register, and the firmware version is read from the general-status
 * register.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Common.Collections;
using Ixnemex.Core.Models;

namespace BEST.LMC311.Internal
{
    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    internal class LmcFirmwareUpdateExtension : FirmwareUpdateXModemExtensionPointBase
    {
        [ImportingConstructor]
        public LmcFirmwareUpdateExtension(IExtensionManager extensionManager)
        {
            LegacyXModemSpeed = true;
            WaitForComPort = true;
        }

        public override string WindowId => "LMC311FirmwareUpdate";

        public override string XmodemFileReceiveCommandRegisterName => "ei_CL_FWUpdate_Switch";

        public override double XmodemFileReceiveCommandValue => 1;

        public override string? ReadFirmwareVersionNumber(IDeviceManager deviceManager)
        {
            // A value that is not a string gives null.
            return deviceManager.ReadValues(new[] { "ei_FR_GeneralStatus" }, true).GetValue("ei_FR_GeneralStatus")
                as string;
        }
    }
}
