/*
 * Specializes the LFC device update flow for a device with a main control module and two extension
 * modules, ModuleXb and ModuleXb2, using register values read over the communication device and
 * version lists from the firmware data. DetermineExistingFirmwareVersions fills
 * ExistingFirmwareVersions from the collected registers. DetermineNewFirmwareVersions then picks
 * the main-module version first, because every extension-module version and file lookup keys on
 * that new main version, and it empties NewFirmwareVersions if any step fails.
 * ProductFileDefinitions, the install checks and GetFirmwareFilePathIfNeeded all read those two
 * dictionaries, so they depend on that order. Alarm registers can block the update, and datalog
 * handling, module reboots and refrigerant mapping depend on the chosen main version.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;

namespace Ixnemex.LFC100.DeviceUpdate
{
	public partial class LFC100DeviceUpdateInfo : LFCDeviceUpdateInfo
	{
		//################################################################################
		// FIELDS

		private LFCProductFileDefinitions _productFileDefinitions = null;

		/// <summary>
		/// Handed to the base class through InfoCollectRegisters; the version registers named here
		/// are the ones DetermineExistingFirmwareVersions later reads back by name.
		/// </summary>
		readonly string[] registersToCollect =
		{
			"info_cb2_prog_m0", "info_cb2_prog_m1", "info_cb2_mpu_prog",
			"info_xb2_prog_mrm",
			"info_cb2_board_generation",
			"info_cb2_label_number_0_2",
			"info_cb2_label_number_2_2",
			"info_cb2_serial_number_a",
			"info_cb2_serial_number_b",
			"system_overview_motor_setting",
			"system_overview_valvetype",
			"system_overview_my_agent_envelope",
			"system_overview_future_1", "system_overview_future_2",
			"system_overview_future_3", "system_overview_future_4",
			"system_overview_future_5", "system_overview_future_6",
			"system_overview_future_7", "system_overview_future_8",
			"system_overview_future_9", "system_overview_future_10",
		};


		//################################################################################
		// CONSTRUCTORS

		public LFC100DeviceUpdateInfo(LFC100FirmwareData lfcFirmwareData,
			ICommDevice communicationDevice, string languageCode)
			: base(lfcFirmwareData, communicationDevice, languageCode)
		{ }


		//################################################################################
		// PROPERTIES

		public override LFCProductFileDefinitions ProductFileDefinitions
		{
			get
			{
				// Built lazily and then cached. While NewFirmwareVersions holds no entry for
				// MainModuleName, the getter returns null and tries again on the next call, so
				// reading it before a new main version is chosen yields null.
				if (_productFileDefinitions == null)
				{
					FirmwareVersion newMainModuleFirmwareVersion;
					if (NewFirmwareVersions.TryGetValue(MainModuleName,
						out newMainModuleFirmwareVersion))
					{
						// The data definitions file is chosen by the new main version's major and
						// minor only. A missing file throws FileNotFoundException instead of
						// caching null.
						string dataFile = FirmwareData.GetLFCDataDefinitionsXmlFilePath(
							newMainModuleFirmwareVersion.Major, newMainModuleFirmwareVersion.Minor);
						if (dataFile == null)
							throw new System.IO.FileNotFoundException(string.Format(Properties.Resources.NoCbDataDefinitionFileForFwVerFormatStr,
								newMainModuleFirmwareVersion.Major, newMainModuleFirmwareVersion.Minor));
						// The compressor serial number and cold plate valve type are captured at
						// first access, so later changes to them are not reflected in the cached
						// object.
						_productFileDefinitions = new LFC100ProductFileDefinitions(
							FirmwareData, NewCompressorSerialNumber, NewColdPlateValveType, dataFile);
					}
				}
				return _productFileDefinitions;
			}
		}

		public override ushort ApplicationId
		{
			// Constant application identifier supplied to the base class.
			get { return 30; }
		}

		protected override string[] InfoCollectRegisters
		{
			get { return registersToCollect; }
		}

		public override FirmwareVersion[] PossibleFirmwareVersionsForInstall
		{
			get
			{
				// Queries versions for an install, with the install flag true. The valve flag is
				// true only when NewColdPlateValveType is exactly 1, so a null valve type counts
				// as false.
				string[] possibleFwVersionStrings = FirmwareData.GetPossibleMainModuleFirmwareVersions(
					GetCPUType(), SystemInfo.GetMotorType(NewCompressorName),
					true, NewColdPlateValveType == 1, NewCompressorSerialNumber, true);

				// Each string is parsed and kept only if IsMainModuleVersionPossibleToInstall also
				// accepts it, which adds the compressor and envelope checks. The firmware data's
				// order is preserved.
				return possibleFwVersionStrings.Select(
					strVer => new FirmwareVersion(strVer)).Where(
					ver => IsMainModuleVersionPossibleToInstall(ver)).ToArray();
			}
		}

		public override FirmwareVersion[] PossibleFirmwareVersionsForConfig
		{
			get
			{
				// Same query as PossibleFirmwareVersionsForInstall but with the install flag false
				// and no extra filtering, so every listed version is returned.
				string[] possibleFwVersionStrings = FirmwareData.GetPossibleMainModuleFirmwareVersions(
					GetCPUType(), SystemInfo.GetMotorType(NewCompressorName),
					false, NewColdPlateValveType == 1, NewCompressorSerialNumber, true);

				return possibleFwVersionStrings.Select(
					strVer => new FirmwareVersion(strVer)).ToArray();
			}
		}

		public override int? ExistingColdPlateValveType
		{
			get
			{
				// A value already known to the base class wins; only when it is null is the type
				// inferred from the existing main-module firmware.
				int? coldPlateValveType = base.ExistingColdPlateValveType;
				if (coldPlateValveType != null)
					return coldPlateValveType;
				// Any exception while reading the existing versions is swallowed and treated as an
				// unknown valve type.
				try
				{
					FirmwareVersion existingCBControlVersion;
					if (ExistingFirmwareVersions.TryGetValue(ModuleMainType1, out existingCBControlVersion) &&
						existingCBControlVersion != null)
					{
						// Example: an existing main version with major 70 gives type 1, while any
						// other major gives null (unknown) rather than 0.
						return existingCBControlVersion.Major == 70 ? (int?)1 : null;
					}
				}
				catch
				{ }
				return null;
			}
		}

		protected override int? DefaultColdPlateValveType
		{
			// Default cold plate valve type of 0 supplied to the base class.
			get { return 0; }
		}



		//################################################################################

		public override bool DetermineExistingFirmwareVersions()
		{
			// Reads values captured from the existing device. The main version is split into a
			// major register (m0) and a minor register (m1), while each extension-module register
			// holds a single number.
			double? versionMajorDbl = GetExistingDeviceRegisterValueNumeric("info_cb2_prog_m0");
			double? versionMinorDbl = GetExistingDeviceRegisterValueNumeric("info_cb2_prog_m1");
			double? cbProcessorDbl = GetExistingDeviceRegisterValueNumeric("info_cb2_mpu_prog");
			double? xbFirmwareVersionDbl = GetExistingDeviceRegisterValueNumeric("info_xb2_prog_mrm");
			// Falls back to the older register name when the newer XB2 register has no value.
			if (xbFirmwareVersionDbl == null)
				xbFirmwareVersionDbl = GetExistingDeviceRegisterValueNumeric("info_xb_prog_mrm");

			// The main and ModuleXb versions are mandatory, and a missing one aborts with an error
			// report. A missing ModuleXb2 value is tolerated and recorded as a not-applicable
			// placeholder.
			if (versionMajorDbl == null || versionMinorDbl == null)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
					ProgressSeverity.Error, Properties.Resources.CouldNotFileExistingCbFirmwareVerString));
				return false;
			}
			if (cbProcessorDbl == null)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
					ProgressSeverity.Error, Properties.Resources.CouldNotFindExistingPibFirmwareVerString));
				return false;
			}

			string xbFirmwareVersionString;
			if (xbFirmwareVersionDbl == null)
				xbFirmwareVersionString = Properties.Resources.NotApplicablePlaceholder;
			else
				xbFirmwareVersionString = GetLFCFirmwareVersionString(xbFirmwareVersionDbl.Value,
					UnavailableFirmwareMinorVersion);

			// The ModuleXb entry comes from the info_cb2_mpu_prog register. The single-number
			// registers get UnavailableFirmwareMinorVersion as their minor part.
			ExistingFirmwareVersions.Add(MainModuleName, new FirmwareVersion(
							GetLFCFirmwareVersionString(versionMajorDbl.Value,
								versionMinorDbl.Value)));
			ExistingFirmwareVersions.Add(ModuleXb, new FirmwareVersion(
							GetLFCFirmwareVersionString(cbProcessorDbl.Value,
								UnavailableFirmwareMinorVersion)));
			ExistingFirmwareVersions.Add(ModuleXb2, new FirmwareVersion(
					xbFirmwareVersionString));

			return true;
		}

		public override bool DetermineNewFirmwareVersions()
		{
			// Each step runs only if the previous one succeeded, because the ModuleXb and
			// ModuleXb2 lookups and file checks use the new main version. With SkipFirmwareUpdate
			// set, the possibility checks are bypassed but versions are still recorded.
			if (DetermineNewMainModuleFirmwareVersion())
			{
				if (SkipFirmwareUpdate || IsFirmwareUpdatePossible(ModuleMainType1))
				{
					if (DetermineNewModuleFirmwareVersion(ModuleXb))
					{
						if (SkipFirmwareUpdate || IsFirmwareUpdatePossible(ModuleXb))
						{
							if (DetermineNewModuleFirmwareVersion(ModuleXb2))
							{
								if (SkipFirmwareUpdate)
									return true;
								return IsFirmwareUpdatePossible(ModuleXb2);
							}
						}
					}
				}
			}
			// Any failure leaves NewFirmwareVersions empty, so no partly chosen set survives.
			NewFirmwareVersions.Clear();
			return false;
		}

		/// <summary>
		/// Reads the registers live through CommunicationDevice instead of from the cached register
		/// values, so the result reflects the device's current state. An unrecognised module name
		/// leaves both parts at UnavailableLFCRegisterValue.
		/// </summary>
		public override FirmwareVersion GetActualFirmwareVersion(string moduleName)
		{
			object versionMajor = UnavailableLFCRegisterValue;
			object versionMinor = UnavailableLFCRegisterValue;
			if (ModuleMainType1.Equals(moduleName))
			{
				versionMajor = CommunicationDevice.GetRegisterValue("info_cb2_prog_m0");
				versionMinor = CommunicationDevice.GetRegisterValue("info_cb2_prog_m1");
			}
			else if (ModuleXb.Equals(moduleName))
				versionMajor = CommunicationDevice.GetRegisterValue("info_cb2_mpu_prog");
			else if (ModuleXb2.Equals(moduleName))
			{
				versionMajor = CommunicationDevice.GetRegisterValue("info_xb2_prog_mrm");
				if (versionMajor == null)
					versionMajor = CommunicationDevice.GetRegisterValue("info_xb_prog_mrm");
			}

			// Only the major value decides: a null major returns null, and a null minor is passed
			// on to the version string builder.
			if (versionMajor != null && (versionMinor != null || versionMinor == null))
			{
				return new FirmwareVersion(
					GetLFCFirmwareVersionString(versionMajor, versionMinor));
			}

			return null;
		}


		public override bool DoCheckPreventUpdates(out bool failureIfPrevented,
			out string userMessage, out UserChoice possibleChoices)
		{
			// Either version may be null; in that case null major and minor values are passed, so
			// the static check still runs.
			var cbFwVersion = base.GetExistingFirmwareVersion(MainModuleName);
			var xbFwVersion = base.GetExistingFirmwareVersion(ModuleXb2);

			var activeAlarmIndexes = new List<int>();
			// Scans alarm_info_register_01 through alarm_info_register_10 among the collected
			// values; registers that were not collected, are null or are NaN are skipped.
			for (int i = 1; i <= 10; ++i)
			{
				object activeAlarmInfoRaw;
				if (ExistingDeviceRegisterValues.TryGetValue(string.Format("alarm_info_register_{0:D2}", i),
					out activeAlarmInfoRaw))
				{
					if (activeAlarmInfoRaw != null)
					{
						double activeAlarmRawDbl = Convert.ToDouble(activeAlarmInfoRaw);
						if (!double.IsNaN(activeAlarmRawDbl))
						{
							uint activeAlarmRawInt = Convert.ToUInt32(activeAlarmRawDbl);
							// A register holds an active alarm when bit 15 is set, and its low 10
							// bits give the alarm index. Example: raw 32825 (0x8039) yields index
							// 0x39, while 0x0039 is ignored. Convert.ToUInt32 rounds the double
							// and throws for negative values.
							if (((activeAlarmRawInt >> 15) & 1) > 0)
								activeAlarmIndexes.Add((int)activeAlarmRawInt & 0x3FF);
						}
					}
				}
			}


			// The static check's result is returned directly: true means the update is prevented.
			return DoCheckPreventCSVUpdates(NewCompressorName, NewCompressorSerialNumber,
				cbFwVersion == null ? (int?)null : cbFwVersion.Major,
				cbFwVersion == null ? (int?)null : cbFwVersion.Minor,
				xbFwVersion == null ? (int?)null : xbFwVersion.Major,
				xbFwVersion == null ? (int?)null : xbFwVersion.Minor,
				activeAlarmIndexes, out failureIfPrevented, out userMessage, out possibleChoices);
		}

		#region Callback methods for above method

		// Note, this two-step setup is so that the outer part can check certain CSV configs which are okay
		public static bool DoCheckPreventCSVUpdates(string newCompressorName, string newCompressorSerialNumber,
			int? cbMajorVersion, int? cbMinorVersion, int? xbMajorVersion, int? xbMinorVersion, IEnumerable<int> activeAlarmIndexes,
			out bool failureIfPrevented, out string userMessage, out UserChoice possibleChoices)
		{
			// Outputs get neutral defaults first so that any path that doesn't set them, including
			// the swallowed exception, reports no failure, no message and no choices.
			failureIfPrevented = false;
			userMessage = null;
			possibleChoices = UserChoice.None;

			try
			{
				// Rules are checked in priority order: a board communication alarm for ModuleXb
				// (index 0x39), then one for ModuleXb2 (0x9C), then the field-test check. Each of
				// these prevents the update with failureIfPrevented true.
				if (activeAlarmIndexes.Contains(0x39))
				{
					userMessage = string.Format(Properties.Resources.BoardCommunicationFailureFormatStr, ModuleXb);
					failureIfPrevented = true;
					return true;
				}
				if (activeAlarmIndexes.Contains(0x9C))
				{
					userMessage = string.Format(Properties.Resources.BoardCommunicationFailureFormatStr, ModuleXb2);
					failureIfPrevented = true;
					return true;
				}

				// This call writes userMessage itself through its out parameter, and it may do so
				// even when it returns false.
				if (LFC100SystemInfo.IsUnsupportedEEVFieldTestDevice(cbMajorVersion, cbMinorVersion,
					xbMajorVersion, xbMinorVersion, out userMessage))
				{
					failureIfPrevented = true;
					return true;
				}

				// Alarm index 0x2F does not prevent the update: it returns false but leaves a
				// message and offers UserChoice.All to the caller.
				if (activeAlarmIndexes.Contains(0x2F))
				{
					userMessage = Properties.Resources.XbNotSupportedOrFoundProceedAnyway;
					possibleChoices = UserChoice.All;
					return false;
				}

				return false;
			}
			catch
			{
				// do nothing, fall through
			}
			// An exception, for example from Enumerable.Contains on a null alarm list, ends up
			// here and means no prevention.
			return false;
		}
		#endregion


		//################################################################################

		public override bool UpdateDataLog()
		{
			// When a reformat was issued, the clear step is short-circuited; otherwise
			// DoClearDatalog must succeed. A failed reformat step returns false without any clear
			// attempt.
			bool reformattingDone;
			// First ensure that datalog is setup with advanced storage.
			if (DoReformatDatalogIfNeeded(out reformattingDone) == true)
			{
				// Secondly ensure that datalog section is cleared.
				if (reformattingDone || DoClearDatalog())
					return true;
			}
			return false;
		}



		bool DoClearDatalog()
		{
			try
			{
				// Clearing is only commanded when the existing main version's major is not 70; for
				// major 70 the method reports success without touching the device. A failing
				// lookup lands in the catch and yields false.
				if (ExistingFirmwareVersions[MainModuleName].Major != 70)
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Silent,
						ProgressSeverity.Information,
						Properties.Resources.ClearingDataLogString));
					return SetServiceDataAndCommand(ServiceDataCmdClearDatalogSectionA);
				}
				return true;
			}
			catch (Exception excp)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Silent,
					ProgressSeverity.Error, excp.Message));
			}

			return false;
		}


		bool DoReformatDatalogIfNeeded(out bool reformatted)
		{
			reformatted = false;
			try
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
					ProgressSeverity.Information,
					LFC.Properties.Resources.EnsuringAdvancedDatalogString));
				// Reads the live datalog_op_status register. A null value is reported and treated
				// as success with no changes.
				var datalogConfig = CommunicationDevice.GetRegisterValue("datalog_op_status");
				if (datalogConfig == null)
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
						ProgressSeverity.Information,
						LFC.Properties.Resources.AdvancedDatalogNotPossibleWithFirmwareString));
					return true;
				}

				// Only the value 9 leads to a reformat; any other value returns true with
				// reformatted still false.
				if (Convert.ToInt32(datalogConfig) != 9)
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
						ProgressSeverity.Information,
						LFC.Properties.Resources.AdvancedDatalogAlreadyEnabledString));
					return true;
				}
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
					ProgressSeverity.Information,
					LFC.Properties.Resources.ReformattingDatalogStorageString));
				// reformatted becomes true once the reformat command has been sent, whatever its
				// result, so UpdateDataLog then skips the clear.
				bool serviceDataOk1 = SetServiceDataAndCommand(ServiceDataCmdReformatDatalog);
				reformatted = true;
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
					ProgressSeverity.Information,
					LFC.Properties.Resources.WaitingForInverterToRebootString));
				bool serviceDataOk2 = SetServiceDataAndCommand(ServiceDataCmdRebootPIB);
				// Reconnects after the reboot command before returning, so later calls continue
				// with a connection to the rebooted device.
				CommunicationDevice.ReconnectAfterReboot();
				return true;
			}
			catch (Exception excp)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Silent,
					ProgressSeverity.Error, excp.Message));
			}
			return false;
		}




		//################################################################################
		// METHODS

		/// <summary>
		/// Determines the firmware version of the  main module to use for a device from its mapping file and
		/// firmware data dir. Returns false if it fails in the mapping file.
		/// </summary>
		protected override bool DetermineNewMainModuleFirmwareVersion()
		{
			// Serves as the out target of every lookup below and ends up holding the chosen
			// version.
			FirmwareVersion newCBCtrlVersion;

			// In skip mode the existing version is reused only if it suits the compressor. When
			// IsCSVWCompressorWithSyncRelMotorV1 holds for the serial, 1.56 must already be
			// installed; for any other serial, 1.56 must not be installed. Clearing
			// SkipFirmwareUpdate here also makes DetermineNewFirmwareVersions run the possibility
			// checks and choose new extension versions.
			if (SkipFirmwareUpdate)
			{
				if (ExistingFirmwareVersions.TryGetValue(MainModuleName, out newCBCtrlVersion))
				{
					if (LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(NewCompressorSerialNumber))
					{
						// Verify that firmware version 1.56 is installed, otherwise firmware update may not be skipped
						if (newCBCtrlVersion.Major != 1 || newCBCtrlVersion.Minor != 56)
							SkipFirmwareUpdate = false;
					}
					else
					{
						// Verify that firmware version 1.56 is NOT installed, otherwise it needs to be replaced
						if (newCBCtrlVersion.Major == 1 && newCBCtrlVersion.Minor == 56)
							SkipFirmwareUpdate = false;
					}

					if (SkipFirmwareUpdate)
					{
						NewFirmwareVersions[MainModuleName] = newCBCtrlVersion;
						return true;
					}
				}
				else
				{
					// With no existing main version recorded, skip mode fails outright.
					return false;
				}
			}

			// Initialize.
			newCBCtrlVersion = FirmwareVersion.UnknownLFCFirmwareVersion;

			// If the wanted firmware version is already specified, don't bother determine a new. This may occur if the user is trying to update the device but has chosen another firmware version than the default for this device.
			if (LFC.DeviceUpdate.LFCDeviceUpdateInfo.IsDefaultLFCFirmwareVersion(WantedFirmwareVersion))
			{
				newCBCtrlVersion = WantedFirmwareVersion;
			}
			// Check for default CB control firmware version determination first, but don't fail yet.
			else if (LFC100SystemInfo.IsCSVWCompressorWithSyncRelMotorV1(NewCompressorSerialNumber))
			{
				// The fixed 1.56 for this compressor type is only used when no wanted version
				// passed the default check above.
				newCBCtrlVersion = new FirmwareVersion(1,
					56, null, null);
			}
			// Check default version determination from product folder file otherwise (or fail).
			else if (!DetermineNewFirmwareVersionFromDefaultVersionFile(
				out newCBCtrlVersion))
			{
				// The firmware data directory is tried only when the default version file gives no
				// result; if both fail, false is returned and nothing is recorded.
				if (!DetermineNewFirmwareVersionFromFirmwareDataDirectory(
					out newCBCtrlVersion))
				{
					return false;
				}
			}


			// Check if version is possible to install
			if (IsMainModuleVersionPossibleToInstall(newCBCtrlVersion))
			{
				// Even a wanted or fixed version must pass IsMainModuleVersionPossibleToInstall;
				// otherwise an error is reported and nothing is stored.
				NewFirmwareVersions[MainModuleName] = newCBCtrlVersion;
			}
			else
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
					ProgressSeverity.Error,
					Properties.Resources.CBVersionUnsupportedForDeviceString));
				return false;
			}

			return true;
		}

		protected override FirmwareVersion GetNewestPossibleMainModuleVersion(
			FirmwareVersion suggestedFirmwareVersion = null)
		{
			// Uses the same install query as PossibleFirmwareVersionsForInstall.
			var versions = FirmwareData.GetPossibleMainModuleFirmwareVersions(
				GetCPUType(), SystemInfo.GetMotorType(NewCompressorName), true,
				NewColdPlateValveType == 1, NewCompressorSerialNumber, true);

			// The Unknown value means no suggestion, and the first listed version is returned.
			// Otherwise SkipWhile drops only the leading entries whose base version exceeds the
			// suggestion, and the first remaining one is returned. That is the newest acceptable
			// version only if the list is ordered newest first. No match gives null.
			if (suggestedFirmwareVersion != FirmwareVersion.UnknownLFCFirmwareVersion)
			{
				return versions.Select(fwVerStr => new FirmwareVersion(fwVerStr)).SkipWhile(
					ver => LFCSystemInfo.GetBaseVersion(new FirmwareVersion(ver.Major, ver.Minor, null, null)) >
					LFCSystemInfo.GetBaseVersion(suggestedFirmwareVersion)).FirstOrDefault();
			}
			else
				return versions.Select(fwVerStr => new FirmwareVersion(fwVerStr)).FirstOrDefault();
		}


		protected override bool IsMainModuleVersionPossibleToInstall(FirmwareVersion firmwareVersion)
		{
			// The install and configure variants differ only in the flag passed to the firmware
			// data query.
			return IsMainModuleVersionPossibleToDo(firmwareVersion, true);
		}
		protected override bool IsMainModuleVersionPossibleToConfigure(FirmwareVersion firmwareVersion)
		{
			return IsMainModuleVersionPossibleToDo(firmwareVersion, false);
		}

		bool IsMainModuleVersionPossibleToDo(FirmwareVersion firmwareVersion, bool forFirmwareUpdate)
		{
			var versions = FirmwareData.GetPossibleMainModuleFirmwareVersions(
				GetCPUType(), SystemInfo.GetMotorType(NewCompressorName),
				forFirmwareUpdate, NewColdPlateValveType == 1, NewCompressorSerialNumber, true);

			// Only major and minor are compared. Example: a wanted 2.10 matches a listed version
			// with major 2 and minor 10, whatever its further parts.
			bool possibleByFirmwareData = versions.Select(fwVerStr => new FirmwareVersion(fwVerStr)).Any(
				ver => ver.Major == firmwareVersion.Major && ver.Minor == firmwareVersion.Minor);

			// A compressor or envelope name that is null or empty skips its check. A set name must
			// be supported by firmware data for that major and minor.
			return possibleByFirmwareData &&
				(string.IsNullOrEmpty(NewCompressorName) || FirmwareData.IsCompressorConfigurable(
				firmwareVersion.Major, firmwareVersion.Minor, NewCompressorName)) &&
				(string.IsNullOrEmpty(NewEnvelopeName) || FirmwareData.IsEnvelopeSupported(
				firmwareVersion.Major, firmwareVersion.Minor, NewEnvelopeName));
		}


		protected override bool IsFirmwareUpdatePossible(string moduleName)
		{
			// Every module is checked against the new main version, so that entry must already
			// exist in NewFirmwareVersions. The compressor check runs first for every module name,
			// then a module-specific file check follows.
			FirmwareVersion newCbCtrlVersion = NewFirmwareVersions[ModuleMainType1];

			if (NewCompressorName != null)
			{
				if (!FirmwareData.IsCompressorConfigurable(
					newCbCtrlVersion.Major, newCbCtrlVersion.Minor, NewCompressorName))
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
						ProgressSeverity.Error,
						string.Format(Properties.Resources.NoCbFirmwareFolderForCompressorFormatStr,
						newCbCtrlVersion.Major, newCbCtrlVersion.Minor, NewCompressorName)));
					return false;
				}
			}

			if (ModuleMainType1.Equals(moduleName))
			{
				// The main module needs a firmware file matching both the new version and the CPU
				// type; a null or empty path fails with an error naming all three.
				if (string.IsNullOrEmpty(
					FirmwareData.GetMainModuleFirmwareFile(newCbCtrlVersion.Major, newCbCtrlVersion.Minor,
					GetCPUType())))
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
						ProgressSeverity.Error,
						string.Format(Properties.Resources.NoCbFirmwareFileForProcessorFormatStr,
								newCbCtrlVersion.Major, newCbCtrlVersion.Minor, GetCPUType())));
					return false;
				}
			}
			else if (ModuleXb.Equals(moduleName))
			{
				FirmwareVersion newCbMpuVersion = NewFirmwareVersions[ModuleXb];
				// A ModuleXb file is required only when the new version differs from the existing
				// one under the FirmwareVersion != operator. The lookup keys on both the new main
				// version and the new module version.
				if (newCbMpuVersion != ExistingFirmwareVersions[ModuleXb])
				{
					if (string.IsNullOrEmpty(
						FirmwareData.GetModuleFirmwareFile(ModuleXb, newCbCtrlVersion.Major, newCbCtrlVersion.Minor,
						newCbMpuVersion.Major, newCbMpuVersion.Minor)))
					{
						ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
							ProgressSeverity.Error,
							string.Format(Properties.Resources.NoPibFirmwareFileFormatStr,
								newCbMpuVersion.Major, newCbMpuVersion.Minor)));
						return false;
					}
				}
			}

			else if (ModuleXb2.Equals(moduleName))
			{
				FirmwareVersion newXb2Version;
				// A missing new ModuleXb2 entry is accepted. This happens when
				// DetermineNewModuleFirmwareVersion returns early for early board generations or
				// main versions below 2.10.
				if (NewFirmwareVersions.TryGetValue(ModuleXb2, out newXb2Version))
				{
					if (newXb2Version != ExistingFirmwareVersions[ModuleXb2])
					{
						if (string.IsNullOrEmpty(
							FirmwareData.GetModuleFirmwareFile(ModuleXb2, newCbCtrlVersion.Major, newCbCtrlVersion.Minor,
							newXb2Version.Major, newXb2Version.Minor)))
						{
							ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
								ProgressSeverity.Error,
								string.Format(Properties.Resources.NoXbFirmwareFileFormatStr,
									newXb2Version.Major, newXb2Version.Minor)));
							return false;
						}
					}
				}
			}
			return true;
		}



		public override bool CheckColdPlateValveTypeAllowed()
		{
			// Base rules must pass first, and the local check runs only when a new valve type is
			// set.
			if (!base.CheckColdPlateValveTypeAllowed())
				return false;

			FirmwareVersion newCbVersion;
			if (NewColdPlateValveType != null &&
				(NewFirmwareVersions.TryGetValue(ModuleMainType1, out newCbVersion) ||
				ExistingFirmwareVersions.TryGetValue(ModuleMainType1, out newCbVersion)))
			{
				// The ModuleXb2 version is taken from the new versions, then the existing
				// versions, and 0.0 is used when neither has an entry.
				FirmwareVersion newXbVersion;
				if (!NewFirmwareVersions.TryGetValue(ModuleXb2, out newXbVersion))
				{
					if (!ExistingFirmwareVersions.TryGetValue(ModuleXb2, out newXbVersion))
						newXbVersion = new FirmwareVersion(0, 0,
							null, null);
				}

				// The allowed types depend on the EEV result for the main version, the board
				// generation derived from the ModuleXb2 version, and the compressor serial. The
				// requested type must be among them.
				var cpvPossibilities = LFC100SystemInfo.GetPossibleColdPlateValveTypes(
					LFC100SystemInfo.IsFirmwareSupportingEEV(newCbVersion.Major, newCbVersion.Minor),
					LFC100SystemInfo.GetExtensionBoardGeneration(newXbVersion.Major, newXbVersion.Minor),
					NewCompressorSerialNumber).Cast<int>();
				if (!cpvPossibilities.Contains(NewColdPlateValveType.Value))
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
						ProgressSeverity.Error,
						Properties.Resources.MappingHintColdPlateValveTypeInvalid));
					return false;
				}
			}
			return true;
		}



		public override bool ResetDeviceModules()
		{
			bool ok = true;

			// Reboots happen only when one of the two EEV config files is among the files to
			// update, with names compared in lower case. ModuleXb2 is then always rebooted, while
			// the main module is rebooted and reconnected only for valve type 1.
			if (DeviceConfigFilesToUpdate.Any(s => new string[] {
				"config_eev_ixnemex_carel.xml", "config_eev_carel_dual.xml" }.Contains(
				s.ToLower())))
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
					ProgressSeverity.Warning,
					ModuleXb2));
				// ok accumulates with &=, which does not short-circuit, so each later command is
				// still attempted after a failure and any failure makes the result false.
				ok &= SetServiceDataAndCommand(ServiceDataCmdRebootXB);
				if (NewColdPlateValveType == 1)
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Function,
						ProgressSeverity.Warning,
						ModuleMainType1));
					ok &= SetServiceDataAndCommand(ServiceDataCmdRebootCB);
					ok &= CommunicationDevice.ReconnectAfterDeviceReboot();
				}
			}

			return ok;
		}



		/// <summary>
		/// Determines the firmware version of an extension module
		/// to use for a device from its mapping file and firmware data dir.
		/// Returns false if it is impossible to determine (name unknown or version unknown).
		/// </summary>
		/// <param name="moduleName">The module name.</param>
		protected override bool DetermineNewModuleFirmwareVersion(string moduleName)
		{
			// Only ModuleXb and ModuleXb2 are handled; any other name fails.
			if (!ModuleXb.Equals(moduleName))
			{
				if (!ModuleXb2.Equals(moduleName))
					return false;
			}

			FirmwareVersion newFwVersion;
			// newFwVersion starts as the existing version and is reused both in skip mode and for
			// the board generation below.
			bool hasOldVer = ExistingFirmwareVersions.TryGetValue(moduleName, out newFwVersion);

			if (SkipFirmwareUpdate)
			{
				// Skip mode copies the existing version unless it equals
				// UnknownLFCFirmwareVersion.
				if (newFwVersion != FirmwareVersion.UnknownLFCFirmwareVersion)
				{
					NewFirmwareVersions[moduleName] = newFwVersion;
					return true;
				}
				return false;
			}

			FirmwareVersion newCtrlBoardVersion;
			bool hasCBVer = NewFirmwareVersions.TryGetValue(ModuleMainType1, out newCtrlBoardVersion);

			if (ModuleXb2.Equals(moduleName))
			{
				// For ModuleXb2, when the existing board is at or below Gen1NoEev, or the new main
				// version is below 2.10, no version is recorded and the method still succeeds.
				// Example: new main 2.9 returns true here, while 2.10 continues to the lookup.
				var xbGen = LFC100SystemInfo.GetExtensionBoardGeneration(
					newFwVersion == null ? 0 : newFwVersion.Major,
					newFwVersion == null ? 0 : newFwVersion.Minor);
				if (xbGen <= LFC100SystemInfo.ExtensionBoardGeneration.Gen1NoEev)
					return true;
				if (newCtrlBoardVersion.Major <= 1 || (newCtrlBoardVersion.Major == 2 &&
					newCtrlBoardVersion.Minor < 10))
				{
					return true;
				}
			}

			// Fail if the main module version cannot be determined.
			if (newCtrlBoardVersion == FirmwareVersion.UnknownLFCFirmwareVersion)
				return false;


			// The new module version is looked up by the new main version. A null or empty result
			// reports a module-specific error and fails without recording anything.
			string newFwVerString = FirmwareData.GetModuleFirmwareVersion(moduleName,
				newCtrlBoardVersion.Major, newCtrlBoardVersion.Minor, true);
			if (!string.IsNullOrEmpty(newFwVerString))
				NewFirmwareVersions[moduleName] = new FirmwareVersion(newFwVerString);
			else
			{
				if (ModuleXb.Equals(moduleName))
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
						ProgressSeverity.Error, string.Format(
						Properties.Resources.FoundNoNewPibFirmwareForCbVerFormatStr,
						newCtrlBoardVersion)));
				}
				else if (ModuleXb2.Equals(moduleName))
				{
					ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Job,
						ProgressSeverity.Error, string.Format(
						Properties.Resources.FoundNoNewModuleFirmwareForCbVerFormatStr,
						moduleName, newCtrlBoardVersion)));
				}
				return false;
			}
			return true;
		}


		/// <summary>
		/// Gets the module firmware file path if needed (if module found in update) and there is
		/// a new firmware for the module to use.
		/// </summary>
		/// <param name="moduleName">The module name.</param>
		/// <returns>The module firmware file path if needed and new firmware, otherwise null.</returns>
		protected override string GetFirmwareFilePathIfNeeded(string moduleName)
		{
			// A path is returned only when both an existing and a new version are recorded and
			// they differ; null means there is nothing to flash.
			FirmwareVersion oldFwVersion;
			FirmwareVersion newFwVersion;
			if (!ExistingFirmwareVersions.TryGetValue(moduleName, out oldFwVersion) ||
				!NewFirmwareVersions.TryGetValue(moduleName, out newFwVersion))
				return null;
			if (newFwVersion == oldFwVersion)
				return null;

			FirmwareVersion cbVersion;
			if (ModuleMainType1.Equals(moduleName))
				cbVersion = newFwVersion;
			else
			{
				// Extension module files are keyed by the new main version as well, so without one
				// no path is returned.
				if (!NewFirmwareVersions.TryGetValue(ModuleMainType1, out cbVersion))
					return null;
			}

			// These casts rely on the firmware data being the LFC100FirmwareData passed to the
			// constructor.
			if (ModuleMainType1.Equals(moduleName))
				return ((LFC100FirmwareData)FirmwareData).GetMainModuleFirmwareFile(newFwVersion.Major, newFwVersion.Minor,
					GetCPUType());
			if (ModuleXb.Equals(moduleName))
				return ((LFC100FirmwareData)FirmwareData).GetModuleFirmwareFile(ModuleXb, cbVersion.Major, cbVersion.Minor,
					newFwVersion.Major, newFwVersion.Minor);
			if (ModuleXb2.Equals(moduleName))
				return ((LFC100FirmwareData)FirmwareData).GetModuleFirmwareFile(ModuleXb2, cbVersion.Major, cbVersion.Minor,
					newFwVersion.Major, newFwVersion.Minor);
			return null;
		}

		public override bool ConsolidateRefrigerantInDevice()
		{
			FirmwareVersion fwVersion;
			if (NewFirmwareVersions.TryGetValue(ModuleMainType1, out fwVersion))
			{
				// Refrigerant is written only when the new main version's base major is 2 or more,
				// or is 1 with a minor of at least 70. Example: 1.70 writes and 1.69 does not.
				// Without a new main version nothing is done and true is returned.
				var baseMajor = Ixnemex.LFC.DeviceUpdate.
					LFCSystemInfo.GetBaseMajorVersion(fwVersion.Major);
				if (baseMajor >= 2 || (baseMajor == 1 && fwVersion.Minor >= 70))
					return DoSetRefrigerantInDevice();
			}
			return true;
		}

		protected override uint? GetLegacyRefrigerantId(uint refrigerantId, FirmwareVersion mainModuleVersion)
		{
			return GetOldFirmwareRefrigerantId(refrigerantId, mainModuleVersion);
		}

		public static uint? GetOldFirmwareRefrigerantId(uint refrigerantId, FirmwareVersion mainModuleVersion)
		{
			// From main version 1.73 on, the result is 0. Below that, ID 1341 maps to 2, ID 0
			// stays 0, and any other ID gives null. Example: ID 1341 with version 1.72 gives 2.
			if (mainModuleVersion >= new FirmwareVersion(1, 73, null, null))
				return 0; // NA
			if (refrigerantId == 1341)
				return 2;
			if (refrigerantId == 0)
				return 0; // N/A
			return null;
		}


		protected override LFCProdDataGenerator GetNewProdDataGenerator(string folderPath)
		{
			// Shares this instance's progress handler and system info with the generator.
			return new LFC100ProdDataGenerator(folderPath, ProgressHandler, SystemInfo);
		}


		/// <summary>
		/// Returns a value indicating whether the LFC device config file name is supported or not.
		/// </summary>
		/// <param name="fileName">The device config file name.</param>
		/// <param name="mainModuleFirmwareVersion">The main module firmware version.</param>
		/// <returns><c>true</c> if the config file name is supported, otherwise <c>false</c>.</returns>
		protected override bool IsConfigFileSupported(string fileName, FirmwareVersion mainModuleFirmwareVersion)
		{
			// Base rules are applied first; the file name is then lowercased, so its casing
			// doesn't matter.
			if (!base.IsConfigFileSupported(fileName, mainModuleFirmwareVersion))
				return false;

			var fileNameLower = fileName.ToLower();

			// Config files are not supported for version < 2.0
			if (fileNameLower.Equals("config_eev_ixnemex_carel.xml") ||
				fileNameLower.Equals("config_eev_carel_dual.xml"))
				return mainModuleFirmwareVersion.Major >= 2;

			return true;
		}
	}
}
