/*
 * Plugs LFC202 into the shared LFC firmware update flow through MEF. CreateDeviceUpdateObject
 * looks up the firmware info extension for the project's GUID and builds an Lfc202DeviceUpdate
 * from its lazily loaded firmware data. ReadFirmwareVersionNumber turns values read from the
 * device into one joined, labelled version text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using LFC202Support;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.LFC.DeviceUpdate;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace Ixnemex.Best.LFC202.DeviceUpdate
{
	[Export(typeof(IFirmwareUpdateExtensionPoint))]
	[ExportMetadata("ExtensionGuid", LfcConstants.ExtensionGuid)]
	public class Lfc202FirmwareUpdateExtensionPoint : LfcFirmwareUpdateExtensionPoint
	{
		protected override LfcDeviceUpdate CreateDeviceUpdateObject(
			IExtensionManager extensionManager,
			IProjectContext projectContext,
			string compressorName,
			string compressorSerialNo,
			string compressorVariantNo,
			int? coldPlateValveType,
			IProgress<ProgressInfo> progressHandler,
			IDeviceUpdateUserInteraction userInteraction,
			string languageCode,
			string envelopeName,
			bool skipFirmwareUpdate)
		{
			var firmwareInfo = extensionManager.GetFirmwareInfoExtensionPoint(projectContext.ExtensionGuid) as LfcFirmwareInfoExtensionPoint;
			// Reading Value here forces the lazy firmware data to load. The constructor takes the
			// variant number before the serial number, which is the reverse of this method's
			// parameter order.
			return new Lfc202DeviceUpdate(projectContext.DeviceManager, firmwareInfo.LFCFirmwareData.Value, compressorName, compressorVariantNo, compressorSerialNo, coldPlateValveType, progressHandler, userInteraction, languageCode, envelopeName, skipFirmwareUpdate);
		}

		public override string ReadFirmwareVersionNumber(IDeviceManager deviceManager)
		{
			var versionLines = new List<string>();
			var values = deviceManager.ReadValues(new[] { StringTable.ReadString(2885) }, true);

			// Keeps only non-null double values other than zero, so entries that are zero or of
			// another type add no line; when none remain, string.Join returns an empty string.
			foreach (var pair in values.Where(entry => entry.Value != null).Where(entry => entry.Value is double version && version != 0d))
			{
				var label = pair.Key == StringTable.ReadString(2885) ? StringTable.ReadString(2926) : StringTable.ReadString(2931);
				versionLines.Add(label + StringTable.ReadString(2934) + LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(pair.Value, ObjectHolder.Value));
			}

			return string.Join(StringTable.ReadString(2937), versionLines);
		}
	}
}
