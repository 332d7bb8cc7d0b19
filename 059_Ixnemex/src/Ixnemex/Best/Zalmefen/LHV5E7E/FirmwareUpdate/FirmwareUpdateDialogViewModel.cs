/*
 * Runs a multi-stage firmware update wizard for a connected device, as a WPF view model. The
 * private stage value held in CurrentStage decides both what AdvanceCommand does and whether it is
 * enabled; each Advance_Action call handles the current stage and moves the wizard on. Firmware is
 * picked from a version list built from the data-foundation resource, or from a browsed file, and
 * its version is read out of the file name by a regex. The image is then either uploaded over HTTP
 * to the device's IPv4 address or copied onto a removable drive found by a polling timer. A
 * finishing Advance reconnects the project, restores temporarily changed IP and upgrade-path
 * values, and resets registers whose reset version lies between the old and new firmware once the
 * device reports Connected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.Http;
using Ixnemex.Best.Zalmefen.Http.Properties;
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Device.DeviceHandling;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    public class FirmwareUpdateDialogViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = ApplicationLogging.CreateLogger<FirmwareUpdateDialogViewModel>();

        /// <summary>
        /// Set to true only in the SelectTransferMedium stage, when the local adapter has a
        /// link-local address with a /16 mask. The SelectIpConnection stage reads it to decide
        /// whether the device address must first be moved into the local subnet.
        /// </summary>
        public bool ApipaDetected { get; set; }

        /// <summary>
        /// Is true while SaveAddressInZALMEFEN runs on a worker task. Advance_CanExecute blocks the
        /// SelectIpConnection stage while it is set. The setter refreshes the command through the
        /// dispatcher because it is written from that task, but it does not raise PropertyChanged;
        /// callers raise that themselves.
        /// </summary>
        public bool SettingApipaInZALMEFEN
        {
            get => _settingApipaInZalmefen;
            set
            {
                if (value != _settingApipaInZalmefen)
                {
                    _settingApipaInZalmefen = value;
                    ApplicationHelper.InvokeOnDispatcher(() => AdvanceCommand.NotifyCanExecuteChanged());
                }
            }
        }

        /// <summary>
        /// Is true while the HTTP connection check of the SelectIpConnection stage runs; it
        /// disables Advance in that stage. Like SettingApipaInZALMEFEN, the setter only refreshes
        /// the command, and callers raise PropertyChanged on the dispatcher.
        /// </summary>
        public bool IsConnecting
        {
            get => _isConnecting;
            set
            {
                if (value != _isConnecting)
                {
                    _isConnecting = value;
                    ApplicationHelper.InvokeOnDispatcher(() => AdvanceCommand.NotifyCanExecuteChanged());
                }
            }
        }

        /// <summary>
        /// Token carried by the NotificationMessage that the CurrentStage setter sends on every
        /// stage change.
        /// </summary>
        private const string PropertyRtf = "rtf";

        private readonly IViewService _userInterfaceService;
        private readonly ILanguageService _localizationService;
        /// <summary>
        /// Data-foundation resource loaded in the constructor; it supplies the selectable versions,
        /// the file name for each version and the built-in firmware streams.
        /// </summary>
        private readonly Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource _releaseNotes;
        private readonly IExtensionManager _extensionManager;
        private readonly IProjectContext _projectContext;
        /// <summary>
        /// Parameter ids for the device's IPv4 settings, read by the ZalmefenIPv4 properties and
        /// written by SaveAddressInZALMEFEN and SaveChangeBackOfIPv4.
        /// </summary>
        private const string TcpIpAddrName = "Com.IpAdr";
        private const string TcpIpMaskName = "Com.IpMask";
        private const string TcpIpGatewayName = "Com.IpGateway";
        private const string UserLanguageProperty = "User.Language";
        private byte[] _releaseNotesRtf;
        /// <summary>
        /// Device address and mask captured before SaveAddressInZALMEFEN writes temporary ones.
        /// While the address is non-null, SaveChangeBackOfIPv4 writes these values back.
        /// </summary>
        private string? _oldZalmefenIpAdr;
        private string? _oldZalmefenIpMask;

        private Version currentFWVersion = new Version(4,2,0,0);
        private Version newFWVersion = new Version(4,2,0,0);
        /// <summary>
        /// Starts as NaN, meaning not yet read. The SelectFirmware stage loads it from
        /// Control.UpgradePath, and it may become null if that parameter has no value.
        /// SwitchRequestShowFilterInfo writes it back only when it holds a real number.
        /// </summary>
        private double? upgradePath = Double.NaN;

        private FirmwareStage _stage;
        private readonly ObservableCollection<RemovableDrive> _sourceDrives;
        private RemovableDrive? _selectedDrive;
        private string _failureDescription;
        private string? _firmwareFile;
        private string? _username;
        private string? _password;
        /// <summary>
        /// Counts HTTP connection attempts since the last SelectFirmware advance. Trace: attempts 1
        /// to 3 fail and show a message; a fourth failed attempt reaches 4, which is not below 4,
        /// so the wizard moves to FailedHttp.
        /// </summary>
        private int _firmwareFailureCounter;
        private string? _newFirmwareVersion;
        /// <summary>
        /// Resolved once in the constructor from IPAddressResolver. When the resolver gives no
        /// result, each field holds the Unknown resource text.
        /// </summary>
        private readonly string _localIPv4Address;
        private readonly string _localSubnetMask;
        private readonly string _localDefaultGateway;
        private RelayCommand? _firmwareBrowseCommand;
        private string _partialFwMessage;
        private int _partialFwProgress;
        private bool _isEthernetSelected;
        private bool _isUSBSelected;
        private RelayCommand? _advanceCommand;
        private bool _settingApipaInZalmefen;
        private bool _isConnecting;
        /// <summary>
        /// Polls for removable drives every 100 ms. It is enabled only when USB is chosen in
        /// SelectTransferMedium and disabled again when leaving SelectUsbDrive.
        /// </summary>
        private readonly DispatcherTimer _uiDispatcherTimer;
        private readonly ObservableCollection<string> _versions;
        private string? _selectedVersion;
        private string? _dropDownVersion;
        private bool _isCustomSelected;

        /// <summary>
        /// Argument checks come after the stage and collections are set. The constructor then
        /// builds the version list and picks a default entry through DropDownVersion, which in turn
        /// sets SelectedVersion, FirmwareName and the release notes. Finally it creates the drive
        /// timer and captures the local network settings.
        /// </summary>
        public FirmwareUpdateDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, ILanguageService languageService, IExtensionManager extensionManager)
        {
            // Writing the field directly avoids the CurrentStage setter and its dispatcher call
            // and notifications while the object is still being built.
            _stage = FirmwareStage.SelectFirmware;
            _sourceDrives = new ObservableCollection<RemovableDrive>();
            _failureDescription = string.Empty;
            _versions = new ObservableCollection<string>();

            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            if (projectContextProvider == null)
            {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            if (languageService == null)
            {
                throw new ArgumentNullException(nameof(languageService));
            }

            _userInterfaceService = viewService;
            _localizationService = languageService;
            // Blocks on the asynchronous resource load so that the firmware version list exists
            // before the constructor returns.
            _releaseNotes = (Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource)extensionManager.GetDataFoundationExtensionPoint(BEST.Zalmefen.LHV5E7E.ExtensionId).GetDataFoundationResourceAsync().GetAwaiter().GetResult();
            _extensionManager = extensionManager;
            _projectContext = projectContextProvider.ProjectContext;


            // Becomes true when the device's Control.OSR enum name ends with 4.0.2; the default
            // selection then prefers the restricted firmware.
            bool onlyRestrictedOSRVersions = false;

            // If the OSR name ends with 4.0.2 always select the restricted version
            if (_projectContext.CurrentProject.Parameters.FirstOrDefault(x => x.Id == "Control.OSR") is ParameterNumeric parameter)
            {
                if (parameter.ActualValue != null)
                {
                    // An enum value with no name gives the empty string, so EndsWith fails and the
                    // flag stays false.
                    var name = parameter.Enum.GetName(parameter.ActualValue.Value, string.Empty);

                    if (name.EndsWith("4.0.2"))
                    {
                        onlyRestrictedOSRVersions = true;
                    }
                }
            }

            var allVersions = _releaseNotes!.FirmwareVersions
                .Select(x => new Version(x))
                .OrderBy(x => x);

            foreach (var version in allVersions)
            {
                // Versions are listed in ascending order; the custom entry added next is always
                // last.
                Versions.Add(version.ToString());
            }

            // Add the "Custom firmware version" menu entry
            Versions.Add(Properties.Resources.CustomFirmwareVersion);

            // The last entry of the ascending sequence is the highest firmware version, used as
            // the default selection.
            var defaultSelection = allVersions.LastOrDefault().ToString();

            // Determine if only restricted versions should be selectable
            if (onlyRestrictedOSRVersions)
            {
                // The restricted version is chosen only if the resource actually lists it;
                // otherwise the highest version is the default, as for every other OSR.
                if (allVersions.Any(x => x.ToString() == "4.2.1.1"))
                {
                    // Select the restricted version
                    DropDownVersion = "4.2.1.1";
                }
                else
                {
                    // Default on the latest firmware
                    DropDownVersion = defaultSelection;
                }
            }
            else
            {
                // Setting DropDownVersion starts the cascade of IsCustomSelected, SelectedVersion,
                // FirmwareName and release-note loading.
                DropDownVersion = defaultSelection;
            }

            // Ethernet is the preselected transfer medium; the SelectTransferMedium stage reads
            // this flag.
            IsEthernetSelected = true;

            if (_projectContext == null)
            {
                throw new ArgumentException(nameof(projectContextProvider));
            }


            // Created disabled; scanning starts only when the wizard enters SelectUsbDrive.
            _uiDispatcherTimer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(100),
                IsEnabled = false
            };
            _uiDispatcherTimer.Tick += UIDispatcherTimer_Tick;
            

            //Get the information for the local connection
            var IPInformation = IPAddressResolver.Resolve();
            // Each value falls back to HttpResources.Unknown when the resolver returns null or has
            // no default gateway.
            _localIPv4Address = IPInformation?.Address.ToString() ?? HttpResources.Unknown;
            _localSubnetMask = IPInformation?.Mask.ToString() ?? HttpResources.Unknown;
            _localDefaultGateway = IPInformation?.DefaultGateways.FirstOrDefault()?.ToString() ?? HttpResources.Unknown;
        }

        /// <summary>
        /// Keeps RemovableDrives in line with the removable drives present, comparing them by root
        /// name. Drives already listed keep their objects, so a bound selection survives a tick.
        /// DispatcherTimer raises Tick on the dispatcher thread, so the bound collection is changed
        /// on the UI thread.
        /// </summary>
        private void UIDispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Find removable drives
            var drives = DriveInfo.GetDrives().Where(drive => drive.DriveType == DriveType.Removable).ToList();


            // Add new drives
            foreach (var drive in drives.Select(x => new RemovableDrive(x)).Except(_sourceDrives, (first, second) => first.Name == second.Name).ToList())
            {
                // Only drives whose root name is not yet in the list are added; the query is
                // copied to a list before the collection changes.
                _sourceDrives.Add(drive);
            }
            
            // Remove drives that are no longer connected
            foreach (RemovableDrive d in _sourceDrives.Where(d => drives.FirstOrDefault(t => t.Name == d.Name) == null).ToList())
            {
                // Copying to a list before removing is needed; removing from the
                // ObservableCollection while enumerating it would throw InvalidOperationException.
                _sourceDrives.Remove(d);
            }
        }

        

        /// <summary>
        /// True in the four terminal stages: End, EndHttp, Failed and FailedHttp.
        /// </summary>
        public bool FirmwareFinished
        {
            get
            {
                return CurrentStage == FirmwareStage.End || CurrentStage == FirmwareStage.Failed || CurrentStage == FirmwareStage.FailedHttp || CurrentStage == FirmwareStage.EndHttp;
            }
        }
        /// <summary>
        /// StageIndex exposes these members as their declaration-order numbers, from SelectUsbDrive
        /// = 0 to SelectTransferMedium = 9, so reordering them changes the numbers seen by
        /// bindings.
        /// </summary>
        private enum FirmwareStage
        {
            SelectUsbDrive,
            SelectFirmware,
            CopyFirmware,
            SelectIpConnection,
            SelectWaitForFirmwareupgradeViaIpConnection,
            Failed,
            End,
            FailedHttp,
            EndHttp,
            SelectTransferMedium
        }

        /// <summary>
        /// Integer view of the stage for binding. The setter casts without a range check and goes
        /// through the CurrentStage setter.
        /// </summary>
        public int StageIndex
        {
            get => (int)CurrentStage;
            set => CurrentStage = (FirmwareStage)value;
        }

        /// <summary>
        /// Background tasks set this, so the setter marshals the change to the dispatcher. There it
        /// only acts when the stage really changes, refreshes all bindings, sends the messenger
        /// notification and re-queries command states.
        /// </summary>
        private FirmwareStage CurrentStage
        {
            get => _stage;
            set
            {
                ApplicationHelper.InvokeOnDispatcher(
                    () =>
                    {
                        if (_stage != value)
                        {
                            _stage = value;
                            // An empty property name tells WPF bindings that every property
                            // changed, so stage-dependent values such as CanCancel and
                            // AdvanceButtonText refresh.
                            RaisePropertyChanged(string.Empty);
                            RaisePropertyChanged(nameof(FirmwareFinished));

                            // Sends a NotificationMessage tagged with PropertyRtf to messenger
                            // listeners on every stage change.
                            Messenger.Send(new NotificationMessage(this, PropertyRtf), string.Empty);
                            CommandManager.InvalidateRequerySuggested();
                            AdvanceCommand.NotifyCanExecuteChanged();
                        }
                    });
            }
        }

        /// <summary>
        /// Raw RTF bytes of the release notes. The setter compares references, so a newly loaded
        /// array with the same content still raises a change.
        /// </summary>
        public byte[] ReleaseNotesRtf
        {
            get => _releaseNotesRtf;
            private set
            {
                if (value != _releaseNotesRtf)
                {
                    _releaseNotesRtf = value;
                    RaisePropertyChanged(() => ReleaseNotesRtf);
                }
            }
        }

        /// <summary>
        /// Cancel is unavailable in the terminal stages and while the HTTP upgrade of
        /// SelectWaitForFirmwareupgradeViaIpConnection is running.
        /// </summary>
        public bool CanCancel =>
            CurrentStage != FirmwareStage.End &&
            CurrentStage != FirmwareStage.EndHttp &&
            CurrentStage != FirmwareStage.Failed &&
            CurrentStage != FirmwareStage.FailedHttp &&
            CurrentStage != FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection;

        public ObservableCollection<RemovableDrive> RemovableDrives => _sourceDrives;

        /// <summary>
        /// Write-only from the view. The setter refreshes Advance because the SelectUsbDrive stage
        /// needs a selected drive.
        /// </summary>
        public RemovableDrive? SelectedDrive
        {
            set
            {
                if (_selectedDrive != value)
                {
                    _selectedDrive = value;
                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Text shown for the Failed and FailedHttp stages, set from the worker paths through the
        /// dispatcher.
        /// </summary>
        public string FailureDescription
        {
            get => _failureDescription;
            set
            {
                if (_failureDescription == value)
                {
                    return;
                }

                _failureDescription = value;
                RaisePropertyChanged(() => FailureDescription);
            }
        }

        public string? FirmwareName
        {
            get => _firmwareFile;
            set
            {
                if (_firmwareFile == value)
                {
                    return;
                }

                _firmwareFile = value;

                Version FileVersionNumber;
                var versionNumberText = GetVersionNumberFromName(_firmwareFile);
                if (!string.IsNullOrEmpty(versionNumberText))
                {
                    FileVersionNumber = new Version(versionNumberText);
                }
                else
                {
                    FileVersionNumber =  Version.Parse(_releaseNotes.CurrentFirmwareVersion);
                }

                var version420 = new Version("4.2.0.0");
                                    
                if(FileVersionNumber < version420)
                {
                    if (_userInterfaceService.MessageDialog(Properties.Resources.ZalmefenUpdateGuideWrongFirmwareWarning, String.Format(Properties.Resources.ZalmefenUpdateGuideWrongFirmware, "4.2.0"), MessageBoxButton.OK) == MessageBoxResult.OK)
                    {
                        // Writing the field rather than the property skips a second check. The
                        // notifications that follow show an empty name, and Advance becomes
                        // disabled.
                        _firmwareFile = string.Empty;
                    }
                }

                RaisePropertyChanged(() => FirmwareName);
                RaisePropertyChanged(() => FirmwareVersion);

                // Refresh enabled state of advance button
                AdvanceCommand.NotifyCanExecuteChanged();

                // Release notes are looked up by extension id, derived version and the two-letter
                // UI language code.
                ReleaseNotesRtf = _extensionManager.LoadReleaseNote(_projectContext!.ExtensionGuid, FirmwareVersion, _localizationService.UiCulture.TwoLetterISOLanguageName);
            }
        }

        /// <summary>
        /// HTTP credentials for the device. Both Username and Password must be non-blank for
        /// Advance in SelectIpConnection, so each change refreshes the command.
        /// </summary>
        public string? Username
        {
            get => _username;
            set
            {
                if (_username != value)
                {
                    _username = value;
                    RaisePropertyChanged(() => Username);

                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public string? Password
        {
            get => _password;
            set
            {
                if (_password != value)
                {
                    _password = value;
                    RaisePropertyChanged(() => Password);

                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Derived on each read, so it follows FirmwareName. The result is either the dotted
        /// version found in the name or the bare file name.
        /// </summary>
        public string? FirmwareVersion => GetVersionNumberFromName(FirmwareName);

        private string GetVersionNumberFromName(string stringToCheck)
        {
            var match = Regex.Match(stringToCheck, @"(\d+\.\d+\.\d+\.\d+)");

            if (match.Groups.Count != 2)
            {
                 return Path.GetFileName(stringToCheck);
            }

            return match.Groups[1].Value;
        }

        /// <summary>
        /// Read live from the device's Control.FwVersion parameter on every access. It is null when
        /// there is no project, no such parameter or no actual value, which disables Advance in
        /// SelectFirmware.
        /// </summary>
        public string? CurrentFirmwareVersion
        {
            get
            {
                Parameter? parameter = null;

                if (_projectContext.CurrentProject != null)
                {
                    parameter = _projectContext.CurrentProject.Parameters.FirstOrDefault(x => x.Id == "Control.FwVersion");
                }

                if (parameter != null)
                {
                    if (parameter.HasActualValue)
                    {
                        return parameter.ActualValueAsString;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Holds the version of a browsed file; choosing a listed version clears it.
        /// </summary>
        public string? NewFirmwareVersion
        {
            get => _newFirmwareVersion;
            set
            {
                SetProperty(ref _newFirmwareVersion, value);
            }
        }


        /// <summary>
        /// The three device network properties are read live from the project parameters, so
        /// raising PropertyChanged after SaveAddressInZALMEFEN writes makes the view show the new
        /// values.
        /// </summary>
        public string? ZalmefenIPv4Address
        {
            get
            {
                Parameter? parameter = _projectContext.CurrentProject?.Parameters.FirstOrDefault(x => x.Id == TcpIpAddrName);
                return parameter != null && parameter.HasActualValue ? parameter.ActualValueAsString : null;
            }
        }

        public string? ZalmefenIPv4Mask
        {
            get
            {
                Parameter? parameter = _projectContext.CurrentProject?.Parameters.FirstOrDefault(x => x.Id == TcpIpMaskName);
                return parameter != null && parameter.HasActualValue ? parameter.ActualValueAsString : null;
            }
        }

        public string? ZalmefenIPv4Gateway
        {
            get
            {
                Parameter? parameter = _projectContext.CurrentProject?.Parameters.FirstOrDefault(x => x.Id == TcpIpGatewayName);
                return parameter != null && parameter.HasActualValue ? parameter.ActualValueAsString : null;
            }
        }

        /// <summary>
        /// Local adapter values captured once in the constructor; the APIPA check and
        /// SaveAddressInZALMEFEN compare against them.
        /// </summary>
        public string LocalIPv4Address => _localIPv4Address;
        public string LocalSubnetMask => _localSubnetMask;
        public string LocalDefaultGateway => _localDefaultGateway;

        /// <summary>
        /// The three image properties load pack-URI resources. A UriFormatException is swallowed,
        /// and the property then returns null despite its non-nullable type.
        /// </summary>
        public BitmapImage USBImage
        {
            get
            {
                BitmapImage image = null!;
                try {


                    image = new BitmapImage(new Uri("pack://application:,,,/BEST.Zalmefen.LHV5E7E;component/UpdateOp/USB_with_BestBox.png", UriKind.Absolute));
                } catch (UriFormatException) { }
                return image;
            }
        }
        
        public BitmapImage USBIconImage
        {
            get
            {
                BitmapImage image = null!;
                try
                {
                    image = new BitmapImage(new Uri("pack://application:,,,/BEST.Zalmefen.LHV5E7E;component/UpdateOp/USB.png",  UriKind.Absolute));
                }
                catch (UriFormatException)
                { }

                return image;
            }
        }

        public BitmapImage EthernetIconUSBImage
        {
            get
            {
                BitmapImage image = null!;
                try
                {
                    image = new BitmapImage(new Uri("pack://application:,,,/BEST.Zalmefen.LHV5E7E;component/UpdateOp/Wireless_Connection.png", UriKind.Absolute));

                }
                catch (UriFormatException)
                { }

                return image;

                
            }
        }

        /// <summary>
        /// Created on first use; it is enabled only while the custom firmware entry is selected.
        /// </summary>
        public RelayCommand FirmwareBrowseCommand => _firmwareBrowseCommand ??= new RelayCommand(BrowseFirmware_Action, BrowseFirmware_CanExecute);

        protected bool BrowseFirmware_CanExecute()
        {
            return IsCustomSelected;
        }

        /// <summary>
        /// PartialFwMessage and PartialFwProgress are set by ProgressReporter on the dispatcher.
        /// Both setters raise PropertyChanged even when the value does not change.
        /// </summary>
        public string PartialFwMessage
        {
            get => _partialFwMessage;
            set
            {
                _partialFwMessage = value;
                RaisePropertyChanged(nameof(PartialFwMessage));
            }
        }

        public int PartialFwProgress
        {
            get => _partialFwProgress;
            set
            {
                _partialFwProgress = value;
                RaisePropertyChanged(nameof(PartialFwProgress));
            }
        }
               
        /// <summary>
        /// IsEthernetSelected and IsUSBSelected are plain flags written by the view, with no change
        /// notification. If neither is set, Advance in SelectTransferMedium leaves the stage
        /// unchanged.
        /// </summary>
        public bool IsEthernetSelected
        {
            get { return _isEthernetSelected; }
            set { _isEthernetSelected = value; }
        }

        public bool IsUSBSelected
        {
            get { return _isUSBSelected; }
            set { _isUSBSelected = value; }
        }

        /// <summary>
        /// The filter comes from the resource text; rtf and all-files entries are appended unless
        /// that text already contains "[.rtf]". After a file is picked, setting FirmwareName runs
        /// the version check and the release-note load, and NewFirmwareVersion then copies the
        /// derived version.
        /// </summary>
        private void BrowseFirmware_Action()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog { CheckFileExists = true, CheckPathExists = true, Filter = Properties.Resources.ZalmefenUpdateGuideFirmwareImageFilter + (Properties.Resources.ZalmefenUpdateGuideFirmwareImageFilter.Contains("[.rtf]") ? "" : "rtf files (*.rtf)|*.rtf|all files (*.*)|*.*") };
            _userInterfaceService.ShowFileDialog(openFileDialog, selected =>
            {
                FirmwareName = selected.FileName;
                NewFirmwareVersion = FirmwareVersion;
            });
        }

        /// <summary>
        /// Shows Finish in the four terminal stages and Next elsewhere; the empty-name notification
        /// of CurrentStage refreshes it.
        /// </summary>
        public string AdvanceButtonText
        {
            get
            {
                switch (CurrentStage)
                {
                    case FirmwareStage.End:
                    case FirmwareStage.EndHttp:
                    case FirmwareStage.Failed:
                    case FirmwareStage.FailedHttp:
                        return Common.Properties.Resources.ButtonFinishString;
                    default:
                        return Common.Properties.Resources.ButtonNextString;
                }
            }
        }

        /// <summary>
        /// Created on first use. Many setters call NotifyCanExecuteChanged on it, which also
        /// creates it if needed.
        /// </summary>
        public RelayCommand AdvanceCommand => _advanceCommand ??= new RelayCommand(Advance_Action, Advance_CanExecute);

        /// <summary>
        /// Acts as the wizard's state machine. SelectFirmware, SelectTransferMedium and the
        /// terminal stages finish on the calling thread. SelectIpConnection and the upload stage
        /// run on Task.Run, and when the connection check succeeds or reaches its retry limit,
        /// Advance_Action re-enters itself through BeginInvokeOnDispatcher so the next stage starts
        /// without a click.
        /// </summary>
        private void Advance_Action()
        {
            switch (CurrentStage)
            {
                // Stage: Select firmware, go to next step (transfer medium selection)
                case FirmwareStage.SelectFirmware:
                    
                    // Reconnect handling is turned back on only in ReconnectAfterUpgrade.
                    _projectContext!.DisableReconnectHandling();

                    // The downgrade and upgrade-path checks run only when both versions are known;
                    // otherwise the wizard goes straight to medium selection.
                    if (FirmwareVersion != null && CurrentFirmwareVersion != null)
                    {
                        // Verify that both firmware names have a valid format
                        if (Regex.Match(FirmwareVersion, @"(\d+\.\d+\.\d+\.\d+)").Success
                         && Regex.Match(CurrentFirmwareVersion, @"(\d+\.\d+\.\d+\.\d+)").Success)
                        {

                            currentFWVersion = new Version(CurrentFirmwareVersion);
                            newFWVersion = new Version(FirmwareVersion);
                            if (currentFWVersion.CompareTo(newFWVersion) > 0)
                            {
                                Parameter? actualDevice = _projectContext.CurrentProject?.Parameters.FirstOrDefault(x => x.Id == "Control.DeviceName");
                                if (actualDevice is ParameterText actualDeviceParameter)
                                {
                                    if (actualDeviceParameter.ActualValue.Contains("restricted"))
                                    {
                                        if (newFWVersion.CompareTo(new Version(5, 0, 2, 0)) < 0)
                                        {
                                            _userInterfaceService.InfoDialog(Properties.Resources.FirmwareDowngradeErrorCaption, Properties.Resources.FirmwareDowngradeErrorText);
                                            return;
                                        }

                                    }
                                }

                                // Every other downgrade needs an explicit Yes; any other answer
                                // leaves the stage unchanged.
                                if (_userInterfaceService.MessageDialog(Properties.Resources.FirmwareDowngradeWarningCaption, Properties.Resources.FirmwareDowngradeWarningText, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                                {
                                    return;
                                }
                            }

                            // A non-numeric or absent parameter leaves upgradePath as it was.
                            Parameter? Upgradepath = _projectContext.CurrentProject?.Parameters.FirstOrDefault(x => x.Id == "Control.UpgradePath");
                            if(Upgradepath is ParameterNumeric upgradePathParameter)
                            {
                                upgradePath = upgradePathParameter.ActualValue;
                            }
                            

                            if ((currentFWVersion.CompareTo(new Version(4, 2, 0, 0)) >= 0 && currentFWVersion.CompareTo(new Version(5, 1, 0, 0)) < 0) || (newFWVersion.CompareTo(new Version(4, 2, 0, 0)) >= 0 && newFWVersion.CompareTo(new Version(5, 1, 0, 0)) < 0))
                            {
                                if (upgradePath.HasValue)
                                {
                                    // For upgrade path values 1, 3, 5 and 6, the device parameter
                                    // is set to 0 while upgradePath keeps the original value,
                                    // which SwitchRequestShowFilterInfo writes back after
                                    // reconnecting.
                                    if (upgradePath.Value == 1 || upgradePath.Value == 3 || upgradePath.Value == 5 || upgradePath.Value == 6)
                                    {
                                        // The two-second sleep runs on the thread that invoked the
                                        // command.
                                        SwitchRequestHideFilterInfo();
                                        // Wait for ZALMEFEN to acknowledge the request
                                        Thread.Sleep(2000);
                                    }
                                }

                            }
                        }
                    }

                    // Select firmware => Go to transfer medium selection
                    _firmwareFailureCounter = 0;
                    // Resetting the counter gives each new medium choice four connection attempts.
                    CurrentStage = FirmwareStage.SelectTransferMedium;
                    // Clears the progress bar on the dispatcher before the next page shows.
                    int result = ApplicationHelper.InvokeOnDispatcher<int>(() => { PartialFwProgress = 0; return 0; });

                    break;

                case FirmwareStage.SelectTransferMedium:
                    
                    if (IsEthernetSelected)
                    {
                        //Check if the local IP address is in the APIPA region
                        if (LocalIPv4Address.StartsWith("169.254"))
                        {
                            //Local Ethernet IP is in the APIPA region and if the Local Ethernet Subnetmask is the same address as is used by APIPA then it is determined that APIPA is in use
                            if (LocalSubnetMask.Equals("255.255.0.0"))
                            {
                                //Ethernet is assigned an APIPA address
                                ApipaDetected = true;
                            }
                        }

                        CurrentStage = FirmwareStage.SelectIpConnection;
                    }
                    else if (IsUSBSelected)
                    {
                        CurrentStage = FirmwareStage.SelectUsbDrive;
                        // The first tick, after 100 ms, fills RemovableDrives.
                        _uiDispatcherTimer.IsEnabled = true;
                    }

                    break;
                //Stage: Select ip communication, go to next step (wait for upgrade via ip connection)
                case FirmwareStage.SelectIpConnection:
                    // Select IP connection stage => Go to wait for IP firmware upgrade
                    Task.Run(() =>
                    {
                        // This block runs on a worker thread, so it can wait up to two minutes for
                        // the address change and the HTTP check without holding the UI; property
                        // updates go through the dispatcher.
                        IsConnecting = true;
                        ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => IsConnecting));
                        if (ApipaDetected) 
                        { 
                            if (!ZalmefenIPv4Address.StartsWith("169.254") || !ZalmefenIPv4Mask.Equals(LocalSubnetMask))
                            {
                                ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Properties.Resources.FirmwareConfigureApipa);
                                SettingApipaInZALMEFEN = true;
                                ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => SettingApipaInZALMEFEN));
                                // A failed reconfiguration only shows a message; the connection
                                // check below still runs against whatever address the device now
                                // reports.
                                if (!SaveAddressInZALMEFEN())
                                {
                                    ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Properties.Resources.FirmwareUnableToConnect);
                                }
                                SettingApipaInZALMEFEN = false;
                                ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => SettingApipaInZALMEFEN));
                            }
                        }
                        bool ipCheckSuccess = false;
                        HttpWeb.WebConnectionResult ipCheckResult = HttpWeb.WebConnectionResult.UnknownError;
                        // Without a device address no attempt is made, so the result stays
                        // UnknownError, the counter does not move and only the generic message is
                        // shown.
                        if (!String.IsNullOrWhiteSpace(ZalmefenIPv4Address))
                        {
                            ipCheckSuccess = HttpWeb.WebConnection(ZalmefenIPv4Address, Username, Password, out ipCheckResult);
                            _firmwareFailureCounter++;
                        }

                        if (ipCheckSuccess)
                        {
                            CurrentStage = FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection;
                            // The stage is set before re-entering Advance_Action so that the
                            // re-entry starts the upload.
                            ApplicationHelper.BeginInvokeOnDispatcher(() => Advance_Action());
                        }
                        else
                        {
                            IsConnecting = false;
                            ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => IsConnecting));
                            // Below four attempts the wizard stays in SelectIpConnection and shows
                            // why: credentials for Unauthorized, cables for UnableToConnect,
                            // otherwise a generic text.
                            if (_firmwareFailureCounter < 4)
                            {
                                if (ipCheckResult == HttpWeb.WebConnectionResult.Unauthorized)
                                {
                                    ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Properties.Resources.FirmwareUnableToConnect + Environment.NewLine + Properties.Resources.FirmwarePleaseCheckUsernameAndPassword);

                                }
                                else if (ipCheckResult == HttpWeb.WebConnectionResult.UnableToConnect)
                                {
                                    ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Properties.Resources.FirmwareUnableToConnect + Environment.NewLine + Properties.Resources.FirmwarePleaseCheckCables);
                                }
                                else
                                {
                                    ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Properties.Resources.FirmwareUnableToConnect);
                                }
                                ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);//Show text before going back
                            }
                            else
                            {
                                // After the fourth failure, the re-entered Advance_Action runs the
                                // terminal branch directly, which sends the reset notification and
                                // reconnects without a Finish click.
                                CurrentStage = FirmwareStage.FailedHttp;
                                ApplicationHelper.BeginInvokeOnDispatcher(() => Advance_Action());
                            }
                        }
                    });

                    break;

                case FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection:
                    var ipFileUploaded = false;
                    var ipUpgradeComplete = false;

                    // Each Report call from the worker is marshalled to the dispatcher by
                    // ProgressReporter.
                    IProgress<ValueTuple<int, string>> progress = new ProgressReporter(this);

                    Task.Run(() =>
                    {
                      try
                      {
                        // Start the transfer
                        progress.Report((15, Properties.Resources.FirmwareTransferfirmware));
                        // A built-in stream for the version takes priority; when the resource has
                        // none, FirmwareName is opened as a file path, which is the case for a
                        // browsed custom file.
                        var firmwareResourceStream = _releaseNotes.FirmwareResourceStream(FirmwareVersion);

                        if (firmwareResourceStream == null)
                        {
                            firmwareResourceStream = File.OpenRead(FirmwareName);
                        }

                        using (Stream? stream = firmwareResourceStream)
                        {
                            if (stream == null)
                            {
                                throw new FileNotFoundException(FirmwareName);
                            }

                            // For a name starting with the prefix, "firmware\Basedata\fw.bin"
                            // becomes "fw.bin", which is the name sent to the device.
                            var trimmedFirmwareName = FirmwareName.Contains(@"firmware\Basedata\") ? FirmwareName.Substring(@"firmware\Basedata\".Length) : FirmwareName;

                            // The using block disposes the stream once the transfer returns,
                            // before the upgrade wait starts.
                            ipFileUploaded = HttpWeb.WebConnectionTransferFile(ZalmefenIPv4Address, Username, Password, stream, trimmedFirmwareName);
                        }

                        // Proceed with upgrade
                        if (ipFileUploaded)
                        {
                            // From here the device performs the upgrade, and
                            // WebConnectionUpgradeDone reports further progress through the same
                            // reporter.
                            progress.Report((20, Properties.Resources.FirmwareTransferDone));

                            ipUpgradeComplete = HttpWeb.WebConnectionUpgradeDone(ZalmefenIPv4Address, Username, Password, progress);
                        }
                        else
                        {
                            // A failed transfer ends in FailedHttp. The upload stage does not call
                            // Advance_Action itself, so the user finishes with the Finish button,
                            // as in the other outcomes here.
                            progress.Report((100, Properties.Resources.FirmwareTransferFailed));
                            ApplicationHelper.InvokeOnDispatcher<string>(() => FailureDescription = Properties.Resources.FirmwareTransferFailed);
                            CurrentStage = FirmwareStage.FailedHttp;
                            return;
                        }

                        if (ipUpgradeComplete)
                        {
                            progress.Report((100, Properties.Resources.FirmwareUpdateDone));
                            CurrentStage = FirmwareStage.EndHttp;
                        }
                        else
                        {
                            progress.Report((100, Properties.Resources.FirmwareUpdateFailed));
                            ApplicationHelper.InvokeOnDispatcher<string>(() => FailureDescription = Properties.Resources.FirmwareUpdateFailed);
                            CurrentStage = FirmwareStage.FailedHttp;
                        }
                      }
                      catch (Exception ex)
                      {
                        // Any exception, such as a missing custom file, is logged and its message
                        // becomes the failure text.
                        Logger.LogError(ex, "Firmware Update: Transfer failed.");
                        progress.Report((100, Properties.Resources.FirmwareTransferFailed));
                        ApplicationHelper.InvokeOnDispatcher<string>(() => FailureDescription = ex.Message);
                        CurrentStage = FirmwareStage.FailedHttp;
                      }
                    });

                    break;

                // Stage: Select USB drive, go to next stage (copy firmware)
                case FirmwareStage.SelectUsbDrive:
                    // Stop the USB drive scan timer
                    _uiDispatcherTimer.IsEnabled = false;

                    // USB drive selected - copy firmware to selected USB drive
                    CurrentStage = FirmwareStage.CopyFirmware;

                    // Copy firmware to selected drive
                    string selectedDriveName = _selectedDrive!.Name;
                    // Leaving SelectUsbDrive stops the drive timer, and the stage becomes
                    // CopyFirmware, where Advance is disabled. DoFirmwareCopy is async void, so
                    // the switch finishes at its first await. Its callbacks run after the copy, on
                    // the context captured at the call, and set End, or set Failed together with
                    // the exception message.
                    DoFirmwareCopy(FirmwareVersion!, FirmwareName!, selectedDriveName!, _releaseNotes!, successAction: () => { CurrentStage = FirmwareStage.End; }, endAction: (s) => { FailureDescription = s; CurrentStage = FirmwareStage.Failed; });

                    break;

                case FirmwareStage.Failed:
                case FirmwareStage.End:
                case FirmwareStage.FailedHttp:
                case FirmwareStage.EndHttp:
                    // Before reconnecting, a ResetFilterInfoNow notification goes out to messenger
                    // listeners.
                    var resetFilterInfo = Messenger.Send(new NotificationMessage("ResetFilterInfoNow"), "");//Reset filter info if was hidden

                    // Re-connect.
                    ApplicationHelper.InvokeOnDispatcher(() => ReconnectAfterUpgrade());

                    break;

                // Nothing to do while the USB copy runs; its callbacks set the next stage.
                case FirmwareStage.CopyFirmware:
                    break;
            }
        }

        /// <summary>
        /// Stages not listed, SelectTransferMedium and the four terminal stages, can always
        /// advance.
        /// </summary>
        private bool Advance_CanExecute()
        {
            switch (CurrentStage)
            {
                case FirmwareStage.SelectUsbDrive:
                    return _selectedDrive != null;
                case FirmwareStage.SelectFirmware:
                    // A firmware must be chosen and the device's current version must be known.
                    return !string.IsNullOrEmpty(FirmwareName) && !string.IsNullOrWhiteSpace(CurrentFirmwareVersion);
                case FirmwareStage.CopyFirmware:
                    return false;
                case FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection:
                    return false;
                case FirmwareStage.SelectIpConnection:
                    // Needs both credentials, and no reconfiguration or connection check may be in
                    // progress.
                    return !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(Password) && !SettingApipaInZALMEFEN && !IsConnecting;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Chooses RestrictedVersion when FirmwareVersion contains a dotted quad, otherwise
        /// ReadyVersion. It then starts the reconnect and waits for it on the calling thread.
        /// Afterwards it re-enables reconnect handling, restores the saved IP settings and upgrade
        /// path, and sleeps two seconds. When Reconnect returns null, none of these follow-up steps
        /// run.
        /// </summary>
        private void ReconnectAfterUpgrade()
        {
            string version = ControllerHelper.ReadyVersion;
            if (Regex.Match(FirmwareVersion, @"(\d+\.\d+\.\d+\.\d+)").Success)
            {
                version = ControllerHelper.RestrictedVersion;
            }

            Task reconnected = _projectContext.Reconnect(version);
            if (reconnected != null)
            {
                // The handler is attached before waiting so that the Connected event raised during
                // the reconnect triggers the register reset; ResetVersionRegistersAsync detaches
                // it again.
                _projectContext.ConnectionStatusChanged += Controller_ConnectionStatusChanged;
                Task.Factory.FromAsync(reconnected, x => x).Wait();
                _projectContext.EnableReconnectHandling();
                SaveChangeBackOfIPv4();
                SwitchRequestShowFilterInfo();
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// The argument checks throw before the first await. All later exceptions, from renaming,
        /// opening or copying, are caught and passed to endAction as a message; otherwise
        /// successAction runs. driveLetter is a drive root name such as "E:\".
        /// </summary>
        private static async void DoFirmwareCopy(string version, string firmwareName, string driveLetter, Ixnemex.ZALMEFEN.LHV5E7E.DataFoundationResource dataFoundationResource, Action successAction, Action<string> endAction)
        {
            if (string.IsNullOrWhiteSpace(firmwareName))
            {
                throw new ArgumentNullException(nameof(firmwareName));
            }
            if (string.IsNullOrWhiteSpace(driveLetter))
            {
                throw new ArgumentNullException(nameof(driveLetter));
            }

            try
            {
                await Task.Factory.StartNew(() =>
                {

                    // Rename existing files
                    var files = Directory.GetFiles(driveLetter).Select(Path.GetFileName).Where(x => Regex.IsMatch(x, @"^\d+\.zalmefen$")).ToList();
                    // Existing files named only with digits plus .zalmefen are moved to the next
                    // free numbers. Trace with 1.zalmefen and 2.zalmefen: i tries 1 and 2, both
                    // taken, so 1.zalmefen moves to 3.zalmefen; i then tries 4, so 2.zalmefen
                    // moves to 4.zalmefen.
                    var i = 1;

                    foreach (var fileName in files)
                    {
                        string destFileName;

                        do
                        {
                            // i keeps counting across files, so each file gets a number above
                            // those already tried.
                            destFileName = string.Format("{0}.zalmefen", i++, fileName);
                        }
                        while (File.Exists(Path.Combine(driveLetter, destFileName)));

                        File.Move(Path.Combine(driveLetter, fileName), Path.Combine(driveLetter, destFileName));
                    }

                    // Copy firmware to the drive
                    using (Stream? stream = dataFoundationResource!.FirmwareResourceStream(version) ?? File.OpenRead(firmwareName))
                    {
                        // The built-in resource stream for the version is preferred, and
                        // FirmwareName is opened as a file only when the resource has none.
                        if (stream == null)
                        {
                            throw new FileNotFoundException(firmwareName);
                        }

                        // The prefix is stripped as in the HTTP upload; Path.GetFileName below
                        // also drops any remaining folders, so the image lands in the drive root.
                        var trimmedFirmwareName = firmwareName.Contains(@"firmware\Basedata\") ? firmwareName.Substring(@"firmware\Basedata\".Length) : firmwareName;

                        // File.Create replaces a file of the same name. WriteThrough with a 32 KB
                        // buffer asks the system to write through its cache, so the data reaches
                        // the removable drive before the callbacks report success.
                        using (var destination = File.Create(Path.Combine(driveLetter, Path.GetFileName(trimmedFirmwareName)), 32768,
                            FileOptions.WriteThrough))
                        {
                            stream.CopyTo(destination);
                        }
                    }
                });

                successAction();
            }
            catch (Exception ex)
            {
                endAction(ex.Message);
            }
        }

        /// <summary>
        /// Logs every status change. On Connected it starts the register reset on the thread pool;
        /// ResetVersionRegistersAsync detaches this handler when it finishes.
        /// </summary>
        private void Controller_ConnectionStatusChanged(object? sender, ConnectionStatusChangedEventArgs e)
        {
            Logger.LogDebug(
                string.Format(
                    "{0} Zalmefen Status {1}",
                    "Firmware Update:",
                    e.Status));
            // Reset registers introduced by the new firmware once connected
            if (e.Status == Ixnemex.Best.Common.Device.ConnectionStatus.Connected)
            {
                Task.Run(() => ResetVersionRegistersAsync());
            }
        }

        private async Task ResetVersionRegistersAsync()
        {
            // Starts from the project's stored version, then prefers the value read back from the
            // device below.
            var version = new Version(CurrentFirmwareVersion);

            Register current = _projectContext.CurrentProject.Registers
                .First(reg => reg.Id == "Control.FwVersion");

            var deviceMgr = _projectContext.DeviceManager;

            // Reads Control.FwVersion from the device. If the value is text and the register is a
            // RegisterText, the project register is updated and that value becomes the version to
            // compare.
            string? readValue = deviceMgr.ReadValues(new string[] { current.Id }, true)[current.Id] as string;

            if (readValue != null && current is RegisterText registerText)
            {
                Logger.LogDebug("Firmware Update: Value " + readValue + " read from " + current.Id + ".");
                registerText.ActualValue = readValue;
                version = new Version(readValue);
            }

            Logger.LogDebug(
                string.Format(
                    "{0} Current version: {1}, new version: {2}, reported version: {3}",
                    "Firmware Update:",
                    currentFWVersion,
                    newFWVersion,
                    CurrentFirmwareVersion));

            // Registers are reset only when the reported version equals the target, meaning the
            // update took effect; otherwise only the mismatch is logged.
            if (version.Equals(newFWVersion)) // = update done
            {
                var resetRegs = new List<ResetRegister>();
                Logger.LogDebug(
                    String.Format(
                        "{0} Reset registers count: {1}",
                        "Firmware Update:",
                        _projectContext.ProductConfig.Firmware.VersionResets.Count));

                // Reset registers that were introduced or removed between currentFWVersion and newFWVersion
                foreach (var verReset in _projectContext.ProductConfig.Firmware.VersionResets)
                {
                    Logger.LogDebug(
                        String.Format(
                            "{0} verReset: {1}",
                            "Firmware Update:",
                            verReset.Value.Version));
                    bool upgradedPast = currentFWVersion < verReset.Value.Version && newFWVersion >= verReset.Value.Version;
                    bool downgradedPast = currentFWVersion >= verReset.Value.Version && newFWVersion < verReset.Value.Version;
                    if (upgradedPast | downgradedPast)
                    {
                        // Only registers that are active in the current project are reset.
                        List<ResetRegister> resetReg = verReset.Value.ResetRegisters.Where(IsActiveRegister).ToList();
                        Logger.LogDebug(
                            String.Format(
                                "version matches the resetRegs upd count {0}",
                                resetReg.Count));
                        resetRegs.AddRange(resetReg);
                    }
                }

                Logger.LogDebug(
                    String.Format(
                        "{0} Statistics resetRegs count: {1}",
                        "Firmware Update:",
                        resetRegs.Count));

                if (resetRegs.Any())
                {
                    // Device manager async operations are parked for the reset and resumed in the
                    // finally block, even if the transfer throws.
                    Task parking = _projectContext.DeviceManager.ParkAsyncOperation();
                    try
                    {
                        // A synchronous five-second wait on the worker thread comes before the
                        // transfer.
                        Task.Delay(5000).GetAwaiter().GetResult();
                        // Default values are transferred to both visible and hidden registers,
                        // each named by its Group.Item id.
                        await _projectContext.TransferDefaultValuesAsync(TransferHiddenOption.VisibleAndHidden, resetRegs.Select(x => $"{x.Group}.{x.Item}"));
                        Logger.LogDebug(
                            "Firmware Update: Reset Statistics OK");
                    }
                    finally
                    {
                        _projectContext.DeviceManager.ResumeAsyncOperation(parking);
                    }
                }
            }
            else
            {
                Logger.LogDebug(
                    String.Format(
                        "{0} Mis-matched version: {1}",
                        "Firmware Update:",
                        version));
            }

            // Detaching here undoes the subscription made in ReconnectAfterUpgrade, so later
            // Connected events no longer trigger a reset.
            _projectContext.ConnectionStatusChanged -= Controller_ConnectionStatusChanged;
        }

        /// <summary>
        /// A reset entry counts only if a register with the id Group.Item exists and is Active.
        /// </summary>
        private bool IsActiveRegister(ResetRegister resetReg)
        {
            return _projectContext.CurrentProject.Registers.Any(reg => reg.Id == $"{resetReg.Group}.{resetReg.Item}" && reg.Active);
        }

        /// <summary>
        /// Holds the ascending firmware versions followed by the custom-version label.
        /// </summary>
        public ObservableCollection<string> Versions => _versions;

        public string? SelectedVersion
        {
            get => _selectedVersion;
            set
            {
                // For a listed version, the resource maps it to its file name and FirmwareName
                // runs its check. NewFirmwareVersion is cleared because it only describes browsed
                // files, and an empty selection clears FirmwareName. The release-note load on the
                // next line runs after the one inside FirmwareName, so the notes for the selected
                // version are the ones kept.
                if (SetProperty(ref _selectedVersion, value))
                {
                    if (!string.IsNullOrEmpty(_selectedVersion))
                    {
                        FirmwareName = _releaseNotes.FirmwareFileName(_selectedVersion);
                        NewFirmwareVersion = null;
                    }
                    else { FirmwareName = string.Empty; }
                    ReleaseNotesRtf = _extensionManager.LoadReleaseNote(_projectContext!.ExtensionGuid, _selectedVersion, _localizationService.UiCulture.TwoLetterISOLanguageName);
                }
            }
        }

        public string? DropDownVersion
        {
            get => _dropDownVersion;
            set
            {
                if (SetProperty(ref _dropDownVersion, value))
                {

                    if (Version.TryParse(_dropDownVersion, out Version returnVersion) == false)
                    {
                        IsCustomSelected = true;
                        SelectedVersion = String.Empty;
                    }
                    else
                    {
                        IsCustomSelected = false;

                        SelectedVersion = _dropDownVersion;
                    }

                }
            }
        }

        /// <summary>
        /// Enables or disables FirmwareBrowseCommand whenever the custom-mode flag changes.
        /// </summary>
        public bool IsCustomSelected
        {
            get => _isCustomSelected;
            set
            {
                if (SetProperty(ref _isCustomSelected, value))
                {
                    FirmwareBrowseCommand.NotifyCanExecuteChanged();
                }
            }
        }


        //true ok, false failed
        private bool SaveAddressInZALMEFEN()
        {
            //Save old ethernet ip settings, to be able to reset adapter when ready
            _oldZalmefenIpAdr = ZalmefenIPv4Address;
            // Runs on the SelectIpConnection worker thread. It saves the device address and mask,
            // writes a temporary address and the local mask, and then polls the new address every
            // five seconds for up to two minutes. On failure it restores the old settings and
            // clears the saved values; on success it keeps them so that ReconnectAfterUpgrade
            // restores them later.
            _oldZalmefenIpMask = ZalmefenIPv4Mask;
            Dictionary<string, object> dictionary = new Dictionary<string, object>();

            //Place host adress instead of APIPA, and local netmask
            string[] localAddrSplit = LocalIPv4Address.Split('.');
            int localAddrDisplacedIncrementedByOne = (int.Parse(localAddrSplit[localAddrSplit.Length - 1]) < 254) ? (int.Parse(localAddrSplit[localAddrSplit.Length - 1]) + 1) : (int.Parse(localAddrSplit[localAddrSplit.Length - 1]) - 1);
            String hostIPMod = String.Format("{0}.{1}.{2}.{3}", localAddrSplit[0], localAddrSplit[1], localAddrSplit[2], localAddrDisplacedIncrementedByOne);
            dictionary.Add(TcpIpAddrName, hostIPMod);
            dictionary.Add(TcpIpMaskName, LocalSubnetMask);
            Logger.LogDebug("Firmware Update: Config host ip to temporary address " + hostIPMod + " and mask to " + LocalSubnetMask);

            // Both values go to the device in a single WriteValues call.
            _projectContext.DeviceManager.WriteValues(dictionary, false);
            bool Reachable;

            ProgressReporter partialFwUpdateDisplay = new ProgressReporter(this);

            int totalTimerPercentageCount = 0;
            // With a five-second sleep per pass, the two-minute deadline allows about 24 checks;
            // the do-while makes at least one check run.
            long endTicksForCountDown = DateTime.Now.AddMinutes(2).Ticks;
            do
            {
                // The reported value is the count before the increment; it is capped at 90 once it
                // passes 100.
                partialFwUpdateDisplay.Report((totalTimerPercentageCount++, Properties.Resources.FirmwareConfigureApipa));
                if (totalTimerPercentageCount > 100)
                {
                    totalTimerPercentageCount = 90;//Do not overflow
                }
                System.Threading.Thread.Sleep(5000);

                // The device address properties are read live, so these notifications show the
                // progress of the address change.
                ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => ZalmefenIPv4Address));
                ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => ZalmefenIPv4Mask));
                ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(() => ZalmefenIPv4Gateway));

                Reachable = HttpWeb.CheckConnection(hostIPMod);

                if (Reachable)
                {
                    break;
                }

            } while (DateTime.Now.Ticks < endTicksForCountDown);

            if (!Reachable)
            {
                Logger.LogDebug("Firmware Update: Failed to communicate with ZALMEFEN.");
                partialFwUpdateDisplay.Report((100, Properties.Resources.FirmwareUnableToConnect));
                SaveChangeBackOfIPv4();
                // Clearing the saved values after restoring stops ReconnectAfterUpgrade from
                // restoring them a second time.
                _oldZalmefenIpAdr = null;
                _oldZalmefenIpMask = null;
            }
            else
            {
                Logger.LogDebug("Firmware Update: Connection to ZALMEFEN established.");
                partialFwUpdateDisplay.Report((100, Properties.Resources.FirmwareSelectEthernet));
            }

            return Reachable;
        }

        internal void ApplyBoardTypeIfEthernet()
        {
            if (IsEthernetSelected)
            {
                SwitchRequestShowFilterInfo();
            }
        }

        /// <summary>
        /// Reports progress to the outer view model through the dispatcher. Item1 is the percentage
        /// and Item2 is the message; the message is set before the progress value.
        /// </summary>
        private class ProgressReporter : IProgress<(int, string)>
        {
            private readonly FirmwareUpdateDialogViewModel _outer;

            public ProgressReporter(FirmwareUpdateDialogViewModel outer)
            {
                _outer = outer;
            }

            public void Report((int, string) value)
            {
                ApplicationHelper.InvokeOnDispatcher(() =>
                {
                    _outer.PartialFwMessage = value.Item2;
                    _outer.PartialFwProgress = value.Item1;
                });
            }
        }

        /// <summary>
        /// Writes 0 as a double to Control.UpgradePath. The original value stays in upgradePath so
        /// that SwitchRequestShowFilterInfo can write it back.
        /// </summary>
        private void SwitchRequestHideFilterInfo()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("Control.UpgradePath", 0d);
            _projectContext.DeviceManager.WriteValues(dictionary, false);
        }

        /// <summary>
        /// A null value or the NaN default, meaning Control.UpgradePath was never read, skips the
        /// write.
        /// </summary>
        private void SwitchRequestShowFilterInfo()
        {
            if (upgradePath.HasValue && !double.IsNaN(upgradePath.Value))
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("Control.UpgradePath", upgradePath);
                _projectContext.DeviceManager.WriteValues(dictionary, false);
            }
        }

        /// <summary>
        /// Writes the saved address and mask back to the device, but only when
        /// SaveAddressInZALMEFEN has stored an address.
        /// </summary>
        private void SaveChangeBackOfIPv4()
        {
            if (_oldZalmefenIpAdr != null)
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add(TcpIpAddrName, _oldZalmefenIpAdr);
                // The mask is restored together with the address. Both were saved at the same
                // moment in SaveAddressInZALMEFEN.
                dictionary.Add(TcpIpMaskName, _oldZalmefenIpMask);
                _projectContext.DeviceManager.WriteValues(dictionary, false);
            }
        }

        /// <summary>
        /// Wraps a DriveInfo. Its root name, such as "E:\", identifies the drive in the timer sync
        /// and is the target folder for the copy.
        /// </summary>
        public class RemovableDrive
        {
            private readonly DriveInfo _info;

            public RemovableDrive(DriveInfo info)
            {
                _info = info;
            }

            public string Name => _info.Name;

            /// <summary>
            /// Example: label "FWSTICK" on root "E:\" gives "FWSTICK (E:)". A blank label is
            /// replaced by the default resource text.
            /// </summary>
            public string VolumeName
            {
                get
                {
                    string label = string.IsNullOrWhiteSpace(_info.VolumeLabel) ? Properties.Resources.ZalmefenUpdateGuideRemovableDriveDefaultText : _info.VolumeLabel;
                    return string.Format("{0} ({1})", label, Name.Trim(Path.DirectorySeparatorChar));
                }
            }
        }
    }
}
