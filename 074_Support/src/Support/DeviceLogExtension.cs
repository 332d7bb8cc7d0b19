/*
 * Registers the LMC320 device log with the host. The base class receives the project's context
 * registry and a function that, when invoked, preloads this extension's data foundation resource
 * and opens its device-log stream. Through the window extension contract it names the
 * search-criteria dialog and view model the host uses to query the log.
 */
namespace Support;

using Ixnemex.Best.Common.Extension;
// using Ixnemex.LMC320.Common; (namespace declared nowhere in the suite)
using System;
using System.ComponentModel.Composition;

[Export(typeof(Ixnemex.Datalog.IDeviceLogExtensionPoint))]
[ExportMetadata("ExtensionGuid", "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
internal class DeviceLogExtension : Ixnemex.LMC320DALROTIX.DeviceLog.DeviceLogBase, IWindowExtensionPoint
{
    [ImportingConstructor]
    public DeviceLogExtension(Ixnemex.Best.Common.Models.IProjectContextProvider projectContextProvider, IExtensionManager extensionManager)
        : base(projectContextProvider.ProjectContext.ContextRegistry,
            () => IExtensionManagerExtensions.AsyncDataFoundationResourcePreloadFunc<Ixnemex.LMC320.DataFoundationResource>(extensionManager, ExtensionConstants.Resource).Invoke().DeviceLogResourceStream())
    {
    }

    public string Name => "LMC320";

    public Type GetViewModelType() => typeof(Ixnemex.Best.Common.UI.ViewModels.Dialogs.DatalogSearchCriteriaDialogViewModel);

    public Type GetWindowType() => typeof(Ixnemex.Best.Common.UI.Dialogs.DatalogSearchCriteriaDialog);
}
