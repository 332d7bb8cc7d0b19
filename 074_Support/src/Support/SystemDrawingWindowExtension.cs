/*
 * Exports through MEF an IWindowExtensionPoint with the same ExtensionGuid as the overview
 * extension point plus a window id. It resolves its window and view-model types from runtime type
 * handles and keeps a settable name.
 */
using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace Support
{
    [Export(typeof (IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
    [ExportMetadata("WindowId", "LMC320SystemDrawing")]
    internal class SystemDrawingWindowExtension : IWindowExtensionPoint
    {
        private string name;

        public string Name
        {
            get => name;
            set => name = value;
        }

        public Type GetWindowType() => Type.GetTypeFromHandle(LMC320SysdwgTypeHandle.GetTypeHandle());

        public Type GetViewModelType() => Type.GetTypeFromHandle(ProductTypeHandle.GetTypeHandle());
    }
}
