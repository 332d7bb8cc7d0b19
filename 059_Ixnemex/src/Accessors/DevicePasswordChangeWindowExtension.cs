/*
 * Registers the device password change dialog as the window extension for the WindowId
 * "DevicePasswordChange", giving the host the window and view model types for that id. Name only
 * stores whatever value is assigned.
 */
namespace Accessors
{
    using Ixnemex.Best.Common.Extension;
    using System;
    using System.ComponentModel.Composition;
    using DevicePasswordChangeWindow = Ixnemex.Best.Common.UI.Dialogs.DevicePasswordChangeDialog;
    using DevicePasswordChangeViewModel = Ixnemex.Best.Common.UI.ViewModels.Dialogs.DevicePasswordChangeDialogViewModel;

    [Export(typeof(IWindowExtensionPoint)), ExportMetadata("WindowId", "DevicePasswordChange"), ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    internal class DevicePasswordChangeWindowExtension : IWindowExtensionPoint
    {
        private string name;

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// The dialog type comes from a using alias, so both returned types are fixed at compile
        /// time.
        /// </summary>
        public Type GetWindowType()
        {
            return typeof(DevicePasswordChangeWindow);
        }

        public Type GetViewModelType()
        {
            return typeof(DevicePasswordChangeViewModel);
        }
    }
}
