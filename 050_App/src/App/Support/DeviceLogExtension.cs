/*
 * Supplies the device log definition and the search dialog used with it. The base class gets a
 * factory that opens the log stream, preferring a local file over the packaged resource. The
 * window extension members pair a dialog type with its view model type.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.CM_RC_02.DeviceLog;
using Ixnemex.Best.CM_RC_02.Properties;
using Ixnemex.CM_RC_02;
using Ixnemex.CM_RC_02.Devicelog;
using Ixnemex.Datalog;

namespace App.Support
{
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    [Export(typeof(IDeviceLogExtensionPoint))]
    internal class DeviceLogExtension : DevicelogBase, IWindowExtensionPoint
    {
        private const string LocalDeviceLogFileName = "DeviceLog.xml";

        private static Stream OpenDeviceLogStream(IExtensionManager extensionManager)
        {
            // A relative name resolves against the process's current working directory, so a
            // DeviceLog.xml placed there replaces the packaged definition.
            var localFile = new FileInfo(LocalDeviceLogFileName);
            if (localFile.Exists)
            {
                return localFile.OpenRead();
            }

            // Fallback: preloads the data-foundation resource at the firmware known-names location
            // and opens its device-log stream.
            return extensionManager.AsyncDataFoundationResourcePreloadFunc<DataFoundationResource>(Ixnemex.Best.CM_RC_02.Properties.Resources.FirmwareKnownNamesResourceLocation)().DeviceLogResourceStream();
        }

        /// <summary>
        /// The stream is opened by the lambda whenever the base invokes it, not here, so the
        /// local-file check runs on each invocation.
        /// </summary>
        [ImportingConstructor]
        public DeviceLogExtension(IExtensionManager extensionManager)
            : base(() => OpenDeviceLogStream(extensionManager))
        {
        }

        public string Name => "CMRC02DeviceLog";

        public Type? GetWindowType() => typeof(DatalogSearchCriteriaDialog);
        public Type? GetViewModelType() => typeof(DatalogRawSearchCriteriaDialogViewModel);
        
    }
}
