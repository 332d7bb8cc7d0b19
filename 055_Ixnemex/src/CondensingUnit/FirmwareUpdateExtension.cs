namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Zalmefen.LHV6;

    /// <summary>
    /// Exported under the shared extension GUID so the host can pair this firmware-update entry
    /// with the other extensions of this controller family.
    /// </summary>
    [Export(typeof(IFirmwareUpdateExtensionPoint))]
    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
    {
        /// <summary>
        /// A null context or a disconnected project disables firmware update.
        /// </summary>
        public override bool CanExecute(IProjectContext? projectContext) =>
            projectContext is not null && projectContext.IsConnected;

        public override string WindowId =>
            Constants.FirmwareUpdateWindowId;
    }
}
