using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;
using System.Collections.Concurrent;

namespace App.Firmware
{
	[Export(typeof(IFirmwareUpdateExtensionPoint)), ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
	internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
	{
		/// <summary>
		/// This must equal the WindowId metadata on FirmwareUpdateWindowExtension.
		/// </summary>
		public override string WindowId
		{
			get
			{
				return "LFC201FirmwareUpdate";
			}
		}
	}
}
