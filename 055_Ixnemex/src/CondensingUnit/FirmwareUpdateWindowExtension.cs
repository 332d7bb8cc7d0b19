/*
 * Exports a window extension keyed by the firmware update window ID. FirmwareUpdateExtension
 * returns that same ID as its WindowId, which links this FirmwareUpdateDialog to it.
 */
namespace CondensingUnit
{
    using System;
    using System.ComponentModel.Composition;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.Best.Zalmefen.LHV6.FirmwareUpdate;

    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    [ExportMetadata("WindowId", Constants.FirmwareUpdateWindowId)]
    [Export(typeof(IWindowExtensionPoint))]
    internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
    {
        public string Name { get; set; }

        public Type GetWindowType() =>
            typeof(FirmwareUpdateDialog);

        /// <summary>
        /// No view model type is supplied for this window.
        /// </summary>
        public Type? GetViewModelType() =>
            null;
    }
}
