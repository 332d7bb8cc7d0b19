/*
 * Registers a window extension under the same extension GUID with the window id
 * LanvozoFirmwareUpdate. It pairs the shared SimpleFirmwareUpdateDialog view with this library's
 * FirmwareUpdateDialogViewModel, so the host can create both for that id.
 */
using System;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using System.ComponentModel.Composition;

namespace LanvozoExtensions
{
    #region FirmwareUpdateWindowExtension
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "LanvozoFirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType()
        {
            return typeof(SimpleFirmwareUpdateDialog);
        }

        public Type GetViewModelType()
        {
            return typeof(FirmwareUpdateDialogViewModel);
        }
    }
    #endregion
}
