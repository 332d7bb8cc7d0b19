/*
 * Registers the firmware update window under window id LMC311FirmwareUpdate, the same id
 * LmcFirmwareUpdateExtension returns from WindowId. On each call it hands the host the window and
 * view-model types, rebuilt from the runtime type handles the two provider classes return.
 */
using System.ComponentModel.Composition;
using Ixnemex.Best.Common.Extension;

namespace BEST.LMC311.Internal
{
    [Export(typeof(IWindowExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    [ExportMetadata("WindowId", "LMC311FirmwareUpdate")]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType()
        {
            return Type.GetTypeFromHandle(FirmwareDialogTypeProvider.GetTypeHandle());
        }

        public Type GetViewModelType()
        {
            return Type.GetTypeFromHandle(ExtensionPointTypeProvider.GetTypeHandle());
        }
    }
}
