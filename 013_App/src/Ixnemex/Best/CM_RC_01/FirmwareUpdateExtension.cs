/*
 * Configures the common ICP firmware update for the CM-RC-01: which window opens, which register
 * and value start the XMODEM file receive, and which register holds the firmware version.
 */
using System.ComponentModel.Composition;
using System.Net.Sockets;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Common.Collections;
using Ixnemex.DataFoundation;
// using Ixnemex.LePack.Extension; (namespace declared nowhere in the suite)
// using Ixnemex.LePack.Utility; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.CM_RC_01;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[Export(typeof(IFirmwareUpdateExtensionPoint))]
internal class FirmwareUpdateExtension : FirmwareUpdateIcpExtensionPoint
{
    [ImportingConstructor]
    public FirmwareUpdateExtension(IExtensionManager extensionManager, IProjectContextProvider projectContextProvider)
        : base(extensionManager, projectContextProvider)
    {
    }

    /// <summary>
    /// Same string as the WindowId metadata on FirmwareUpdateWindowExtension.
    /// </summary>
    public override string WindowId => "CMRC01FirmwareUpdate";

    public override string XmodemFileReceiveCommandRegisterName => "BEST_mode";

    public override double XmodemFileReceiveCommandValue => 2;

    protected override string RegisterFirmware => "SW_version";

    public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
    {
        var values = deviceManager.ReadValues(new[] { this.RegisterFirmware }, true);
        // Yields null when the value read for SW_version is not a string, since the as-cast does
        // not convert.
        return DicitionaryEx.GetValue<string, object>(values, this.RegisterFirmware) as string;
    }
}
