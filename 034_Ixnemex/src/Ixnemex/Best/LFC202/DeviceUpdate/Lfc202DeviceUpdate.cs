/*
 * Sets up a firmware update for one device. The constructor passes the compressor details to
 * LfcDeviceUpdate, builds LFC202 update info and a DeviceUpdater over the inherited _comm, and
 * registers this object as the progress handler of the update info. It also hooks the firmware
 * data's GetExistingFirmwareVersionsFunc, so that data can later ask the updater which versions it
 * found.
 */
using System;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.LFC.DeviceUpdate;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.BinFile;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using System.Collections.Generic;
using Ixnemex.LFC202.DeviceUpdate;

namespace Ixnemex.Best.LFC202.DeviceUpdate
{
	public class Lfc202DeviceUpdate : LfcDeviceUpdate
	{
		private readonly string compressorVariantNo;

		public Lfc202DeviceUpdate(
			IDeviceManager deviceManager,
			LFCFirmwareData firmwareData,
			string compressorName,
			string compressorVariantNo,
			string compressorSerialNo,
			int? coldPlateValveType,
			IProgress<ProgressInfo> progressHandler,
			IDeviceUpdateUserInteraction userInteraction,
			string languageCode,
			string envelopeName,
			bool skipFirmwareUpdate)
			: base(deviceManager, compressorName, compressorVariantNo, compressorSerialNo, coldPlateValveType, userInteraction, languageCode, envelopeName, skipFirmwareUpdate)
		{
			this.compressorVariantNo = compressorVariantNo;

			// The as cast gives null when firmwareData is not an LFC202FirmwareData.
			var updateInfo = new LFC202DeviceUpdateInfo(firmwareData as LFC202FirmwareData, this._comm, languageCode);
			_updater = new DeviceUpdater(languageCode, progressHandler, updateInfo, userInteraction, new LFCProductBinFileHeaderFactory(), this._comm);
			updateInfo.ProgressHandler = this;

			firmwareData.GetExistingFirmwareVersionsFunc = this.GetExistingFirmwareVersions;
		}

		private string CompressorVariantNo
		{
			get => this.compressorVariantNo;
		}

		protected override string DefaultCompressorVariantNo => string.Empty;

		/// <summary>
		/// Reads the updater's dictionary each time it is called, not once at construction.
		/// </summary>
		private IDictionary<string, FirmwareVersion> GetExistingFirmwareVersions()
		{
			return _updater.ExistingFirmwareVersions;
		}
	}
}
