/*
 * Registers a window under the id "InvertekFirmwareUpdate", which is the id
 * FirmwareVersionExtension reports. It pairs the firmware update dialog type with its view model
 * type for whoever resolves that id.
 */
using System;
using System.ComponentModel.Composition;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.VariPack2.Dialogs;
using Ixnemex.Best.VariPack2.Firmware;


namespace Helpers
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "InvertekFirmwareUpdate")]
    [ExportMetadata("ExtensionGuid", "6917D802-BFE7-4814-8CF6-471430F4D74C")]

    class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        private string _name;
        /// <summary>
        /// Plain storage with no logic and no notification.
        /// </summary>
        public string Name { get => _name; set => _name = value; }

        public Type GetWindowType()
        {
            return typeof(FirmwareUpdateDialog);
        }
        public Type GetViewModelType()
        {
            return typeof(FirmwareUpdateDialogViewModel);
        }
    }
}
