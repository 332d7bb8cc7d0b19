using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Core.Models;
using Ixnemex.ProductFileUtils.Properties;
using Microsoft.Extensions.CommandLineUtils;

// Utility for updating and/or reading a UV300+ (UV300B), UV350N/NG-R, or UV330H.
//
// Read or Update?
//
//    Set what the user has reported, as user input.
//    Get the existing device info that seems to be in the device (starts in DeviceInitialized state in case not connected).
//    Analyze it.
//    Check user info against it... report to user if diff (but something went wrong).
//    Check if user input is a problem.
//    Read device registers (for info and for comparing config).
//    Determine firmware versions.
//    Check existing config.
//    Determine firmware update, if any.
//    Device update if needed:
//
//       Work the installer firmware on the device until it is done updating.
//       Work the main firmware on the device until it is done updating.
//
//     Produce configuration string (set appropriate flag).
//     Update existing config.

namespace Ixnemex.ProductFileUtils.DeviceUpdate
{
	// Upper level device updater class.
	public class DeviceUpdater
	{
		/// <summary>
		/// This stays null until ExecuteAsync reaches the state machine.
		/// </summary>
		private StateContext StateContext;

		private string AppName { get; }
		private string AppVersion { get; }
		private string LanguageCode { get; }
		private IProgress<ProgressInfo> ProgressHandler { get; }
		private IDeviceUpdateInfo DeviceUpdateInfo { get; }
		private IDeviceUpdateUserInteraction UserInteraction { get; }
		private IProductBinFileHeaderFactory BinFileHeaderFactory { get; }
		private ICommDevice CommunicationDevice { get; }
		private string[] Args { get; set; } = null;

		public DeviceUpdater(string appName, string appVersion, string languageCode, IProgress<ProgressInfo> progressHandler, IDeviceUpdateInfo deviceUpdateInfo, IDeviceUpdateUserInteraction userInteraction, IProductBinFileHeaderFactory binFileHeaderFactory, ICommDevice commDevice)
		{
			AppName = appName;
			AppVersion = appVersion;
			LanguageCode = languageCode;
			ProgressHandler = progressHandler;
			DeviceUpdateInfo = deviceUpdateInfo;
			UserInteraction = userInteraction;
			BinFileHeaderFactory = binFileHeaderFactory;
			CommunicationDevice = commDevice;
		}

