/*
 * Exports a MEF window extension whose metadata ties it to the window id VariPackDiscoverDialog
 * and to the VariPack extension Guid. It supplies the dialog's window type and view-model type.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Localization
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("WindowId", "VariPackDiscoverDialog")]
    [ExportMetadata("ExtensionGuid", VariPackConstants.ExtensionGuid)]
    class DiscoverDialogWindowExtension : IWindowExtensionPoint
    {
        private string _name;
        public DiscoverDialogWindowExtension()
        {
        }

        /// <summary>
        /// Plain stored value: nothing in this class assigns it, so it stays null until set from
        /// outside.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public System.Type GetWindowType()
        {
            // Both types are rebuilt from runtime type handles returned by lookup classes, not
            // named directly.
            return System.Type.GetTypeFromHandle(EthernetDiscoverDialogTypeLookup.GetTypeHandle());
        }

        public System.Type GetViewModelType()
        {
            return System.Type.GetTypeFromHandle(EthernetDiscoverViewModelTypeHandle.GetTypeHandle());
        }
    }
}
