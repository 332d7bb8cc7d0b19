using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Runtime.CompilerServices;

using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.SE_i1.DeviceLog;
using Ixnemex.Core.Models;
using Ixnemex.Datalog;
using Ixnemex.Documentation;
using Ixnemex.SE_i1;
using Ixnemex.SE_i1.Devicelog;
using DeviceLogBase = Ixnemex.Best.SE_i1.DeviceLog.DeviceLogBase;

namespace Ixnemex.Best.SE_i1.DeviceLog
{
    /// <summary>
    /// The datalog extension for the BEST software.
    /// </summary>
    [ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(IDeviceLogExtensionPoint))]
    internal class DeviceLogExtensionPoint : DeviceLogBase, IWindowExtensionPoint
    {
        /// <inheritdoc />
        public string Name => ExtensionHelper.DatalogExtensionName;

        /// <inheritdoc />
        public Type GetViewModelType() => typeof(DatalogRawSearchCriteriaDialogViewModel);

        /// <inheritdoc />
        public Type GetWindowType() => typeof(DatalogSearchCriteriaDialog);

        /// <inheritdoc />
        public override Stream? DeviceLogResourceStream(IExtensionManager extensionManager) =>
            extensionManager.AsyncDataFoundationResourcePreloadFunc<DataFoundationResource>(ExtensionHelper.ExtensionGuid)().DeviceLogResourceStream();
    }
}
