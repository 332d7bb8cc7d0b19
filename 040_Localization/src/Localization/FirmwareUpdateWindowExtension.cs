/*
 * Registers, under window id "VariPackFirmwareUpdate", the shared SimpleFirmwareUpdateDialog view
 * paired with VariPackFirmwareUpdateDialogViewModel, so the host can build the dialog and its view
 * model from these two types.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.VariPack.Firmware;

namespace Localization
{
  [ExportMetadata("WindowId", "VariPackFirmwareUpdate")]
  [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
  [Export(typeof(IWindowExtensionPoint))]
  internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
  {
    public string Name { get; set; }

    public System.Type GetWindowType()
    {
      return typeof(SimpleFirmwareUpdateDialog);
    }

    public System.Type GetViewModelType()
    {
      return typeof(VariPackFirmwareUpdateDialogViewModel);
    }
  }
}