		public int Execute(string[] args)
		{
			Args = args;
			try
			{
				// Prepare for running from command line.
				CommandLineApplication MakeCommandLineApp()
				{
					// False turns off throwing on unexpected arguments, so unknown options are not
					// rejected here.
					CommandLineApplication commandLineApp = new CommandLineApplication(false);

					CommandOption comPortOption = commandLineApp.Option("-p | --comport", "COM port to use (e.g. \"--comport=COM3\").", CommandOptionType.SingleValue);
					CommandOption deviceTypeOption = commandLineApp.Option("--device_type", "Set device type if needed.", CommandOptionType.SingleValue);
					CommandOption deviceSerialNoOption = commandLineApp.Option("--device_serial", "Set device serial number if needed.", CommandOptionType.SingleValue);
					CommandOption compressorProgNoOption = commandLineApp.Option("--comp_program_number", "Set compressor program number if needed.", CommandOptionType.SingleValue);
					CommandOption compressorSerialNoOption = commandLineApp.Option("--comp_serial", "Set compressor serial number if needed.", CommandOptionType.SingleValue);
					CommandOption envelopeNameOption = commandLineApp.Option("--envelope", "Set envelope name if needed.", CommandOptionType.SingleValue);
					CommandOption wantedVersionOption = commandLineApp.Option("--wanted_version", "Version number to update to.", CommandOptionType.SingleValue);
					CommandOption existingConfigFilesSaveFolderOption = commandLineApp.Option("--save_existing_config_folder", "Folder for saving existing device configuration files. Existing files will be overwritten.", CommandOptionType.SingleValue);
					CommandOption skipFetchConfigFilesOption = commandLineApp.Option("--skip_fetch_config", "Skip fetching existing device configuration files from the device.", CommandOptionType.NoValue);
					CommandOption skipFirmwareOption = commandLineApp.Option("--skip_firmware", "Skip updating firmware (config only).", CommandOptionType.NoValue);
					CommandOption skipConfigOption = commandLineApp.Option("--skip_config", "Skip updating device configuration in the device (firmware only).", CommandOptionType.NoValue);
					CommandOption forceConfigGenOption = commandLineApp.Option("--force_config_gen", "Force generating all new configuration files (even if skipping device config update).", CommandOptionType.NoValue);
					CommandOption versionOption = commandLineApp.Option("-v | --version", "Print version of program.", CommandOptionType.NoValue);
					CommandOption helpOption = commandLineApp.Option("-? | -h | --help", "Print help text.", CommandOptionType.NoValue);

					// OnExecute needs a synchronous int, so the task is blocked on with Result.
					// Any exception thrown inside comes out wrapped in an AggregateException and
					// lands in the catch below.
					commandLineApp.OnExecute(() =>
						ExecuteAsync(
							() => commandLineApp.GetHelpText(),
							comPortOption?.Value(),
							deviceTypeOption?.Value(),
							deviceSerialNoOption?.Value(),
							compressorProgNoOption?.Value(),
							compressorSerialNoOption?.Value(),
							envelopeNameOption?.Value(),
							wantedVersionOption?.Value(),
							existingConfigFilesSaveFolderOption?.Value(),
							(skipFirmwareOption?.HasValue() ?? false),
							(skipFetchConfigFilesOption?.HasValue() ?? false),
							(skipConfigOption?.HasValue() ?? false),
							(forceConfigGenOption?.HasValue() ?? false),
							(versionOption?.HasValue() ?? false),
							(helpOption?.HasValue() ?? false)
							).Result);

					return commandLineApp;
				}

				// Test for valid command argument combinations:
				return MakeCommandLineApp().Execute(Args);
			}
			catch (Exception ex)
			{
				// Any failure during parsing or execution is reported and mapped to exit code 1.
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Error, ex.Message));
				return 1;
			}
		}

		// Async methods cannot have ref or out parameters...
		public async Task<int> ExecuteAsync(Func<string> helpTextFunc, string comPort, string deviceType, string deviceSerialNo, string compressorProgNo, string compressorSerialNo, string envelopeName, string wantedFirmwareVersion, string existingConfigFilesSaveFolder, bool skipFirmwareUpdate, bool skipFetchConfigFiles, bool skipConfigUpdate, bool forceConfigGeneration, bool version, bool help)
		{
			// Help is checked before version, so giving both prints help, which already includes
			// the version line.
			if (help)
			{
				// Print version and help text and exit.
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, $"{AppName} {AppVersion}"));
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, helpTextFunc()));
				return 0;
			}

			if (version)
			{
				// Print version and exit.
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, $"{AppName} {AppVersion}"));
				return 0;
			}

			string validationError = null;

			if (!string.IsNullOrEmpty(existingConfigFilesSaveFolder))
			{
				// Only invalid characters are checked here; whether the folder exists is not.
				if (existingConfigFilesSaveFolder.IndexOfAny(Path.GetInvalidPathChars()) != -1)
				{
					validationError = Resources.InvalidPathForExistingConfigFilesString;
				}
			}

			if (validationError != null)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Error, validationError));
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, helpTextFunc()));

				// Quit.
				return 1;
			}

			// All options are copied into the shared info object before the state context is
			// built, since the states read them from there.
			CommunicationDevice.SerialPortName = comPort;
			DeviceUpdateInfo.UserDeviceTypeNumber = deviceType;
			DeviceUpdateInfo.UserDeviceSerialNumber = deviceSerialNo;
			DeviceUpdateInfo.UserCompressorVariantNumber = compressorProgNo;
			DeviceUpdateInfo.UserCompressorSerialNumber = compressorSerialNo;
			DeviceUpdateInfo.UserEnvelopeName = envelopeName;
			// An empty or missing wanted version becomes null, meaning no specific target version
			// was requested.
			DeviceUpdateInfo.WantedFirmwareVersion = !string.IsNullOrEmpty(wantedFirmwareVersion) ? new FirmwareVersion(wantedFirmwareVersion) : null;
			DeviceUpdateInfo.ExistingConfigFilesSaveFolder = existingConfigFilesSaveFolder;
			DeviceUpdateInfo.SkipFirmwareUpdate = skipFirmwareUpdate;
			DeviceUpdateInfo.SkipFetchConfigFiles = skipFetchConfigFiles;
			DeviceUpdateInfo.SkipConfigUpdate = skipConfigUpdate;
			DeviceUpdateInfo.ForceConfigGeneration = forceConfigGeneration;

			// A fresh context is made per run. Cancel() before this point does nothing because the
			// field is still null.
			StateContext = new StateContext(AppName, AppVersion, LanguageCode, DeviceUpdateInfo, UserInteraction, BinFileHeaderFactory, CommunicationDevice, ProgressHandler);
			await StateContext.RunAsync();

			if(StateContext.Result == 0)
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, Resources.ProgressEndSuccess, 100));
			}
			else
			{
				ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Error, Resources.ProgressEndFailed, 100));
			}

			return StateContext.Result;
		}

		public void Cancel()
		{
			StateContext?.Cancel();
		}
	}

	// State management class.
	abstract class State
	{
		// The generic state machine member functions.
		internal abstract void OnEnter();   // IMPORTANT: State entry functions run synchronously! If any of the functions may take very long to run then divide it into a series of smaller function calls which are then called one after another via e.g. timer.
		/// <summary>
		/// The default does nothing; override only when a state needs cleanup on exit.
		/// </summary>
		internal virtual void OnLeave() { }

		protected StateContext Context { get; }

		// Show a status text reflecting in which state object we are.
		internal abstract string StateProgressText { get; }

		// Constructor.
		protected State(StateContext context)
		{
			Context = context;
		}
	}

	class State01CollectDeviceInfo : State
	{
		internal override string StateProgressText => Resources.DeviceUpdateStateProgressCollectDeviceInfo;

		internal State01CollectDeviceInfo(StateContext context) : base(context) { }

		internal override void OnEnter()
		{
			Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

			if (!Context.IsDeviceConnected)
			{
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Information, Resources.ConnectingString));
				Context.ConnectDevice();

				// Bail out now if device connect failed.
				if (!Context.IsDeviceConnected)
				{
					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.DeviceConnectFailedString));
					// Passing null to SetState ends the state machine; the run finishes with the
					// context's failure result.
					Context.SetState(null);
					return;
				}
			}

			var readCount = 0;

			// Keys are copied first because the loop assigns into the same dictionary, which would
			// otherwise invalidate the enumeration.
			foreach (string ele in Context.DeviceUpdateInfo.ExistingDeviceRegisterValues.Keys.ToArray())
			{
				// Cancellation is checked between reads, so a single slow register read is not
				// interrupted.
				if (Context.CancellationToken.IsCancellationRequested)
				{
					Context.SetState(null);
					return;
				}

				// One failing register read is only a warning and the loop goes on. That key keeps
				// whatever value it held before.
				try
				{
					object regVal = Context.GetRegisterValue(ele);
					Context.DeviceUpdateInfo.ExistingDeviceRegisterValues[ele] = regVal;
					readCount++;
					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Debug, string.Format(Resources.GotRegisterValueFormatStr, ele, regVal ?? "(null)")));
				}
				catch (Exception ex)
				{
					// Device update runs in background...
					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Warning, ex.Message));
				}
			}

			// Report failure or success.
			if (readCount < 1)
			{
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.FailedGettingRegisterValuesString));
				Context.SetState(null);
				return;
			}
			else
			{
				// Reading continues to analysis only when the register set is non-empty.
				Context.SetState(new State02AnalyzeInput(Context));
			}
		}
	}

	// Analyze inputs, existing firmware, and required changes.
	class State02AnalyzeInput : State
	{
		internal override string StateProgressText => Resources.DeviceUpdateStateProgressAnalyzeInput;

		internal State02AnalyzeInput(StateContext context) : base(context) { }

		// State entry functions run synchronously! If the functions may take very long to run then divide it into a series of smaller function calls which are then called one after another via e.g. timer.
		internal override void OnEnter()
		{
			Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Overall, ProgressSeverity.Verbose, string.Format(Resources.DeviceUpdateStateProgressFormatString, StateProgressText)));

			// First check if senseless combination of cli parameters.
			if (!Context.DeviceUpdateInfo.AnalyzeDeviceInfo())
			{
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.MissingOrInvalidDeviceInformationString));

				Context.SetState(null);

				return;
			}

			// Determine existing firmware versions that may need update (later).
			if (!Context.DeviceUpdateInfo.DetermineExistingFirmwareVersions())
			{
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.FailedToDetermineExistingFirmwareVerString));

				Context.SetState(null);

				return;
			}

			// Build firmware version string for status update.
			StringBuilder firmwareVersionBuild = new StringBuilder();
			foreach (KeyValuePair<string, FirmwareVersion> keyValue in Context.DeviceUpdateInfo.ExistingFirmwareVersions)
			{
				// Each entry gets a leading space, producing " name:version name:version".
				firmwareVersionBuild.Append($" {keyValue.Key}:{keyValue.Value}");
			}

			// Inform about firmware version found in device.
			Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, string.Format(Resources.ExistingFirmwareVerFormatStr, firmwareVersionBuild)));

			// Check if entire configuration in the unit is OK. Don't care about alphabetic endings (they are ignored).
			if (!Context.DeviceUpdateInfo.CheckExistingDeviceConfigurationValidity())
			{
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Error, Resources.FailedToCheckExistingDeviceConfigString));

				Context.SetState(null);

				return;
			}

			// Now progress based on wanting to update or read. If update, determine how to do that (and inform user).
			// Handle commissioning and device type, compressor type, and envelope dependent settings. If user
			// requests a different setting than presently in place, then empty the bitmap and set new info. It will
			// also be used on a new config file generated.
			if (!HandleDeviceAndCompressorInfo())
			{
				Context.SetState(null);

				return;
			}

			// Only reached when validation passed and any needed commissioning was confirmed.
			Context.SetState(new State03DetermineFirmwareUpdate(Context));
		}

		// Commissioning decision point, and also update unit if needed. Returns failure (false) to abort.
		private bool HandleDeviceAndCompressorInfo()
		{
			try
			{
				// A true result means updates must be blocked; the callee has already reported
				// why.
				if (Context.DeviceUpdateInfo.CheckPreventUpdates())
				{
					// Failed! Error message was given by CheckPreventUpdates().
					return false;
				}

				// A number with no known name becomes string.Empty, not null. Null means "not
				// present" and passes validation, while empty fails it. That keeps an unknown
				// number from being silently treated as absent.
				string existingDeviceTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceTypeNumber) ? Context.DeviceUpdateInfo.GetDeviceTypeName(Context.DeviceUpdateInfo.ExistingDeviceTypeNumber) ?? string.Empty : null;
				string existingCompressorTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorVariantNumber) ? Context.DeviceUpdateInfo.GetCompressorVariantName(Context.DeviceUpdateInfo.ExistingCompressorVariantNumber) ?? string.Empty : null;
				string existingDeviceSerialNumber = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingDeviceSerialNumber) ? Context.DeviceUpdateInfo.ExistingDeviceSerialNumber : null;
				string existingCompressorSerialNumber = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingCompressorSerialNumber) ? Context.DeviceUpdateInfo.ExistingCompressorSerialNumber : null;
				string existingEnvelopeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingEnvelopeName) ? Context.DeviceUpdateInfo.ExistingEnvelopeName : null;
				string existingRefrigerantName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingRefrigerantName) ? Context.DeviceUpdateInfo.ExistingRefrigerantName : null;
				string existingApplicationTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.ExistingApplicationTypeStr) ? Context.DeviceUpdateInfo.ExistingApplicationTypeStr : null;

				// Each new value falls back to the existing one when the user gave nothing. An
				// untouched field then compares equal at the commissioning check and triggers no
				// change.
				string newDeviceTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceTypeNumber) ? Context.DeviceUpdateInfo.GetDeviceTypeName(Context.DeviceUpdateInfo.UserDeviceTypeNumber) ?? string.Empty : existingDeviceTypeName;
				string newCompressorTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorVariantNumber) ? Context.DeviceUpdateInfo.GetCompressorVariantName(Context.DeviceUpdateInfo.UserCompressorVariantNumber) ?? string.Empty : existingCompressorTypeName;
				string newDeviceSerialNumber = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserDeviceSerialNumber) ? Context.DeviceUpdateInfo.UserDeviceSerialNumber : existingDeviceSerialNumber;
				string newCompressorSerialNumber = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserCompressorSerialNumber) ? Context.DeviceUpdateInfo.UserCompressorSerialNumber : existingCompressorSerialNumber;
				string newEnvelopeName = Context.DeviceUpdateInfo.NewEnvelopeName;
				string newRefrigerantName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserRefrigerantName) ? Context.DeviceUpdateInfo.UserRefrigerantName : existingRefrigerantName;
				string newApplicationTypeName = !string.IsNullOrWhiteSpace(Context.DeviceUpdateInfo.UserApplicationTypeStr) ? Context.DeviceUpdateInfo.UserApplicationTypeStr : existingApplicationTypeName;

				bool error = false;

				// Validate new device/compressor information if available...
				if (!ValidateDeviceOrCompressorInfo("device type", newDeviceTypeName, Context.DeviceUpdateInfo.UserDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, ProgressSeverity.Error))
				{
					error = true;
				}

				// Don't validate device serial.
				if (!ValidateDeviceOrCompressorInfo("device serial", newDeviceSerialNumber, newDeviceSerialNumber, null, ProgressSeverity.Error))
				{
					error = true;
				}

				if (!ValidateDeviceOrCompressorInfo("compressor type", newCompressorTypeName, Context.DeviceUpdateInfo.UserCompressorVariantNumber, Context.DeviceUpdateInfo.KnownCompressorTypeNames, ProgressSeverity.Error))
				{
					error = true;
				}

				// Don't validate compressor serial.
				if (!ValidateDeviceOrCompressorInfo("compressor serial", newCompressorSerialNumber, newCompressorSerialNumber, null, ProgressSeverity.Error))
				{
					error = true;
				}

				if (!ValidateDeviceOrCompressorInfo("envelope", newEnvelopeName, newEnvelopeName, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Error))
				{
					error = true;
				}

				// Don't validate refrigerant.
				if (!ValidateDeviceOrCompressorInfo("refrigerant", newRefrigerantName, newRefrigerantName, null, ProgressSeverity.Error))
				{
					error = true;
				}

				if (!ValidateDeviceOrCompressorInfo("application type", newApplicationTypeName, newApplicationTypeName, null, ProgressSeverity.Error))
				{
					error = true;
				}

				// Validate existing device/compressor information if available...
				if (!ValidateDeviceOrCompressorInfo("device type", existingDeviceTypeName, Context.DeviceUpdateInfo.ExistingDeviceTypeNumber, Context.DeviceUpdateInfo.KnownDeviceTypeNames, string.IsNullOrEmpty(newDeviceTypeName) ? ProgressSeverity.Error : ProgressSeverity.Warning))
				{
					error = true;
				}

				// Don't validate device serial.
				if (!ValidateDeviceOrCompressorInfo("device serial", existingDeviceSerialNumber, existingDeviceSerialNumber, null, string.IsNullOrEmpty(newDeviceSerialNumber) ? ProgressSeverity.Error : ProgressSeverity.Warning))
				{
					error = true;
				}

				// Existing compressor, envelope, refrigerant and application values only warn, so
				// a unit with bad stored data can still be recommissioned.
				if (!ValidateDeviceOrCompressorInfo("compressor type", existingCompressorTypeName, Context.DeviceUpdateInfo.ExistingCompressorVariantNumber, Context.DeviceUpdateInfo.KnownCompressorTypeNames, ProgressSeverity.Warning))
				{
					error = true;
				}

				// Don't validate compressor serial.
				if (!ValidateDeviceOrCompressorInfo("compressor serial", existingCompressorSerialNumber, existingCompressorSerialNumber, null, ProgressSeverity.Warning))
				{
					error = true;
				}

				if (!ValidateDeviceOrCompressorInfo("envelope", existingEnvelopeName, existingEnvelopeName, Context.DeviceUpdateInfo.KnownEnvelopeNames, ProgressSeverity.Warning))
				{
					error = true;
				}

				// Don't validate refrigerant.
				if (!ValidateDeviceOrCompressorInfo("refrigerant", existingRefrigerantName, existingRefrigerantName, null, ProgressSeverity.Warning))
				{
					error = true;
				}

				if (!ValidateDeviceOrCompressorInfo("application type", existingApplicationTypeName, existingApplicationTypeName, null, ProgressSeverity.Warning))
				{
					error = true;
				}

				// Every check runs before this return, so the user sees all invalid fields at once
				// rather than one per attempt.
				if (error)
				{
					// Failure encountered and error message reported.
					return false;
				}
				// The allow checks run only after basic validation, so they see known names.
				if (!Context.DeviceUpdateInfo.CheckCompressorAllowed())
				{
					// Error report in CheckCompressorAllowed().
					return false;
				}
				if (!Context.DeviceUpdateInfo.CheckEnvelopeAllowed())
				{
					// Error report in CheckEnvelopeAllowed().
					return false;
				}

				// Check if any new information needs to be commissioned.
				if ((newDeviceTypeName != existingDeviceTypeName) || (newCompressorTypeName != existingCompressorTypeName) || (newDeviceSerialNumber != existingDeviceSerialNumber) || (newCompressorSerialNumber != existingCompressorSerialNumber) || (newEnvelopeName != existingEnvelopeName) || (newRefrigerantName != existingRefrigerantName) || (newApplicationTypeName != existingApplicationTypeName))
				{
					// Report the change of values that need commissioning...
					ReportDeviceOrCompressorSetProgress(newDeviceTypeName, existingDeviceTypeName, "device type");
					ReportDeviceOrCompressorSetProgress(newCompressorTypeName, existingCompressorTypeName, "compressor type");
					ReportDeviceOrCompressorSetProgress(newDeviceSerialNumber, existingDeviceSerialNumber, "device serial");
					ReportDeviceOrCompressorSetProgress(newCompressorSerialNumber, existingCompressorSerialNumber, "compressor serial");
					ReportDeviceOrCompressorSetProgress(newEnvelopeName, existingEnvelopeName, "envelope");
					ReportDeviceOrCompressorSetProgress(newRefrigerantName, existingRefrigerantName, "refrigerant");
					ReportDeviceOrCompressorSetProgress(newApplicationTypeName, existingApplicationTypeName, "application type");

					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, Resources.AwaitingCommissioningConfirmationString));

					// A refusal aborts the whole run; nothing has been written to the unit yet at
					// this point.
					if (Context.UserInteraction.CheckCommissioningConfirmed(newDeviceTypeName, existingDeviceTypeName, newDeviceSerialNumber, existingDeviceSerialNumber, newCompressorTypeName, existingCompressorTypeName, newCompressorSerialNumber, existingCompressorSerialNumber, newEnvelopeName, existingEnvelopeName, newRefrigerantName, existingRefrigerantName, newApplicationTypeName, existingApplicationTypeName))
					{
						Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, Resources.CommissioningConfirmedString));
					}
					else
					{
						Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Warning, Resources.CommissioningCancelledString));

						// Aborted anyway...
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception during the decision is reported and treated as an abort.
				Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Device, ProgressSeverity.Error, ex.Message));
				return false;
			}

			// Leave the rest to update method...

			return true;
		}

		private void ReportDeviceOrCompressorSetProgress(string newValue, string existingValue, string infoText)
		{
			// Three cases: null to value is "setting", value to value is "changing", value to null
			// is "clearing". Equal values print nothing.
			if ((newValue != existingValue))
			{
				if (existingValue == null)
				{
					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, string.Format(Resources.SettingInfoToValueFormatStr, infoText, newValue)));
				}
				else
				{
					if (newValue != null)
					{
						Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, string.Format(Resources.ChangingInfoToValueFormatStr, infoText, existingValue, newValue)));
					}
					else
					{
						Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, ProgressSeverity.Verbose, string.Format(Resources.ClearingInfoFormatStr, infoText, existingValue)));
					}
				}
			}
		}

		/// <summary>
		/// Null means the value is not available and passes. Blank text, or a name missing from
		/// validValues when a list is given, is reported. It returns false only for Error severity,
		/// so Warning findings are logged but never abort. infoValueAlt is what the message shows,
		/// such as the raw number the user typed instead of the looked-up name.
		/// </summary>
		private bool ValidateDeviceOrCompressorInfo(string infoText, string infoValue, string infoValueAlt, IEnumerable<string> validValues, ProgressSeverity severityIfInvalid)
		{
			if (infoValue != null)
			{
				if ((infoValue.Trim() == string.Empty) || ((validValues != null) && (!validValues.Contains(infoValue))))
				{
					Context.ProgressHandler?.Report(new ProgressInfo(ProgressLevel.Stage, severityIfInvalid, string.Format(Resources.InvalidInfoValueFormatStr, infoText, infoValueAlt)));

					// Name, text or not, was found empty or unknown.
					return severityIfInvalid != ProgressSeverity.Error;
				}
			}

			return true;
		}
	}
}
