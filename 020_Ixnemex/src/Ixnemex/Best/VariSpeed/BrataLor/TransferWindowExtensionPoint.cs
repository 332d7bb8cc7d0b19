/*
 * Exports a window extension under the shared extension GUID and a fixed window id. It supplies
 * the dialog type and its view model type, resolving each from a runtime type handle.
 */
using Ixnemex.Best.Common.Extension;
using System;
using System.ComponentModel.Composition;

namespace Ixnemex.Best.VariSpeed.BrataLor
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "D529B684-1CE0-49FF-A707-9D173C165C75")]
    [ExportMetadata("WindowId", "5F450197-A28B-4EFA-82DB-30E0CAAD1241")]
    public class TransferWindowExtensionPoint : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType()
        {
            return Type.GetTypeFromHandle(TransferDialogTypeAccessor.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(ReferencedTypeAccessor.GetTypeHandle());
        }
    }
}
