/*
 * Tells the host which dialog and view model types to open for the LMC320FirmwareUpdate window,
 * the same id that XModemFirmwareUpdateExtension reports. Name is a plain settable property with
 * no default.
 */
namespace Support;

using Ixnemex.Best.Common.Extension;
using System;
using System.ComponentModel.Composition;

[Export(typeof(IWindowExtensionPoint))]
[ExportMetadata("WindowId", "LMC320FirmwareUpdate")]
[ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
{
    public FirmwareUpdateWindowExtension()
    {
    }

    private string _name;
    public string Name { get => _name; set => _name = value; }

    public Type GetWindowType()
    {
        return typeof(Ixnemex.Best.Common.UI.Dialogs.SimpleFirmwareUpdateDialog);
    }

    public Type GetViewModelType()
    {
        return typeof(Ixnemex.Best.Common.UI.ViewModels.Dialogs.SimpleFirmwareUpdateDialogViewModel);
    }
}
