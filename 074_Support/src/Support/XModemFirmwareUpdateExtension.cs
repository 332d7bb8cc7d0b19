/*
 * Configures XModem firmware updates for this device. The update uses the LMC320FirmwareUpdate
 * window, and the base class writes 1 to the OpenLoader register as its file-receive command. The
 * installed version is read back from the Application register.
 */
namespace Support;

using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Common.Collections;
// using Ixnemex.LMC320.Common; (namespace declared nowhere in the suite)
using System.ComponentModel.Composition;

[Export(typeof(IFirmwareUpdateExtensionPoint)), ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
internal class XModemFirmwareUpdateExtension : FirmwareUpdateXModemExtensionPointBase
{
    [ImportingConstructor]
    public XModemFirmwareUpdateExtension(IExtensionManager extensionManager)
    {
        this.LegacyXModemSpeed = true;
        this.WaitForComPort = true;
    }
    public override string WindowId => "LMC320FirmwareUpdate";
    public override string XmodemFileReceiveCommandRegisterName => "OpenLoader";
    public override double XmodemFileReceiveCommandValue => 1;

    public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
    {
        // The as cast yields null when the value read for Application is not a string.
        return deviceManager.ReadValues(["Application"], true).GetValue("Application") as string;
    }
}
