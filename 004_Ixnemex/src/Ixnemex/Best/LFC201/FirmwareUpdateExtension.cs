/*
 * Exported as the LFC201 firmware update extension point, it gives the window id that
 * FirmwareUpdateWindowExtension is registered under and reads the device's software version for
 * display.
 */
using Ixnemex.Best.Common.Extension;
using System.ComponentModel.Composition;
using System.Collections.Concurrent;

namespace Ixnemex.Best.LFC201
{
	[Export(typeof(IFirmwareUpdateExtensionPoint)), ExportMetadata("ExtensionGuid", "7EF5415E-9739-4BB0-8EBE-C6C5E63AD9B5")]
	internal class FirmwareUpdateExtension : FirmwareUpdateExtensionPointBase
	{
		public override string WindowId
		{
			get
			{
				return "LFC201FirmwareUpdate";
			}
		}

		/// <summary>
		/// The LFC201 software version ("VerInfoSW.SW_Version"), or the "unknown" text when it cannot be read.
		/// </summary>
		public override string ReadFirmwareVersionNumber(Ixnemex.Best.Common.Device.IDeviceManager deviceManager)
		{
			var values = deviceManager.ReadValues(new[] { "VerInfoSW.SW_Version" }, true);
			// A reading counts only if it is a double that is not NaN; it is formatted with the
			// invariant culture, so 1.5 becomes "1.5" on any locale.
			return values.TryGetValue("VerInfoSW.SW_Version", out object version) && version is double number && !double.IsNaN(number)
				? System.Convert.ToString(number, System.Globalization.CultureInfo.InvariantCulture)
				: Ixnemex.Best.Common.Properties.Resources.FirmwareVersionUnknown;
		}
	}
}
