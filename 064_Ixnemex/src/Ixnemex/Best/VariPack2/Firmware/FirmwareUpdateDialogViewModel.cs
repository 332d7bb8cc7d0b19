/*
 * Runs a firmware update of up to three parts (I/O, power and keypad) for the connected device
 * from a dialog view model. Device attributes come from project registers, either read directly or
 * delivered by change events. They are used to extract matching firmware images from embedded
 * resources into a working folder; when the custom entry is chosen, the user browses for files
 * instead. Confirming starts a state machine held in FirmwareUpdateStatus: connect if needed, wait
 * for the device state to reach 7, flash the checked parts, disconnect, reconnect, then reset
 * registers to defaults when the version change crosses a configured reset version. The register
 * and connection handlers move this state forward, so they stay subscribed until the run ends.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CommunityToolkit.Mvvm.Input;
using System.Windows;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.Common.UI.ViewModels.Dialogs;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.VariPack2.Communication;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Firmware;
using Microsoft.Extensions.Logging;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.VARIPACK2;
using Ixnemex.Datalog;
using Ixnemex.Best.Common.Device;
// using Ixnemex.Best.VariPack2.Diagnose; (namespace declared nowhere in the suite)
using Ixnemex.Communication;
using Ixnemex.Device;
using static Ixnemex.Communication.Device;
using Ixnemex.Device.DeviceHandling;
using System.Collections.ObjectModel;
using System.IO;
using Ixnemex.Best.VariPack2.Properties;

namespace Ixnemex.Best.VariPack2.Firmware
{
	public partial class FirmwareUpdateDialogViewModel : SimpleFirmwareUpdateDialogViewModel
	{
		#region private Attributes
		/// <summary>
		/// Register Ids this view model reads or listens to. ResetRegister_PropertyChanged and
		/// SetLaunchFirmwareSelections map each Id to the field of the same role below, so changing
		/// a string here changes which register feeds that field.
		/// </summary>
		private const string DeviceStateRegisterId = "DatalogInfoSizeFrameSetSequence.DatalogFrame.EntryNumber";
		private const string SizeRegisterId = "ProductInfo.SizeFrameSetSequence.Size.Size";
		private const string PowerRegisterId = "HardwareInfo.ProductionTime.Time";
		private const string PhasesRegisterId = "POWER.Supplement.PossibleConfiguration";
		private const string VoltageRegisterId = "POWER.Supplement.NominalVoltageUDC";
		private const string PowerVersionRegisterId = "DatalogInfoSizeFrameSetSequence.DatalogFrame.TimeDay";
		private const string IoVersionRegisterId = "ProductInfo.SizeFrameSetSequence.SpecialCooling.CoolingType";
		private const string KeypadVersionRegisterId = "ProductInfo.SizeFrameSetSequence.DriveType.Size";
		private const string DriveTypeRegisterId = "DatalogInfoSequence.Datalog.Data";

		private readonly ILogger _logger;
		private readonly IProjectContextProvider _projectContextProvider;
		private readonly IViewService _pageService;
		/// <summary>
		/// _versionFromCombobox backs SelectedVersion, the version used for resource lookups.
		/// _versionFromList backs DropDownVersion, which may also hold the non-numeric custom
		/// entry.
		/// </summary>
		private string? _versionFromCombobox;
		private string? _versionFromList;
		/// <summary>
		/// Device attributes stay null until a register value arrives, and a null value is passed
		/// unchanged to the firmware resource lookups. _deviceState is compared with 7 to decide
		/// whether flashing may start.
		/// </summary>
		private int? _deviceState;
		private int? _productSize;
		private int? _power;
		private int? _phases;
		private int? _voltage;
		/// <summary>
		/// Installed version numbers of each part as integers. UpdateFirmwareSelectionStatus turns
		/// each into major_minor text to test whether a chosen file already matches the device.
		/// </summary>
		private int? _powerVersionFromFile;
		private int? _ioVersionFromFile;
		private int? _keypadVersionFromFile;
		private string? _driveType;
		private DataFoundationResource _dataFoundationResource;
		/// <summary>
		/// Firmware version captured just before flashing. TransferResetRegisterDefaults compares
		/// it with the version read afterwards to decide which registers to reset.
		/// </summary>
		private string? _currentFirmwareVersion;
		/// <summary>
		/// Registers subscribed through MonitorRegister. UnsubscribeHandlers walks this list to
		/// detach the same handlers.
		/// </summary>
		private List<Register> _alarmRegisters;
		private bool _ioFirmwareBrowseEnabled;
		private bool _powerFirmwareBrowseEnabled;
		private bool _keypadFirmwareBrowseEnabled;
		/// <summary>
		/// Decides which of the three file slots receives the next file passed to
		/// HandleFirmwareFileSelection.
		/// </summary>
		private string _firmwareFileType;
		private string? _ioFwFileName;
		private string? _powerFwFileName;
		private string? _keypadFwFileName;
		private string _ioFirmwareFileName;
		private string _powerFirmwareFileName;
		private string _keypadFirmwareFileName;
		private bool _ioFirmwareSelected;
		private bool _powerFirmwareSelected;
		private bool _keypadFirmwareSelected;
		private bool _isCustomSelected;
		#endregion

		#region Handle firmware update
		/// <summary>
		/// Progress of one update run: Started after confirmation, FwUpdating while flashing,
		/// FwUpdated once flashing has returned, and TransferDefaults after the reconnect. None
		/// means no run is active.
		/// </summary>
		private enum UpdateState
		{
			None,
			Started, FwUpdating, FwUpdated, TransferDefaults
		}
		private UpdateState FirmwareUpdateStatus = UpdateState.None;

		/// <summary>
		/// Detaches handlers only while no run is active, because the register and connection
		/// events are what move an active run forward.
		/// </summary>
		internal void UnsubscribeWhenIdle()
		{
			if (FirmwareUpdateStatus == UpdateState.None)
			{
				UnsubscribeHandlers();
			}
		}

		/// <summary>
		/// Removes the handlers from every monitored register and from the device manager. Removing
		/// a handler that is not attached has no effect, so a second call does no harm.
		/// </summary>
		internal void UnsubscribeHandlers()
		{
			// Remove alarm log event handlers
			_alarmRegisters.ForEach(r =>
			{
				r.PropertyChanged -= ResetRegister_PropertyChanged;
				r.TimeChanged -= ResetRegister_PropertyChanged;
			});

			// Remove connection handling
			_projectContext.DeviceManager.ConnectionStatusChanged -= DeviceManager_ConnectionStatusChanged;
		}

		/// <summary>
		/// Attaches the shared handler to both change events of the register with this Id and sets
		/// ForceUpdate on it. The Id must exist in the current project, because the result of
		/// FirstOrDefault is used without a null check.
		/// </summary>
		private void MonitorRegister(string registerId)
		{
			Register register = _projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == registerId);
			register.PropertyChanged += ResetRegister_PropertyChanged;
			register.TimeChanged += ResetRegister_PropertyChanged;
			register.ForceUpdate = true;
			_alarmRegisters.Add(register);
		}

		/// <summary>
		/// Numeric registers are handled only for an ActualValue or FinalResponseReceived change.
		/// The value is stored in the field matching the register Id; then, during Started or
		/// TransferDefaults, ContinueFirmwareUpdate runs for every such event, including events
		/// from registers the switch does not list. Text registers update _driveType on any
		/// property change.
		/// </summary>
		private void ResetRegister_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			RegisterNumeric? rn = sender as RegisterNumeric;
			if (rn is not null)
			{
				switch (e.PropertyName)
				{
					case nameof(RegisterNumeric.ActualValue):
					case "FinalResponseReceived": // raised by register models of other versions
						{
							string registerId = rn.Id;
							switch (registerId)
							{
								case DeviceStateRegisterId:
									// Convert.ToInt32 rounds a fractional value to the nearest
									// integer, and halves go to the even neighbour: 6.5 gives 6
									// and 7.5 gives 8.
									_deviceState = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case SizeRegisterId:
									_productSize = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case PowerRegisterId:
									_power = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case PhasesRegisterId:
									_phases = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case VoltageRegisterId:
									_voltage = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case PowerVersionRegisterId:
									_powerVersionFromFile = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case IoVersionRegisterId:
									_ioVersionFromFile = Convert.ToInt32(rn.ActualValue.Value);
									break;
								case KeypadVersionRegisterId:
									_keypadVersionFromFile = Convert.ToInt32(rn.ActualValue.Value);
									break;
							}
							if (FirmwareUpdateStatus == UpdateState.Started || FirmwareUpdateStatus == UpdateState.TransferDefaults)
							{
								ContinueFirmwareUpdate();
							}
						}
						break;
				}
				return;
			}

			RegisterText? rt = sender as RegisterText;
			if (rt is not null)
			{
				string registerId = rt.Id;
				switch (registerId)
				{
					case DriveTypeRegisterId:
						_driveType = rt.ActualValue;
						break;
				}
			}
		}

		/// <summary>
		/// Fills the device attributes from the registers' current values before any change event
		/// has delivered them, then recomputes the per-part selections and display names.
		/// </summary>
		private void SetLaunchFirmwareSelections()
		{
			ReadNumericParameter(ref _productSize, SizeRegisterId);
			ReadNumericParameter(ref _power, PowerRegisterId);
			ReadNumericParameter(ref _phases, PhasesRegisterId);
			ReadNumericParameter(ref _voltage, VoltageRegisterId);
			ReadNumericParameter(ref _powerVersionFromFile, PowerVersionRegisterId);
			ReadNumericParameter(ref _ioVersionFromFile, IoVersionRegisterId);
			ReadNumericParameter(ref _keypadVersionFromFile, KeypadVersionRegisterId);
			ReadTextParameter(ref _driveType, DriveTypeRegisterId);
			UpdateFirmwareSelectionStatus();
		}

		/// <summary>
		/// Called from register events, and acts only when UseManualFwSelection returns true. With
		/// a device state of 7 it either resolves missing file paths and flashes (Started), or
		/// detaches the connection handler and starts the default transfer (TransferDefaults). Any
		/// other device state aborts: the connection is dropped, the device validity check on
		/// connect is switched back on, and the user is asked to put the device in inhibit mode.
		/// </summary>
		private void ContinueFirmwareUpdate()
		{
			if (UseManualFwSelection())
			{
				if (_deviceState == 7)
				{
					if (FirmwareUpdateStatus == UpdateState.Started)
					{
						// Missing file paths are filled from resources before flashing, because
						// StartFirmwareUpdate passes the file names straight to the device.
						ApplicationHelper.InvokeOnDispatcher(AssignFirmwareFilesFromResources);
						StartFirmwareUpdate();
						return;
					}
					if (FirmwareUpdateStatus == UpdateState.TransferDefaults)
					{
						// Detaching here ends the connection-driven steps of this run.
						// UnsubscribeHandlers below also drops the register handlers, so
						// ContinueFirmwareUpdate is not called again for this run.
						_projectContext.DeviceManager.ConnectionStatusChanged -= DeviceManager_ConnectionStatusChanged;
						ApplicationHelper.BeginInvokeOnDispatcher(TransferResetRegisterDefaults);
						UnsubscribeHandlers();
						return;
					}
				}
				else
				{
					ApplicationHelper.BeginInvokeOnDispatcher(() =>
					{
						_projectContext.Disconnect();
					});
					_projectContext.DeviceManager.ConnectionStatusChanged -= DeviceManager_ConnectionStatusChanged;

					// Restores the validity check that ExecuteUpdate switched off for the update
					// connection.
					var dh = _projectContext?.DeviceManager?.DeviceHelper;
					if (dh != null)
					{
						dh.DoCheckDeviceValidOnConnect = true;
					}

					_ = Messenger.Send<MessageDialogMessage, string>(new MessageDialogMessage(Resources.FirmwareUpdateTitle,
						Resources.PutDeviceInInhibitMode, MessageBoxButton.OK, null), "Firmware");
				}
			}
		}

		/// <summary>
		/// Reads only when the field is still null, so a value already delivered by a register
		/// event wins. Math.Round rounds midpoints to even by default: 11.5 becomes 12 and 12.5
		/// also becomes 12. A missing register, or one without a value, leaves the field null.
		/// </summary>
		private void ReadNumericParameter(ref int? value, string parameterName)
		{
			if (value.HasValue)
			{
				return;
			}

			RegisterNumeric? register = _projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == parameterName) as RegisterNumeric;
			if (register is not null && register.ActualValue.HasValue)
			{
				value = (int)Math.Round(register.ActualValue.Value);
			}
		}

		/// <summary>
		/// Unlike ReadNumericParameter, this overwrites the field whenever the register exists,
		/// even when its value is null.
		/// </summary>
		private void ReadTextParameter(ref string? value, string parameterName)
		{
			RegisterText? register = _projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == parameterName) as RegisterText;
			if (register is not null)
			{
				value = register.ActualValue;
			}
		}

		/// <summary>
		/// IoFirmwareFileName property handling
		/// </summary>
		public string IoFirmwareFileName
		{
			get
			{
				return _ioFirmwareFileName;
			}
			private set
			{
				// SetProperty returns true only for a changed value, so assigning the same path
				// does not recompute the selections.
				if (this.SetProperty(ref _ioFirmwareFileName, value, nameof(IoFirmwareFileName)))
				{
					// Update the firmware status
					UpdateFirmwareSelectionStatus();
				}
			}
		}

		/// <summary>
		/// Sets the shown I/O file name. It shows the automatic-selection text while no path is
		/// set, _power is still unknown and the custom entry is not chosen. Otherwise it shows only
		/// the file part of the path: a path ending in Fw\a.bin shows a.bin.
		/// </summary>
		private void SetIoFirmwareFileName()
		{
			if (string.IsNullOrEmpty(IoFirmwareFileName) && !_power.HasValue && _versionFromList != Resources.CustomFirmwareVersion)
			{
				// Firmware file will be selected automatically
				IoFwFileName = Resources.FWFileWillBeSelectedAutomatically;
			}
			else
			{
				IoFwFileName = Path.GetFileName(IoFirmwareFileName);
			}
		}

		/// <summary>
		/// Enable/Disable manual selection of I/O firmware file
		/// </summary>
		public bool IoFirmwareBrowseEnabled
		{
			get { return _ioFirmwareBrowseEnabled; }

			// Raises CanExecuteChanged on the browse command after each assignment so the button
			// follows the flag. The null-conditional call tolerates a command that has not been
			// assigned.
			set
			{
				_ = SetProperty(ref _ioFirmwareBrowseEnabled, value);
				BrowseIoFwFileCommand?.NotifyCanExecuteChanged();
			}
		}

		/// <summary>
		/// PowerFirmwareFileName property handling
		/// </summary>
		public string PowerFirmwareFileName
		{
			get
			{
				return _powerFirmwareFileName;
			}
			private set
			{
				if (this.SetProperty(ref _powerFirmwareFileName, value, nameof(PowerFirmwareFileName)))
				{
					// Update the firmware status
					UpdateFirmwareSelectionStatus();
				}
			}
		}

		/// <summary>
		/// Same rule as SetIoFirmwareFileName, applied to the power file.
		/// </summary>
		private void SetPowerFirmwareFileName()
		{
			if (string.IsNullOrEmpty(PowerFirmwareFileName) && !_power.HasValue && _versionFromList != Resources.CustomFirmwareVersion)
			{
				// Firmware file will be selected automatically
				PowerFwFileName = Resources.FWFileWillBeSelectedAutomatically;
			}
			else
			{
				PowerFwFileName = Path.GetFileName(PowerFirmwareFileName);
			}
		}

		/// <summary>
		/// Enable/Disable manual selection of Power firmware file
		/// </summary>
		public bool PowerFirmwareBrowseEnabled
		{
			get { return _powerFirmwareBrowseEnabled; }

			set
			{
				_ = SetProperty(ref _powerFirmwareBrowseEnabled, value);
				BrowsePowerFwFileCommand?.NotifyCanExecuteChanged();
			}
		}

		/// <summary>
		/// KeypadFirmwareFileName property handling
		/// </summary>
		public string KeypadFirmwareFileName
		{
			get
			{
				return _keypadFirmwareFileName;
			}
			private set
			{
				if (this.SetProperty(ref _keypadFirmwareFileName, value, nameof(KeypadFirmwareFileName)))
				{
					// Update the firmware status
					UpdateFirmwareSelectionStatus();
				}
			}
		}

		/// <summary>
		/// A part is checked for flashing only when its installed version and file path are both
		/// known and the path does not contain the version as major_minor text. Example: 312 gives
		/// 312 / 100 = 3 and 312 % 100 = 12, so 3_12; a path containing 3_12 unchecks the part and
		/// any other path checks it. An empty path never contains the text, so it checks the part,
		/// although Ok_CanExecute still requires a non-empty path. Each part's display name is
		/// refreshed after its check.
		/// </summary>
		private void UpdateFirmwareSelectionStatus()
		{
			if (_keypadVersionFromFile is not null && KeypadFirmwareFileName is not null)
			{
				string stringToCompareWith = $"{_keypadVersionFromFile / 100}_{_keypadVersionFromFile % 100}";

				LoggerExtensions.LogDebug(_logger, $"Version is: {stringToCompareWith}, File name is: {KeypadFirmwareFileName}");

				KeypadFirmwareSelected = !KeypadFirmwareFileName.Contains(stringToCompareWith);
			}

			SetKeypadFileName();

			if (_powerVersionFromFile is not null && PowerFirmwareFileName is not null)
			{
				string stringToCompareWith = $"{_powerVersionFromFile / 100}_{_powerVersionFromFile % 100}";

				LoggerExtensions.LogDebug(_logger, $"Version is: {stringToCompareWith}, File name is: {PowerFirmwareFileName}");

				PowerFirmwareSelected = !PowerFirmwareFileName.Contains(stringToCompareWith);
			}

			SetPowerFirmwareFileName();

			if (_ioVersionFromFile is not null && IoFirmwareFileName is not null)
			{
				string stringToCompareWith = $"{_ioVersionFromFile / 100}_{_ioVersionFromFile % 100}";

				LoggerExtensions.LogDebug(_logger, $"Version is: {stringToCompareWith}, File name is: {IoFirmwareFileName}");

				IoFirmwareSelected = !IoFirmwareFileName.Contains(stringToCompareWith);
			}

			SetIoFirmwareFileName();

			// Make sure to update the OK button (disabled if all checkboxes are unchecked)
			OkCommand.NotifyCanExecuteChanged();
		}

		/// <summary>
		/// Same rule as SetIoFirmwareFileName, applied to the keypad file.
		/// </summary>
		private void SetKeypadFileName()
		{
			if (string.IsNullOrEmpty(KeypadFirmwareFileName) && !_power.HasValue && _versionFromList != Resources.CustomFirmwareVersion)
			{
				// Firmware file will be selected automatically
				KeypadFwFileName = Resources.FWFileWillBeSelectedAutomatically;
			}
			else
			{
				KeypadFwFileName = Path.GetFileName(KeypadFirmwareFileName);
			}
		}

		/// <summary>
		/// Enable/Disable manual selection of keypad firmware file
		/// </summary>
		public bool KeypadFirmwareBrowseEnabled
		{
			get { return _keypadFirmwareBrowseEnabled; }

			set
			{
				_ = SetProperty(ref _keypadFirmwareBrowseEnabled, value);
				BrowseKeypadFwFileCommand?.NotifyCanExecuteChanged();
			}
		}

		/// <summary>
		/// Working folder for extracted firmware images. GetExactFirmwareResource deletes and
		/// recreates it, and AssignFirmwareFilesFromResources builds paths into it, so both depend
		/// on this one location.
		/// </summary>
		private static string FirmwareTargetDir
		{
			get
			{
				return Path.Combine(BestConstants.FirmwareTargetBaseDir, "Fw");
			}
		}

		/// <summary>
		/// Plain setter with no change notification. The value is read only by
		/// HandleFirmwareFileSelection.
		/// </summary>
		public string FirmwareFileType
		{
			get { return _firmwareFileType; }

			private set
			{
				_firmwareFileType = value;
			}
		}
		#endregion
		#region Implement Browse firmware functionality

		private RelayCommand? _browseIoFwFileCommand;

		/// <summary>
		/// Bound to the I/O browse button, which may execute only while IoFirmwareBrowseEnabled is
		/// true; IsCustomSelected sets that flag.
		/// </summary>
		public RelayCommand? BrowseIoFwFileCommand
		{
			get { return _browseIoFwFileCommand; }
			private set { _browseIoFwFileCommand = value; }
		}

		private bool BrowseIoFwFile_CanExecute()
		{
			return IoFirmwareBrowseEnabled;
		}

		/// <summary>
		/// Clears the current I/O path first, which reruns UpdateFirmwareSelectionStatus. It then
		/// sets the open-file filter and FirmwareFileType, so that the base browse routes the
		/// picked file to the I/O slot in HandleFirmwareFileSelection.
		/// </summary>
		private void BrowseIoFwFile_Executed()
		{
			// Prepare to select new I/O firmware file
			IoFirmwareFileName = "";
			// The filter uses the file dialog's label|patterns form: zip or bin files whose names
			// start with Q or R, or any .vp2_fw file.
			FileOpenFilter = Resources.TextIoFirmware + "|Q*.zip; R*.zip; Q*.bin; R*.bin; *.vp2_fw";
			FirmwareFileType = Resources.TextIoFirmware;
			base.BrowseFirmware_Executed();
		}

		private RelayCommand? _browsePowerFwFileCommand;

		public RelayCommand? BrowsePowerFwFileCommand
		{
			get { return _browsePowerFwFileCommand; }
			private set { _browsePowerFwFileCommand = value; }
		}

		private bool BrowsePowerFwFile_CanExecute()
		{
			return PowerFirmwareBrowseEnabled;
		}

		/// <summary>
		/// Same sequence as BrowseIoFwFile_Executed, routed to the power slot.
		/// </summary>
		private void BrowsePowerFwFile_Executed()
		{
			// Prepare to select new Power firmware file
			PowerFirmwareFileName = "";
			FileOpenFilter = Resources.TextPowerFirmware + "|Q*.zip; R*.zip; Q*.bin; R*.bin; *.vp2_fw";
			FirmwareFileType = Resources.TextPowerFirmware;
			base.BrowseFirmware_Executed();
		}

		private RelayCommand? _browseKeypadFwFileCommand;

		public RelayCommand? BrowseKeypadFwFileCommand
		{
			get { return _browseKeypadFwFileCommand; }
			private set { _browseKeypadFwFileCommand = value; }
		}

		private bool BrowseKeypadFwFile_CanExecute()
		{
			return KeypadFirmwareBrowseEnabled;
		}

		/// <summary>
		/// Same sequence as BrowseIoFwFile_Executed, routed to the keypad slot.
		/// </summary>
		private void BrowseKeypadFwFile_Executed()
		{
			// Prepare to select new keypad firmware file
			KeypadFirmwareFileName = "";
			FileOpenFilter = Resources.TextKeypadFirmware + "|Q*.zip; R*.zip; Q*.bin; R*.bin; *.vp2_fw";
			FirmwareFileType = Resources.TextKeypadFirmware;
			base.BrowseFirmware_Executed();
		}
		#endregion

		#region override BrowseIoFwFile_Executed
		/// <summary>
		/// Overrides the general browse, which drag and drop also uses. Both the I/O and power
		/// paths are cleared, but FirmwareFileType is set to I/O, so the next selected file lands
		/// only in the I/O slot.
		/// </summary>
		protected override void BrowseFirmware_Executed()
		{
			// Prepare to select new I/O firmware file - used for drag and drop
			IoFirmwareFileName = "";

			// Prepare to select new Power firmware file - used for drag and drop
			PowerFirmwareFileName = "";

			FileOpenFilter = Resources.TextIoFirmware + "|Q*.zip; R*.zip; Q*.bin; R*.bin; *.vp2_fw";
			FirmwareFileType = Resources.TextIoFirmware;
			base.BrowseFirmware_Executed();
		}
		#endregion

		#region Implement abstract HandleFirmwareFileSelection
		/// <summary>
		/// Compares FirmwareFileType case-insensitively with the three localized labels, stores the
		/// path in the matching slot and checks that part; a type matching none of them leaves
		/// every slot unchanged. Setting the path first runs UpdateFirmwareSelectionStatus, which
		/// may uncheck the part, and the explicit true afterwards overrides that.
		/// </summary>
		public override void HandleFirmwareFileSelection(string firmwareFileName)
		{
			// Identify the target in FirmwareFileType
			if (FirmwareFileType.Equals(Resources.TextIoFirmware, StringComparison.OrdinalIgnoreCase))
			{
				IoFirmwareFileName = firmwareFileName;

				IoFirmwareSelected = true;
			}
			else if (FirmwareFileType.Equals(Resources.TextPowerFirmware, StringComparison.OrdinalIgnoreCase))
			{
				PowerFirmwareFileName = firmwareFileName;

				PowerFirmwareSelected = true;
			}
			else if (FirmwareFileType.Equals(Resources.TextKeypadFirmware, StringComparison.OrdinalIgnoreCase))
			{
				KeypadFirmwareFileName = firmwareFileName;

				KeypadFirmwareSelected = true;
			}
		}
		#endregion

		#region Implement abstract UpdateNewFirmwareVersionFromFirmwareFile
		/// <summary>
		/// Clears the version and release notes, then returns early when FirmwareFile is blank. The
		/// version shown is the lower of the versions taken from the power and I/O file names:
		/// power 2.5 with I/O 2.3 gives 2.3, and equal versions give the power one. An unparseable
		/// version leaves both version and notes empty. Any other failure sends an error
		/// notification.
		/// </summary>
		protected override void UpdateNewFirmwareVersionFromFirmwareFile(bool isConnected)
		{
			// Clear settings
			NewFirmwareVersion = string.Empty;
			ReleaseNotesRtf = Array.Empty<byte>();

			if (string.IsNullOrWhiteSpace(FirmwareFile))
				return;

			try
			{
				// ==========  set new firmware version
				// get extension point
				var ep = _extensionManager.GetFirmwareInfoExtensionPoint(this._projectContext.ExtensionGuid);

				DataFoundationResource df = DataFoundationResource.CreateFromInternalResource();

				string powerVersion = df.GetTordalioVersionFromFileName(PowerFirmwareFileName);
				string ioVersion = df.GetTordalioVersionFromFileName(IoFirmwareFileName);

				try
				{
					Version powerCompareVersion = new Version(powerVersion);
					Version ioCompareVersion = new Version(ioVersion);

					NewFirmwareVersion = (powerCompareVersion.CompareTo(ioCompareVersion) > 0) ? ioCompareVersion.ToString() : powerCompareVersion.ToString();

					ReleaseNotesRtf = _extensionManager.LoadReleaseNote(this._projectContext.ExtensionGuid,
						NewFirmwareVersion, this._languageService.UiCulture.TwoLetterISOLanguageName);
				}
				catch
				{
					ReleaseNotesRtf = Array.Empty<byte>();
				}
			}
			catch (Exception)
			{
				_ = Messenger.Send<NotificationMessage, string>(new NotificationMessage(Ixnemex.Best.Common.Properties.Resources.TextErrorReadingFirmwareFile), "Firmware");
			}
		}
		#endregion

		#region Implement abstract ExecuteUpdate
		/// <summary>
		/// Without a device helper, the first communication setting with a COM or stub transport
		/// becomes the project's setting, a helper is created for it, and its port is set to the
		/// first port found. If no setting matches, the existing setting is kept, and an empty port
		/// list makes First throw. The confirmation appears only for the device class checked
		/// below, and it adds an offline warning when not connected.
		/// </summary>
		protected override void ExecuteUpdate()
		{
			Ixnemex.Best.Common.Device.IDeviceHelper? deviceHelper = _projectContext?.DeviceManager?.DeviceHelper;
			CommunicationInfo? comSettings = null;
			IProject? proj = null;
			if (deviceHelper == null)
			{
				proj = _projectContext.CurrentProject;
				foreach (var l in _projectContext.CurrentProject.AllCommunicationSettings)
				{
					// Pick the first non-USB device
					if (l.TransportConfig is TransportConfigCom || l.TransportConfig is TransportConfigStub)
					{
						proj.CommunicationSettings = l;
						break;
					}
				}
				comSettings = proj.CommunicationSettings;
				deviceHelper = _projectContext.CreateDeviceHelperHelper(_projectContext.CurrentProject.ProductSelection, comSettings.TransportConfig, (IDatalog)proj.LiveLog);
				ComportInfo[] ports = _projectContext.DeviceManager.UpdateCommunicationtPort(comSettings);
				comSettings.TransportConfig.Port = ports.First().Name;
			}

			// Ask for confirmation
			if (deviceHelper.Device is InvertekDevice)
			{
				_ = Messenger.Send<NotificationMessage, string>(new NotificationMessage(Ixnemex.Best.VariPack2.Properties.Resources.PutDeviceInInhibitMode), "Firmware");

				string msg;
				if (!_projectContext.DeviceManager.IsConnected)
				{

					msg = Ixnemex.Best.Common.Properties.Resources.TextOfflineWarning + "\n\n" +
					    Ixnemex.Best.VariPack2.Properties.Resources.FWUpdateWillEraseAlarmLog + "\n\n" +
					    Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedMessageString;
				}
				else
				{
					msg = Ixnemex.Best.VariPack2.Properties.Resources.FWUpdateWillEraseAlarmLog + "\n\n" + Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedMessageString;
				}

				_ = Messenger.Send(new MessageDialogMessage(Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedCaptionString,
								msg, MessageBoxButton.OKCancel, (result) =>
								{
									// On OK, the connection handler is attached and the state
									// moves to Started. Offline, the three paths are cleared so
									// AssignFirmwareFilesFromResources fills them once the device
									// state reaches 7, and the connection skips the initial read
									// and the validity check. Online, flashing starts at once with
									// the current selections.
									if (result == MessageBoxResult.OK)
									{
										// We need to connect
										// (the ConnectionStatusChanged event will handle the rest)
										_projectContext.DeviceManager.ConnectionStatusChanged += DeviceManager_ConnectionStatusChanged;

										FirmwareUpdateStatus = UpdateState.Started;

										if (!_projectContext.DeviceManager.IsConnected)
										{
											deviceHelper.DoCheckDeviceValidOnConnect = false;

											deviceHelper.SkipInitialRead = true;
											PowerFirmwareFileName = string.Empty;
											IoFirmwareFileName = string.Empty;
											KeypadFirmwareFileName = string.Empty;
											_ = _projectContext.ConnectAsync(comSettings ?? _projectContext.CurrentProject.CommunicationSettings, deviceHelper, (proj ?? _projectContext.CurrentProject).LiveLog, true);
										}
										else
										{
											// We are already connected - start the process
											FirmwareUpdateStatus = UpdateState.FwUpdating;
											StartFirmwareUpdate();
										}
									}
								}),
					"Firmware");
			}
		}
		#endregion

		/// <summary>
		/// A Connected status while FwUpdated is the reconnect after flashing. The state moves to
		/// TransferDefaults, a new connect is queued on the dispatcher, and reconnect handling,
		/// which StartFirmwareUpdate switched off, is turned back on. Connected in any other state
		/// is ignored.
		/// </summary>
		private void DeviceManager_ConnectionStatusChanged(object? sender, ConnectionStatusChangedEventArgs e)
		{
			switch (e.Status)
			{
				case Ixnemex.Best.Common.Device.ConnectionStatus.Connected:
					{
						// At this point we can signal to restore default values in applicationSettingsModel
						if (FirmwareUpdateStatus == UpdateState.FwUpdated)
						{
							FirmwareUpdateStatus = UpdateState.TransferDefaults;

							// Dispatch to UI thread
							ApplicationHelper.BeginInvokeOnDispatcher(() =>
							{
								_ = _projectContext.ConnectAsync(); // this version's connect has no optimize option
							});

							// Reset connect handling
							LoggerExtensions.LogDebug(_logger, "Starting to optimize communication.");
							_projectContext.EnableReconnectHandling();
						}
					}
					break;
				// A status value of -1 turns back on the initial read that ExecuteUpdate skipped
				// for the update connection.
				case (Ixnemex.Best.Common.Device.ConnectionStatus)(-1): // DeviceChanged: not raised by this version's device manager
					{
						// Disable communication optimization
						var dh = _projectContext?.DeviceManager?.DeviceHelper;
						if (dh != null)
						{
							dh.SkipInitialRead = false;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Marks FwUpdating and disables reconnect handling before flashing. For the checked device
		/// class only, it shows a progress dialog scaled 0 to 100, remembers the current version
		/// for TransferResetRegisterDefaults, and passes an empty path for each unchecked part. The
		/// progress dialog is closed in finally; if UpdateFirmware throws, the exception leaves
		/// with the state still FwUpdating. On success the state becomes FwUpdated and a disconnect
		/// is queued, after which the Connected event continues the run.
		/// </summary>
		private void StartFirmwareUpdate()
		{
			FirmwareUpdateStatus = UpdateState.FwUpdating;

			_projectContext.DisableReconnectHandling();

			if (_projectContext.DeviceManager?.DeviceHelper?.Device is InvertekDevice dev)
			{
				IProgress<int>? progressMediator = _pageService.ShowProgress(true, Resources.FirmwareUpdateInProgress, false, 100);

				_currentFirmwareVersion = CurrentFirmwareVersion;
				try
				{
					LoggerExtensions.LogDebug(_logger, "Going to start firmware update.");

					dev.UpdateFirmware(IoFirmwareSelected ? IoFirmwareFileName : string.Empty, PowerFirmwareSelected
						? PowerFirmwareFileName : string.Empty, KeypadFirmwareSelected ? KeypadFirmwareFileName : string.Empty,
						(percents) => { progressMediator!.Report(percents); });
				}
				finally
				{
					_ = _pageService.ShowProgress(false);
				}

				FirmwareUpdateStatus = UpdateState.FwUpdated;

				// Finish the updating
				// (the ConnectionStatusChanged event will handle the rest)
				ApplicationHelper.BeginInvokeOnDispatcher(() =>
				{
					_projectContext.Disconnect();
				});
			}
		}

		/// <summary>
		/// Declared async void, so an exception goes to the dispatcher's context rather than to a
		/// caller. The outer finally always queues the close of the progress dialog opened here.
		/// </summary>
		private async void TransferResetRegisterDefaults()
		{
			try
			{
				ApplicationHelper.BeginInvokeOnDispatcher(() =>
				{
					_ = _pageService.ShowProgress(true, Resources.TextPreparingVARIPACK, true);
				});

				// An unreadable previous version becomes 0.0, so any reset version above 0.0
				// counts as crossed once the new version reaches it.
				if (!Version.TryParse(_currentFirmwareVersion, out Version? previousVersion))
				{
					previousVersion = new Version();
				}

				// Wait until the new firmware version can be read
				int tries = 0;
				do
				{
					CurrentFirmwareVersion = _extensionManager.GetFirmwareUpdateExtensionPoint(_projectContext.ExtensionGuid)
						.ReadFirmwareVersionNumber(_projectContext.DeviceManager);
					if (Version.TryParse(CurrentFirmwareVersion, out _))
					{
						break;
					}
					tries++;
					await Task.Delay(1000);
				} while (tries < 15);

				// A version that never became readable also becomes 0.0.
				if (!Version.TryParse(CurrentFirmwareVersion, out Version? newVersion))
				{
					newVersion = new Version();
				}

				List<ResetRegister> resetRegisters = new List<ResetRegister>();
				List<Register> registers = new List<Register>();
				// A reset entry applies when the update crosses its version in either direction.
				// Example with a reset at 1.4: 1.2 to 1.5 crosses upward, 1.5 to 1.2 crosses
				// downward, and 1.4 to 1.5 crosses neither, because 1.4 is not below 1.4. Only
				// entries whose Group.Item Id exists in the project are transferred, and the same
				// lookup yields the registers whose activity is awaited.
				foreach (KeyValuePair<Version, VersionReset> versionReset in _projectContext.ProductConfig.Firmware.VersionResets)
				{
					Version resetVersion = versionReset.Value.Version;
					bool upgradedAcross = previousVersion < resetVersion && newVersion >= resetVersion;
					bool downgradedAcross = previousVersion >= resetVersion && newVersion < resetVersion;
					if (upgradedAcross || downgradedAcross)
					{
						List<ResetRegister> knownResetRegisters = versionReset.Value.ResetRegisters.Where(IsKnownResetRegister).ToList();
						resetRegisters.AddRange(knownResetRegisters);

						List<Register> foundRegisters = versionReset.Value.ResetRegisters.Select(FindRegister).Where(r => r is not null).ToList();
						foreach (Register register in foundRegisters)
						{
							LoggerExtensions.LogDebug(_logger, "Register " + register.Id + " will be reset to its default value.");
						}
						registers.AddRange(foundRegisters);
					}
				}

				if (resetRegisters.Any())
				{
					LoggerExtensions.LogDebug(_logger, string.Format("Resetting {0} registers to default values.", resetRegisters.Count));

					// Wait (at most 2 minutes) until all registers are active
					DateTime start = DateTime.Now;
					do
					{
						if (registers.All(r => r.Active))
						{
							LoggerExtensions.LogDebug(_logger, "All registers to reset are active.");
							break;
						}
						await Task.Delay(1000);
					} while (DateTime.Now.Subtract(start).TotalMinutes < 2);

					// Parks the device manager's async operation while defaults are written, and
					// the finally block resumes it with the same task even if the transfer throws.
					// The five-second delay runs while the operation is parked.
					Task parkedOperation = _projectContext.DeviceManager.ParkAsyncOperation();
					try
					{
						await Task.Delay(5000);
						// Defaults are sent by Group.Item name, hidden registers included.
						_ = await _projectContext.TransferDefaultValuesAsync(TransferHiddenOption.VisibleAndHidden,
							resetRegisters.Select(r => r.Group + "." + r.Item));
					}
					finally
					{
						_projectContext.DeviceManager.ResumeAsyncOperation(parkedOperation);
					}
				}
			}
			finally
			{
				ApplicationHelper.BeginInvokeOnDispatcher(() =>
				{
					_ = _pageService.ShowProgress(false);
				});
			}
		}

		/// <summary>
		/// Matches a reset entry to a project register by an Id built as Group + "." + Item; group
		/// A and item B give A.B.
		/// </summary>
		private bool IsKnownResetRegister(ResetRegister resetReg)
		{
			return _projectContext.CurrentProject.Registers.Any(r => r.Id == resetReg.Group + "." + resetReg.Item);
		}

		/// <summary>
		/// Uses the same Id rule and returns null when nothing matches; the caller filters out
		/// nulls.
		/// </summary>
		private Register FindRegister(ResetRegister resetReg)
		{
			return _projectContext.CurrentProject.Registers.FirstOrDefault(r => r.Id == resetReg.Group + "." + resetReg.Item);
		}

		/// <summary>
		/// Skipped when the custom entry is chosen. For each part without a path, exactly one
		/// resource name must match SelectedVersion and the device attributes, otherwise an
		/// exception is thrown. The path points into FirmwareTargetDir, where
		/// GetExactFirmwareResource extracted the files; this method only builds the path and does
		/// not extract anything.
		/// </summary>
		private void AssignFirmwareFilesFromResources()
		{
			if (!IsCustomSelected)
			{
				if (string.IsNullOrEmpty(PowerFirmwareFileName))
				{
					IEnumerable<string> powerFiles = _dataFoundationResource.FirmwareResourceNames(SelectedVersion, FwType.PowerFirmware,
						_productSize, _voltage, _phases, _power, _driveType);
					if (powerFiles.Count() != 1)
					{
						throw new Exception("Unable to identify the power firmware file.");
					}
					PowerFirmwareFileName = Path.Combine(FirmwareTargetDir, Path.GetFileName(powerFiles.First()));
				}

				if (string.IsNullOrEmpty(IoFirmwareFileName))
				{
					IEnumerable<string> ioFiles = _dataFoundationResource.FirmwareResourceNames(SelectedVersion, FwType.IOFirmware,
						_productSize, _voltage, _phases, _power, _driveType);
					if (ioFiles.Count() != 1)
					{
						throw new Exception("Unable to identify the I/O firmware file.");
					}
					IoFirmwareFileName = Path.Combine(FirmwareTargetDir, Path.GetFileName(ioFiles.First()));
				}

				if (string.IsNullOrEmpty(KeypadFirmwareFileName))
				{
					IEnumerable<string> keypadFiles = _dataFoundationResource.FirmwareResourceNames(SelectedVersion, FwType.KeypadFirmware,
						_productSize, _voltage, _phases, _power, _driveType);
					if (keypadFiles.Count() != 1)
					{
						throw new Exception("Unable to identify the keypad firmware file.");
					}
					KeypadFirmwareFileName = Path.Combine(FirmwareTargetDir, Path.GetFileName(keypadFiles.First()));
				}
			}
		}

		private void AddVersion(string version)
		{
			Versions.Add(version);
		}

		/// <summary>
		/// Blocks the calling thread, checking once a second, and returns only after a register
		/// event has set _deviceState to 7. It then hides the info text and refreshes the browse
		/// and OK commands on the dispatcher. Calling it on the dispatcher thread would block the
		/// UI while the loop sleeps.
		/// </summary>
		private void WaitForDeviceReady()
		{
			_languageService.UpdateCurrentThreadCultures();
			while (true)
			{
				if (_deviceState == 7)
				{
					ApplicationHelper.InvokeOnDispatcher(() =>
					{
						InfoVisible = false;
						InfoText = "";
						BrowseFirmwareFileCommand.NotifyCanExecuteChanged();
						OkCommand.NotifyCanExecuteChanged();
					});
					return;
				}
				Thread.Sleep(1000);
			}
		}

		#region Ok_CanExecute
		/// <summary>
		/// OK is blocked while the info text is visible. When connected, at least one part must be
		/// checked and have a non-empty path. When not connected OK is allowed, since ExecuteUpdate
		/// connects and AssignFirmwareFilesFromResources fills the paths later.
		/// </summary>
		protected override bool Ok_CanExecute()
		{
			if (InfoVisible)
			{
				return false;
			}

			if (_projectContext?.IsConnected ?? false)
			{
				// At least I/O firmware selected?
				if (!IoFirmwareSelected || string.IsNullOrEmpty(IoFirmwareFileName))
				{
					// At least Power firmware selected?
					if (!PowerFirmwareSelected || string.IsNullOrEmpty(PowerFirmwareFileName))
					{
						// At least Keypad firmware selected?
						if (!KeypadFirmwareSelected || string.IsNullOrEmpty(KeypadFirmwareFileName))
						{
							return false;
						}
					}
				}
			}

			return true;
		}
		#endregion

		#region Get firmware
		/// <summary>
		/// Runs the action and returns null on success or the last exception. The exception filter
		/// catches and retries only while more than one try remains: with maxTries 10 and 500 ms
		/// that is at most 10 runs and 9 waits, about 4.5 seconds. Each retry recurses, and the
		/// delay blocks the calling thread.
		/// </summary>
		private static Exception? PerformActionOnce(Action action, int maxTries, int delayBetweenTries)
		{
			if (maxTries <= 0)
			{
				throw new InvalidOperationException("'maxTries' must be greater than 0");
			}

			try
			{
				action();
				return null;
			}
			catch when (maxTries > 1)
			{
				Task.Delay(delayBetweenTries).Wait();
				System.Diagnostics.Trace.WriteLine(string.Format(Resources.FirmwareRetrying, maxTries - 1));
				return PerformActionOnce(action, maxTries - 1, delayBetweenTries);
			}
			catch (Exception e)
			{
				return e;
			}
		}

		/// <summary>
		/// Works on a thread-pool task. The working folder is wiped and recreated, then every
		/// resource matching the version and attributes is copied into it, for power, I/O and
		/// keypad in turn. A part gets a path only when exactly one resource matched; otherwise its
		/// path becomes empty and the user must pick the file. PerformActionOnce retries the whole
		/// action, and a final failure is wrapped in an exception whose message starts with the
		/// folder path.
		/// </summary>
		private Task<bool> GetExactFirmwareResource(DataFoundationResource dataFoundationResource,
				string version, int? size, int? voltage, int? phases, int? power, string driveType)
		{
			var task = Task.Run(() => {

				Action func = () =>
				{
					string targetDir = FirmwareTargetDir;

					// Clean-up folder
					if (Directory.Exists(targetDir))
					{
						ForceDeleteDirectory(targetDir);
					}

					// Create folder
					DirectoryInfo folder = Directory.CreateDirectory(targetDir);

					string powerFile = string.Empty, ioFile = string.Empty, keypadFile = string.Empty;

					// Handle Power firmware file
					IEnumerable<string> fwFiles = dataFoundationResource.FirmwareResourceNames(version,
															FwType.PowerFirmware,
															size, voltage, phases, power, driveType);
					foreach (var f in fwFiles)
					{
						// A missing resource stream raises FileNotFoundException, which makes
						// PerformActionOnce rerun the whole action, folder wipe included.
						Stream? fwStream = dataFoundationResource.GetResource(string.Empty, f);
						if (fwStream is null)
						{
							throw new FileNotFoundException(f);
						}

						string dest = Path.Combine(targetDir, Path.GetFileName(f));
						using (Stream destination = File.Create(dest))
						{
							fwStream.CopyTo(destination);
						}
					}

					// If only a single file matched, the name is set here with the full path
					// otherwise a message pops up asking the user to manually select the proper file.
					if (fwFiles.Count() == 1)
					{
						powerFile = Path.Combine(targetDir, Path.GetFileName(fwFiles.First()));
					}

					// Handle I/O firmware file
					fwFiles = dataFoundationResource.FirmwareResourceNames(version,
												FwType.IOFirmware,
												size, voltage, phases, power, driveType);
					foreach (var f in fwFiles)
					{
						Stream? fwStream = dataFoundationResource.GetResource(string.Empty, f);
						if (fwStream is null)
						{
							throw new FileNotFoundException(f);
						}

						string dest = Path.Combine(targetDir, Path.GetFileName(f));
						using (Stream destination = File.Create(dest))
						{
							fwStream.CopyTo(destination);
						}
					}

					// If only a single file matched, the name is set here with the full path
					// otherwise a message pops up asking the user to manually select the proper file.
					if (fwFiles.Count() == 1)
					{
						ioFile = Path.Combine(targetDir, Path.GetFileName(fwFiles.First()));
					}


					// Handle Keypad firmware file
					fwFiles = dataFoundationResource.FirmwareResourceNames(version,
												FwType.KeypadFirmware,
												size, voltage, phases, power, driveType);
					foreach (var f in fwFiles)
					{
						Stream? fwStream = dataFoundationResource.GetResource(string.Empty, f);
						if (fwStream is null)
						{
							throw new FileNotFoundException(f);
						}

						string dest = Path.Combine(targetDir, Path.GetFileName(f));
						using (Stream destination = File.Create(dest))
						{
							fwStream.CopyTo(destination);
						}
					}

					// If only a single file matched, the name is set here with the full path
					// otherwise a message pops up asking the user to manually select the proper file.
					if (fwFiles.Count() == 1)
					{
						keypadFile = Path.Combine(targetDir, Path.GetFileName(fwFiles.First()));
					}

					// The paths are applied on the dispatcher. BeginInvoke only queues the
					// assignments, so when a caller on the dispatcher thread waits on this task,
					// they run after that wait has ended.
					ApplicationHelper.BeginInvokeOnDispatcher(() =>
						{
							// Set property to force an update
							PowerFirmwareFileName = powerFile;

							// Set property to force an update
							IoFirmwareFileName = ioFile;

							// Set property to force an update
							KeypadFirmwareFileName = keypadFile;
						});
				};

				Exception? e = PerformActionOnce(func, 10, 500);
				if (e is not null)
				{
					throw new Exception(FirmwareTargetDir + Resources.UnableToExtractFirmwareFiles, e);
				}
				return true;
			});
			return task;
		}
		#endregion

		#region Observable Properties
		/// <summary>
		/// Version entries for the dropdown; AddVersion appends to this collection.
		/// </summary>
		public ObservableCollection<string> Versions { get; }

		/// <summary>
		/// A change to a non-empty version first reads missing device attributes when
		/// UseManualFwSelection is false, then extracts that version's firmware synchronously. The
		/// setter therefore blocks until extraction ends, and a failure surfaces wrapped in an
		/// AggregateException. The new version and release notes follow the value, even when it is
		/// empty.
		/// </summary>
		public string? SelectedVersion
		{
			get
			{
				return _versionFromCombobox;
			}
			set
			{
				if (value != _versionFromCombobox)
				{
					_versionFromCombobox = value;
					if (!string.IsNullOrEmpty(_versionFromCombobox))
					{
						if (!UseManualFwSelection())
						{
							SetLaunchFirmwareSelections();
						}

						// The newly selected version can not be 'custom' here since it comes from the device
						GetExactFirmwareResource(_dataFoundationResource, _versionFromCombobox, _productSize, _voltage,
							_phases, _power, _driveType).Wait();
					}

					NewFirmwareVersion = _versionFromCombobox;
					ReleaseNotesRtf = _extensionManager.LoadReleaseNote(this._projectContext.ExtensionGuid,
							NewFirmwareVersion, this._languageService.UiCulture.TwoLetterISOLanguageName);
				}
			}
		}

		/// <summary>
		/// A value that parses as a Version selects that firmware version. Anything else, such as
		/// the custom entry, turns on custom mode and empties SelectedVersion, which skips
		/// extraction. Only the I/O and power display names are refreshed here.
		/// </summary>
		public string? DropDownVersion
		{
			get
			{
				return _versionFromList;
			}
			set
			{
				if (value != _versionFromList)
				{
					_versionFromList = value;

					if (Version.TryParse(_versionFromList, out Version? pickedVersion))
					{
						// One of the given/matched firmware versions has been selected
						IsCustomSelected = false;
						SelectedVersion = _versionFromList;
					}
					else
					{
						// We have selected 'custom' - popup the browse for firmware files dialog
						IsCustomSelected = true;
						SelectedVersion = string.Empty;
					}

					// Update file name handling
					SetIoFirmwareFileName();
					SetPowerFirmwareFileName();
				}
			}
		}

		/// <summary>
		/// Switching custom mode on or off switches all three browse buttons along with it.
		/// </summary>
		public bool IsCustomSelected
		{
			get { return _isCustomSelected; }

			set
			{
				if (value != _isCustomSelected)
				{
					_ = SetProperty(ref _isCustomSelected, value);

					// Allow manual browsing for firmware files
					IoFirmwareBrowseEnabled = _isCustomSelected;
					PowerFirmwareBrowseEnabled = _isCustomSelected;
					KeypadFirmwareBrowseEnabled = _isCustomSelected;
				}
			}
		}

		/// <summary>
		/// File names shown in the dialog; SetIoFirmwareFileName and its power and keypad
		/// counterparts write them.
		/// </summary>
		public string? IoFwFileName
		{
			get { return _ioFwFileName; }
			set { _ = SetProperty(ref _ioFwFileName, value); }
		}

		public string? PowerFwFileName
		{
			get { return _powerFwFileName; }
			set { _ = SetProperty(ref _powerFwFileName, value); }
		}

		public string? KeypadFwFileName
		{
			get { return _keypadFwFileName; }

			set
			{
				_ = SetProperty(ref _keypadFwFileName, value);
			}
		}

		/// <summary>
		/// Each check flag refreshes OK on every assignment, even an unchanged one, because
		/// Ok_CanExecute reads these flags.
		/// </summary>
		public bool IoFirmwareSelected
		{
			get { return _ioFirmwareSelected; }

			set
			{
				_ = SetProperty(ref _ioFirmwareSelected, value);
				OkCommand.NotifyCanExecuteChanged();
			}
		}

		public bool PowerFirmwareSelected
		{
			get { return _powerFirmwareSelected; }

			set
			{
				_ = SetProperty(ref _powerFirmwareSelected, value);
				OkCommand.NotifyCanExecuteChanged();
			}
		}

		public bool KeypadFirmwareSelected
		{
			get { return _keypadFirmwareSelected; }

			set
			{
				_ = SetProperty(ref _keypadFirmwareSelected, value);
				OkCommand.NotifyCanExecuteChanged();
			}
		}
		#endregion
	}
}
