/*
 * Exposes the CM-RC-01 device log as both a device log and a window extension, pairing the common
 * search dialog with the raw-capable view model.
 */
namespace Ixnemex.Best.CM_RC_01;

using System;
using System.ComponentModel.Composition;
using Ixnemex.Best.CM_RC_01.DeviceLog;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.CM_RC_01;
using Ixnemex.CM_RC_01.Devicelog;
using Ixnemex.Datalog;

[Export(typeof(IDeviceLogExtensionPoint))]
[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
internal class DeviceLogExtension : DevicelogBase, IWindowExtensionPoint
{
    /// <summary>
    /// Each call of the stream provider fetches and invokes the preload function, then opens the
    /// device log stream from its result.
    /// </summary>
    [ImportingConstructor]
    public DeviceLogExtension(IExtensionManager extensionManager)
        : base(() => IExtensionManagerExtensions.AsyncDataFoundationResourcePreloadFunc<DataFoundationResource>(extensionManager, "74B3A48E-6145-4AD4-87F4-E6321A5076BB").Invoke().DeviceLogResourceStream())
    {
    }

    public string Name => "CMRC01DataLog";

    public Type GetViewModelType() => typeof(DatalogRawSearchCriteriaDialogViewModel);

    public Type GetWindowType() => typeof(DatalogSearchCriteriaDialog);
}
