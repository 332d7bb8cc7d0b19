using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.UI.Dialogs;
using Ixnemex.Best.LFC202.DeviceLog;
using Ixnemex.Datalog;
using Ixnemex.LFC202.DeviceLog;
using System;
using System.ComponentModel.Composition;

namespace LFC202Support
{
	/// <summary>
	/// A extension point for managing accessing the event log.
	/// </summary>
	[Export(typeof(IDeviceLogExtensionPoint))]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	internal class DeviceLogWindowExtension : DeviceLogBase, IWindowExtensionPoint
	{
		/// <summary>
		/// The log description is the one of the product's data foundation.
		/// </summary>
		[ImportingConstructor]
		public DeviceLogWindowExtension(IExtensionManager extensionManager)
			: base(() => ((Ixnemex.LFC202.DataFoundationResource)System.Threading.Tasks.Task.Run(async () => await extensionManager.GetDataFoundationExtensionPoint(LfcConstants.ExtensionGuid).GetDataFoundationResourceAsync().ConfigureAwait(false)).Result).DeviceLogResourceStream())
		{
		}

		/// <summary>
		/// The display name comes from localized resources, so it follows the UI culture.
		/// </summary>
		public string Name => Ixnemex.LFC202.Properties.Resources.DeviceLog;

		/// <summary>
		/// The raw viewmodel is chosen here so this device's log dialog gets the alarm and
		/// user-level gating for raw search.
		/// </summary>
		public Type GetViewModelType()
			=> typeof(DatalogRawSearchCriteriaDialogViewModel);

		public Type GetWindowType()
			=> typeof(DatalogSearchCriteriaDialog);
	}
}
