/*
 * Registers the firmware update window under the window id that FirmwareUpdateExtension reports.
 * It pairs the shared SimpleFirmwareUpdateDialog with this product's
 * FirmwareUpdateDialogViewModel.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;

namespace App.Support
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [ExportMetadata("WindowId", "CMRC02FirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string? Name { get; set; }

        public Type? GetWindowType() => typeof(SimpleFirmwareUpdateDialog);

        public Type? GetViewModelType() => typeof(FirmwareUpdateDialogViewModel);
    }
}
