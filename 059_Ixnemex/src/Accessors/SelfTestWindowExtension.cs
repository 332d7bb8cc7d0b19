/*
 * Exports the self-test window through MEF under the shared ExtensionGuid and the WindowId
 * "SelfTest", and hands back the dialog and view-model types when asked.
 */
using Ixnemex.Best.Common.Extension;
using System;
using System.ComponentModel.Composition;

namespace Accessors
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "33CE7220-EDD6-4EB2-8FEE-52B5B7B0D619")]
    [ExportMetadata("WindowId", "SelfTest")]
    class SelfTestWindowExtension : IWindowExtensionPoint
    {
        public SelfTestWindowExtension()
        {
        }

        public string Name { get; set; }

        public Type GetWindowType()
        {
            // Each type is rebuilt from a runtime type handle returned by its provider class.
            return Type.GetTypeFromHandle(SelfTestDialogTypeProvider.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(SelfTestDialogViewModelTypeProvider.GetTypeHandle());
        }
    }
}
