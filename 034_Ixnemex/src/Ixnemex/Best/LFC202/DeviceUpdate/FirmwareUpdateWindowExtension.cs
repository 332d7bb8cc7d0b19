using System;
using System.ComponentModel.Composition;
using LFC202Support;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.LFC.View;
using Ixnemex.Best.LFC202.ViewModel;

namespace Ixnemex.Best.LFC202.DeviceUpdate
{
	/// <summary>
	/// Extension point that implements <see cref="IWindowExtensionPoint"/> for displaying 
	/// the firmware update dialog as a content section within the WPF main application window.
	/// This class serves as metadata and references the actual window and viewmodel.
	/// </summary>
	[Export(typeof(IWindowExtensionPoint))]
	[ExportMetadata("WindowId", "FirmwareUpdateDialog")]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	public class FirmwareUpdateWindowExtension : IWindowExtensionPoint
	{
		/// <summary>
		/// Name of this window.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Returns the LfcDeviceUpdateDialog which is the main window containing the 
		/// firmware update form as a content section.
		/// </summary>
		/// <returns>The type of the LfcDeviceUpdateDialog.</returns>
		public Type GetWindowType()
		{
			// The dialog type is shared with other devices; only the viewmodel returned below is
			// specific to this plug-in. The host pairs this window type with that viewmodel when
			// it opens the dialog registered under the WindowId "FirmwareUpdateDialog".
			return typeof(LfcDeviceUpdateDialog);
		}

		/// <summary>
		/// The viewmodel supporting the LfcDeviceUpdateDialog window.
		/// </summary>
		/// <returns>The type of the Lfc202DeviceUpdateDialogViewModel.</returns>
		public Type GetViewModelType()
		{
			// Must be a type the host can build for LfcDeviceUpdateDialog; returning a different
			// viewmodel changes the update behaviour without touching the window.
			return typeof(Lfc202DeviceUpdateDialogViewModel);
		}
	}
}
