/*
 * Registers the XModem firmware update extension under the shared extension GUID and binds it to
 * the LanvozoFirmwareUpdate window. The transfer itself is driven by
 * FirmwareUpdateXModemExtensionPointBase. This subclass turns on legacy XModem speed, turns off
 * waiting for the COM port, and refuses updates over Bluetooth. It names register LpMemUpCmd with
 * value 1 as the command that starts reception on the device, and offers the update only for a
 * connected project.
 */
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Common.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Threading;

namespace LanvozoExtensions
{
    #region XModemFirmwareUpdateExtension

    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    class XModemFirmwareUpdateExtension : FirmwareUpdateXModemExtensionPointBase
    {
        [ImportingConstructor]
        public XModemFirmwareUpdateExtension(IExtensionManager extensionManager)
        {
            LegacyXModemSpeed = true;
            WaitForComPort = false;
        }

        public override bool CanExecute(IProjectContext projectContext)
        {
            if (projectContext == null)
                return false;

            // only allowed when connected
            return projectContext.IsConnected;
        }

        public override bool RefuseFirmwareUpdateWhenBtConnection { get => true; }

        public override string WindowId => "LanvozoFirmwareUpdate";

        public override string XmodemFileReceiveCommandRegisterName => "LpMemUpCmd";

        public override double XmodemFileReceiveCommandValue => 1;

        /// <summary>
        /// Reads FirmwareNrToRead first, then writes the string 96 to ResetWarningMode and pauses
        /// 500 ms. It returns the earlier reading cast with as, so the result is null if that value
        /// is not a string.
        /// </summary>
        public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
        {
            Dictionary<string, object> changing = new Dictionary<string, object>();
            IDeviceManager deviceManager2 = deviceManager;
            string[] obj = new string[1] { "FirmwareNrToRead" };
            var read = deviceManager2.ReadValues(obj, true);
            changing.Add("ResetWarningMode", "96");
            var writing = deviceManager.WriteValues(changing, false);
            Thread.Sleep(500);
            return read.GetValue("FirmwareNrToRead") as string;
        }
    }
    #endregion
}
