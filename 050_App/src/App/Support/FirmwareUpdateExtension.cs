/*
 * Adapts the shared firmware update flow to this product by overriding the base settings. These
 * are the dialog window id, the register and value that trigger the reboot, the target file index,
 * and the register that holds the firmware id.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Collections;
using Ixnemex.Communication.LeProt;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(IFirmwareUpdateExtensionPoint))]

    internal class FirmwareUpdateExtension : FirmwareUpdateIcp02ExtensionPoint
    {
        [ImportingConstructor]
        public FirmwareUpdateExtension(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider) :
            base(extensionManager, projectContextProvider)
        {
        }

        /// <summary>
        /// Same string as the WindowId metadata exported by FirmwareUpdateWindowExtension.
        /// </summary>
        public override string? WindowId => "CMRC02FirmwareUpdate";

        public override string? LeProtRebootCommandRegisterName => LeProtRegisterName.BootModeEnable;

        public override double LeProtRebootCommandValue => 1;

        public override string? LeProtTargetFileName => LeProtTargetFileIndex.AppLePack;

        protected override string? RegisterFirmware => LeProtRegisterName.EHSTargetFirmwareID;

        /// <summary>
        /// Reads the firmware id register from the device; a value that is not a string becomes
        /// null through the as cast.
        /// </summary>
        public override string? ReadFirmwareVersionNumber(IDeviceManager deviceManager) => deviceManager
            .ReadValues(new[] { LeProtRegisterName.EHSTargetFirmwareID }, true
        ).GetValue(LeProtRegisterName.EHSTargetFirmwareID) as string;

    }
}
