/*
 * Exposes a MEF window extension for the "DevicePasswordChange" window id, so the host can look up
 * the dialog type and its view model type. It uses the same ExtensionGuid as the parameter view
 * and version exports.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Zalmefen.LHV5E7E;

namespace Ixnemex.Best.Zalmefen
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "DevicePasswordChange")]
    class DevicePasswordChangeWindowExtension : IWindowExtensionPoint
    {
        private string _name;

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        /// <summary>
        /// Only hands back the type; creating the dialog and binding it to the view model is left
        /// to the caller.
        /// </summary>
        public Type GetWindowType()
        {
            return typeof(DevicePasswordChangeDialog);
        }

        public Type GetViewModelType()
        {
            return typeof(DevicePasswordChangeViewModel);
        }
    }
}
