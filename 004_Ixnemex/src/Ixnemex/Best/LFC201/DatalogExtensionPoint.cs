/*
 * Exports, through MEF, a device log extension that gives its base class a loader for an embedded
 * alarms list and a processor factory. It also supplies the search dialog window and view model
 * types to show.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Datalog;

namespace Ixnemex.Best.LFC201
{
    [Export(typeof(IDeviceLogExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
    internal class DatalogExtensionPoint : DeviceLogExtensionPointBase, IWindowExtensionPoint
    {
        /// <summary>
        /// GetAlarmsStream is passed as a method group, so the base class decides when, or whether,
        /// the resource is opened.
        /// </summary>
        public DatalogExtensionPoint()
            : base(GetAlarmsStream, new DeviceLogProcessorFactory())
        {
        }

        public string Name
        {
            get
            {
                return "LFC201 Device Log";
            }
        }

        /// <summary>
        /// Paired with GetWindowType: this gives the view model type for that window.
        /// </summary>
        public Type GetViewModelType()
        {
            return typeof(DatalogRawSearchCriteriaDialogViewModel);
        }

        public Type GetWindowType()
        {
            return typeof(DatalogSearchCriteriaDialog);
        }

        private static Stream GetAlarmsStream()
        {
            // Returns null if the resource name does not match an embedded resource in this
            // assembly.
            return typeof(DatalogExtensionPoint).Assembly.GetManifestResourceStream("BEST.LFC201.alarms.txt");
        }
    }
}
