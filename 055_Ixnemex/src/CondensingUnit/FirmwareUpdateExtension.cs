namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.Common.Collections;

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

        /// <summary>
        /// The controller reports its firmware version in the application version parameter; null
        /// when the read returns no string for it.
        /// </summary>
        public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager) =>
            deviceManager.ReadValues(new[] { Constants.APP_VERSION_PARAM_NAME }, true).GetValue<string, object>(Constants.APP_VERSION_PARAM_NAME) as string;
    }
}
