/*
 * Registers the window and view model types for the LFC201 firmware update; Name just keeps
 * whatever value is assigned.
 */
using System.ComponentModel.Composition;
using System;
using Ixnemex.Best.Common.Extension;


namespace Ixnemex.Best.LFC201
{
	/// <summary>
	/// The WindowId here equals the one FirmwareUpdateExtension returns, and both classes carry the
	/// same ExtensionGuid.
	/// </summary>
	[Export(typeof(IWindowExtensionPoint)), ExportMetadata("WindowId", "LFC201FirmwareUpdate"), ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
	internal class FirmwareUpdateWindowExtension : IWindowExtensionPoint
	{
		public string Name
		{
			get
			{
				return this.sName;
			}
			set
			{
				this.sName = value;
			}
		}

		public Type GetWindowType()
		{
			return typeof(Ixnemex.Best.Common.UI.Dialogs.SimpleFirmwareUpdateDialog); // this version's firmware update window (042)
		}

		public Type GetViewModelType()
		{
			return typeof(FirmwareUpdateViewModel);
		}

		private string sName;
	}
}
