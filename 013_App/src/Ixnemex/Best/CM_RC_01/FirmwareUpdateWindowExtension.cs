/*
 * Registers the multi-version firmware update dialog and its view model as the window with id
 * CMRC01FirmwareUpdate, the id the firmware update extension reports.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;

namespace Ixnemex.Best.CM_RC_01;

[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
[ExportMetadata("WindowId", "CMRC01FirmwareUpdate")]
[Export(typeof(IWindowExtensionPoint))]
internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
{
    public string Name { get; set; }

    public Type GetWindowType() => typeof(MultiVersionFirmwareUpdateDialog);

    public Type GetViewModelType() => typeof(FirmwareUpdateViewModel);
}
