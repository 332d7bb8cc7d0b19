/*
 * Exports a device log extension that is also a window extension for the datalog search criteria
 * dialog. Its base receives a delegate that preloads the product's data foundation resource
 * through the extension manager and opens its device log stream, along with the project's context
 * registry.
 */
namespace CondensingUnit
{
    using System.ComponentModel.Composition;
    using Ixnemex.Datalog;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.UI.Dialogs;
    using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
    using Ixnemex.Best.Zalmefen.LHV6;
    using Ixnemex.ZALMEFEN.LHV6.DeviceLog;
    using System;

    [ExportMetadata(nameof(Constants.ExtensionGuid), Constants.ExtensionGuid)]
    [Export(typeof(IDeviceLogExtensionPoint))]
    internal class DeviceLogExtension : DeviceLogBase, IWindowExtensionPoint
    {
        [ImportingConstructor]
        public DeviceLogExtension(IExtensionManager extensionManager, Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider)
            : base(() => IExtensionManagerExtensions.AsyncDataFoundationResourcePreloadFunc<Ixnemex.ZALMEFEN.LHV6.DataFoundationResource>(extensionManager, Constants.ExtensionGuid).Invoke().DeviceLogResourceStream(),
                projectContextProvider.ProjectContext.ContextRegistry)
        {
        }

        public string? Name => nameof(DatalogSearchCriteriaDialog);

        public Type? GetViewModelType() =>
            typeof(DatalogSearchCriteriaDialogViewModel);

        public Type? GetWindowType() =>
            typeof(DatalogSearchCriteriaDialog);
    }
}
