/*
 * Drives a step-by-step firmware update dialog in which CurrentStage decides both what the view
 * shows and what the single Advance command does next. From firmware selection the flow branches
 * in one of three ways. On the Ethernet path it may first move the controller onto a link-local
 * address and then uploads the image over HTTP. On the USB path it polls for removable drives and
 * copies the image onto the chosen one. A gateway-version check can instead route to a serial
 * update of an embedded image, followed by timed progress and a reconnect. Long work runs on
 * Task.Run threads, and stage, progress and message changes are marshalled onto the WPF
 * dispatcher, where CurrentStage raises a change for all properties and re-queries the command.
 * Several stages finish by queuing OnAdvanceCommandExecute again so the next stage starts without
 * a click, and the terminal branch reconnects to the project and may restore the controller's
 * earlier IP settings.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CondensingUnit;
using Ixnemex.Common.Extensions;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Zalmefen.LHV6.Properties;
using Ixnemex.Best.Zalmefen.Http;
using Ixnemex.Core.Models;
using Ixnemex.ZALMEFEN.LHV6;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Ixnemex.Best.Zalmefen.LHV6.FirmwareUpdate
{
    public partial class FirmwareUpdateDialogViewModel : ViewModelBase
    {
        private const string RtfExtension = "rtf";
        /// <summary>
        /// Lower bound of the gateway version range that hands the update to the serial path in
        /// OnAdvanceCommandExecute.
        /// </summary>
        private const string ZalmeFenV2MinAvailableGatewayVersion = "2.0.3.2";
        /// <summary>
        /// Exclusive upper bound of that gateway range. It is also the version a target must exceed
        /// before the gateway check applies, and the exact version the serial path compares against
        /// to decide it succeeded.
        /// </summary>
        private const string ZalmeFenV2MinAdvancedFeaturesVersion = "2.1.6.2";
        /// <summary>
        /// Parameter ids of the controller's network settings. The getters, SaveFirmwareVersion and
        /// SetIpAddressInZALMEFEN spell the same ids as literals, so both places must change
        /// together.
        /// </summary>
        private const string IpAddressParameterId = "Com.IpAdr";
        private const string IpMaskParameterId = "Com.IpMask";
        private const string IpGatewayParameterId = "Com.IpGateway";

        /// <summary>
        /// Wraps a DriveInfo for the USB drive list; Timer_Tick matches entries by Name, not by
        /// reference.
        /// </summary>
        public class RemovableDrive
        {
            private readonly DriveInfo _driveInfo;

            public RemovableDrive(DriveInfo info)
            {
                _driveInfo = info;
            }

            public string Name
            {
                get { return _driveInfo.Name; }
            }

            public string VolumeName
            {
                get
                {
                    // A blank volume label is replaced by the resource default, and the drive root
                    // has its trailing separator trimmed, so a root such as E:\ appears as E: in
                    // the formatted text.
                    string tmpLabel = String.IsNullOrWhiteSpace(_driveInfo.VolumeLabel) ? Resources.ZalmefenUpdateGuideRemovableDriveDefaultText : _driveInfo.VolumeLabel;
                    return string.Format(Resources.ZalmefenUpdateGuideRemovableDriveFormatText, tmpLabel, _driveInfo.Name.Trim(Path.DirectorySeparatorChar));
                }
            }
        }

        /// <summary>
        /// StageIndex exposes these numbers directly, so renumbering changes what it reports and
        /// accepts. The order here is not the order of the flow, which starts at SelectFirmware.
        /// </summary>
        private enum FirmwareStage
        {
            SelectUsbDrive = 0,
            SelectFirmware = 1,
            CopyFirmware = 2,
            UpgradeFwWarning = 3,
            UpgradeFwProgress = 4,
            Failed = 5,
            End = 6,
            SelectIpConnection = 7,
            SelectWaitForFirmwareupgradeViaIpConnection = 8,
            FailedHttp = 9,
            EndHttp = 10,
            SelectTransferMedium = 11,
        }

        private partial class ProgressReporter : IProgress<(int pct, string msg)>
        {
            private readonly FirmwareUpdateDialogViewModel viewModel;

            public void Report((int pct, string msg) value)
            {
                // Called from background tasks; the assignments are marshalled onto the dispatcher
                // so the progress text and bar raise their change notifications on the UI thread.
                ApplicationHelper.InvokeOnDispatcher(delegate
                {
                    viewModel.PartialFwMessage = value.msg;
                    viewModel.PartialFwProgress = value.pct;
                });
            }
        }

        /// <summary>
        /// Set during SelectTransferMedium when the PC has a link-local address and the
        /// controller's configured address is outside that range; SelectIpConnection then
        /// reconfigures the controller before connecting.
        /// </summary>
        public bool ApipaDetected
        {
            get;
            set;
        }

        private bool settingApipaInZALMEFEN;

        /// <summary> Will be true while the ipv4 adress is set </summary>
        public bool SettingApipaInZALMEFEN
        {
            get { return settingApipaInZALMEFEN; }
            set
            {
                // The field is written on the calling thread, which is a background task in
                // SelectIpConnection; only the command notification goes to the dispatcher. While
                // true, Advance stays disabled on the IP connection stage.
                if (value != settingApipaInZALMEFEN)
                {
                    settingApipaInZALMEFEN = value;
                    ApplicationHelper.InvokeOnDispatcher(delegate
                    {
                        AdvanceCommand.NotifyCanExecuteChanged();
                    });
                }
            }
        }

        private bool isConnecting;
        public bool IsConnecting
        {
            get { return isConnecting; }
            set
            {
                // The compare-and-set runs on the dispatcher, so the Advance command is re-queried
                // there whenever a background task flips the flag.
                ApplicationHelper.InvokeOnDispatcher(delegate
                {
                    if (SetProperty(ref isConnecting, value))
                    {
                        AdvanceCommand.NotifyCanExecuteChanged();
                    }
                });
            }
        }

        /// <summary>
        /// Starts at SelectFirmware, where the flow begins even though its number is not the
        /// lowest.
        /// </summary>
        private FirmwareStage currentStage = FirmwareStage.SelectFirmware;

        private FirmwareStage CurrentStage
        {
            get => currentStage;
            set
            {
                // Every change is applied on the dispatcher. An empty property name tells WPF
                // bindings that all properties changed, which refreshes stage-dependent getters
                // such as CanCancel and FirmwareFinished. AdvanceButtonText is also raised by
                // name, and then both command requery routes run so the button reflects the new
                // stage.
                ApplicationHelper.InvokeOnDispatcher(delegate
                {
                    if (currentStage != value)
                    {
                        currentStage = value;
                        RaisePropertyChanged(string.Empty);
                        RaisePropertyChanged(nameof(AdvanceButtonText));
                        var msg = Messenger.Send(new NotificationMessage(this, nameof(PropertyChanged)), string.Empty);
                        CommandManager.InvalidateRequerySuggested();
                        AdvanceCommand.NotifyCanExecuteChanged();
                    }
                });
            }
        }

        public bool FirmwareFinished
        {
            // True in the four terminal stages, whether the USB and serial paths or the HTTP path
            // succeeded or failed.
            get { return CurrentStage == FirmwareStage.End ||
                         CurrentStage == FirmwareStage.Failed ||
                         CurrentStage == FirmwareStage.FailedHttp ||
                         CurrentStage == FirmwareStage.EndHttp; }
        }

        public int StageIndex
        {
            // Casts between the enum and its number without any range check.
            get { return (int)CurrentStage; }
            set { CurrentStage = (FirmwareStage)value; }
        }

        private byte[] releaseNotesRtf;

        public byte[] ReleaseNotesRtf
        {
            get => releaseNotesRtf;
            private set
            {
                // The comparison is by array reference, so loading the same bytes again still
                // raises a change.
                if (value != releaseNotesRtf)
                {
                    releaseNotesRtf = value;
                    RaisePropertyChanged(nameof(ReleaseNotesRtf));
                }
            }
        }

        private string username;
        public string Username
        {
            get { return username; }
            set
            {
                // Credentials are used only on the Ethernet path; a change re-queries Advance
                // because SelectIpConnection requires both to be non-blank.
                if ( SetProperty(ref username, value) )
                {
                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set
            {
                if ( SetProperty(ref password, value) )
                {
                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public string ZalmefenIPv4Address
        {
            get
            {
                // Read from the current project on every call, so the value follows device writes.
                // It is null when there is no project, no such parameter, or no actual value, and
                // SelectIpConnection relies on that null to skip the HTTP attempt.
                var ipv4Address = _projectContext.CurrentProject
                    ?.Parameters.FirstOrDefault(p => p.Id == "Com.IpAdr");
                if (ipv4Address == null || !ipv4Address.HasActualValue)
                {
                    return null;
                }
                return ipv4Address.ActualValueAsString;
            }
        }

        public string ZalmefenIPv4Mask
        {
            get
            {
                // Same lookup pattern for the mask; SelectIpConnection compares it with
                // LocalSubnetMask to decide whether the controller must be moved to link-local
                // settings.
                var ipv4Mask = _projectContext.CurrentProject
                    ?.Parameters.FirstOrDefault(p => p.Id == "Com.IpMask");
                if (ipv4Mask == null || !ipv4Mask.HasActualValue)
                {
                    return null;
                }
                return ipv4Mask.ActualValueAsString;
            }
        }

        public string ZalmefenIPv4Gateway
        {
            get
            {
                // Same pattern for the gateway; SetIpAddressInZALMEFEN raises it together with the
                // address and mask while it polls.
                var ipv4Gateway = _projectContext.CurrentProject
                    ?.Parameters.FirstOrDefault(p => p.Id == "Com.IpGateway");
                if (ipv4Gateway == null || !ipv4Gateway.HasActualValue)
                {
                    return null;
                }
                return ipv4Gateway.ActualValueAsString;
            }
        }

        public string LocalIPv4Address
        {
            // PC-side network values resolved once in the constructor; each falls back to the
            // HttpResources Unknown text instead of null.
            get { return localIPv4address; }
        }
        
        public string LocalSubnetMask
        {
            get { return localSubnetMask; }
        }

        public string LocalDefaultGateway
        {
            get { return localDefaultGateway; }
        }

        public bool CanCancel
        {
            // Cancelling is refused once a stage has finished, and while the serial update
            // progress or the HTTP upload wait stage is running.
            get { return CurrentStage != FirmwareStage.End &&
                         CurrentStage != FirmwareStage.EndHttp &&
                         CurrentStage != FirmwareStage.Failed &&
                         CurrentStage != FirmwareStage.FailedHttp &&
                         CurrentStage != FirmwareStage.UpgradeFwProgress &&
                         CurrentStage != FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection; }
        }

        /// <summary>
        /// The same instance for the dialog's lifetime; Timer_Tick edits it in place so bound lists
        /// see individual adds and removes.
        /// </summary>
        public ObservableCollection<RemovableDrive> RemovableDrives { get { return _removableDrives; } }

        private RemovableDrive selectedDrive;
        public RemovableDrive SelectedDrive
        {
            // The getter is private, so only this class reads the selection. A change re-queries
            // Advance, which on SelectUsbDrive requires a non-null drive.
            private get { return selectedDrive; }
            set
            {
                if (selectedDrive != value)
                {
                    selectedDrive = value;
                    RaisePropertyChanged(nameof(SelectedDrive));
                    AdvanceCommand.NotifyCanExecuteChanged();
                }
            }
        }

        private string failureDescription = string.Empty;

        public string FailureDescription
        {
            get { return failureDescription; }
            set
            {
                SetProperty(ref failureDescription, value);
            }
        }

        private const string EmptyCode = "<empty>";

        // Contains a path to a hex file or simply the name if one of the included firmware versions is chosen
        private string firmwareName = "";

        public string FirmwareName
        {
            get { return firmwareName; }
            set
            {
                // SetProperty returns false when the value is unchanged, so reselecting the same
                // file does nothing: no version check, no warning and no release-notes reload.
                if (SetProperty(ref firmwareName, value) == false)
                {
                    return;
                }

                Version version = null;
                // A name without the _V version pattern yields its file name here. The version
                // from the internal resource is used only when that result is empty.
                var versionStr = ExtractVersionFromHexFile(firmwareName);
                if (!string.IsNullOrEmpty(versionStr))
                { 
                    version = new Version(versionStr);
                }
                else
                {
                    version = Version.Parse(DataFoundationResource.CreateFromInternalResource().CurrentFirmwareVersion);
                }

                // Check for old firmware version
                Version ZalmeFenV1MaxFirmwareVersion = new Version("4.3.4.2");

                // Images below the V1 maximum cause a warning; newer images, V2 ones included, are
                // taken. After the user presses OK the selection is cleared, which makes
                // FirmwareValid false.
                if (version < ZalmeFenV1MaxFirmwareVersion)
                {
                    if (viewService.MessageDialog(Resources.ZalmefenUpdateGuideWrongFirmwareWarning, string.Format(Resources.ZalmefenUpdateGuideWrongFirmware, IxnemexFirmwareName), MessageBoxButton.OK) == MessageBoxResult.OK)
                    {
                        firmwareName = string.Empty;
                    }
                }

                // The warning branch writes the field directly, so FirmwareValid turns false here
                // and the explicit FirmwareName raise below tells the view the selection was
                // cleared.
                FirmwareValid = !string.IsNullOrEmpty(firmwareName);

                RaisePropertyChanged(nameof(FirmwareName));
                RaisePropertyChanged(nameof(FirmwareVersion));

                AdvanceCommand.NotifyCanExecuteChanged();

                // Release notes are looked up by the extracted version and the two-letter code of
                // the UI language.
                ReleaseNotesRtf =
                    extensionManager.LoadReleaseNote(_projectContext.ExtensionGuid, FirmwareVersion, languageService.UiCulture.TwoLetterISOLanguageName);
            }
        }

        public string FirmwareVersion
        {
            get
            {
                // Derived on every read, so it tracks FirmwareName; for a path without the version
                // pattern it is the bare file name.
                return ExtractVersionFromHexFile(FirmwareName);
            }
        }

        private bool firmwareValid;

        public bool FirmwareValid
        {
            get { return firmwareValid; }
            set
            {
                // Set from the constructor and from the FirmwareName setter, and the dispatcher
                // hop lets background callers set it too. On SelectFirmware this flag alone
                // decides whether Advance is enabled.
                ApplicationHelper.InvokeOnDispatcher(delegate
                {
                    if (SetProperty(ref firmwareValid, value))
                    {
                        AdvanceCommand.NotifyCanExecuteChanged();
                    }
                });
            }
        }

        private string ExtractVersionFromHexFile(string filename)
        {
            Match match = Regex.Match(filename, @"(?<=_V)(\d\d?[.]\d\d?[.]\d\d?[.]\d\d?)");
            if (match.Groups.Count != 2)
            {
                return Path.GetFileName(filename);
            }

            return match.Groups[1].Value;
        }

        public string CurrentFirmwareVersion
        {
            get
            {
                // The installed firmware as reported by the project parameter. It is null without
                // a project, without the parameter or without an actual value, and a null skips
                // the downgrade check.
                Parameter fwParameter = null;
                if (_projectContext.CurrentProject != null)
                {
                    fwParameter = _projectContext.CurrentProject.Parameters.FirstOrDefault(p => p.Id == "PpcbMain.Sw.FWver.Info");
                }

                if (fwParameter != null)
                {
                    return fwParameter.HasActualValue ? fwParameter.ActualValueAsString : null;
                }

                return null;
            }
        }

        public BitmapImage USBImage
        {
            get
            {
                // A new BitmapImage is built on each read. Only a malformed pack URI is caught and
                // yields null; other load errors propagate to the caller.
                BitmapImage image = null;
                try { image = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.Zalmefen.LHV6;component/FirmwareUpdate/Page1.png", UriKind.Absolute)); }
                catch (UriFormatException) { }
                return image;
            }
        }

        public BitmapImage USBIconImage
        {
            get
            {
                BitmapImage image = null;
                try { image = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.Zalmefen.LHV6;component/FirmwareUpdate/USBIcon.png", UriKind.Absolute)); }
                catch (UriFormatException) { }
                return image;
            }
        }

        public BitmapImage EthernetIconUSBImage
        {
            get
            {
                BitmapImage image = null;
                try { image = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.Zalmefen.LHV6;component/FirmwareUpdate/Page2.png", UriKind.Absolute)); }
                catch (UriFormatException) { }
                return image;
            }
        }

        private RelayCommand firmwareBrowseCommand;

        public RelayCommand FirmwareBrowseCommand
        {
            get
            {
                // Created once on first access; its CanExecute is constant true.
                return firmwareBrowseCommand ??= new RelayCommand(OnFirmwareBrowse, () => true);
            }
        }

        /// <summary>
        /// Plain auto-properties without change notification. SelectTransferMedium reads them and
        /// checks Ethernet first, so Ethernet wins if both are true.
        /// </summary>
        public bool IsEthernetSelected { get; set; } = true;
        public bool IsUSBSelected { get; set; } = false;

        private void OnFirmwareBrowse()
        {
            // The filter text comes from resources, and the .bin pattern is appended unless that
            // text contains the word Address. CheckFileExists means OpenFileDialog_OnFileOk only
            // receives existing paths.
            var dialog = new OpenFileDialog
            {
                CheckFileExists = true,
                CheckPathExists = true,
                Filter = Resources.ZalmefenUpdateGuideFirmwareImageFilter +
                    (Resources.ZalmefenUpdateGuideFirmwareImageFilter.Contains("Address") ? "" : " (*.bin)|*.bin")
            };

            // The callback assigns FirmwareName, which runs the version check and the release-note
            // reload.
            viewService.ShowFileDialog(dialog, OpenFileDialog_OnFileOk, null);
        }

        public string AdvanceButtonText
        {
            get
            {
                // CurrentStage raises this property by name on every change, so the button label
                // switches the moment a terminal stage is reached.
                switch (CurrentStage)
                {
                    case FirmwareStage.EndHttp:
                    case FirmwareStage.End:
                    case FirmwareStage.Failed:
                    case FirmwareStage.FailedHttp:
                        return Ixnemex.Best.Common.Properties.Resources.ButtonFinishString;
                    default:
                        return Ixnemex.Best.Common.Properties.Resources.ButtonNextString;
                }
            }
        }

        private RelayCommand advanceCommand;

        public RelayCommand AdvanceCommand
        {
            get
            {
                // Shared by every stage: OnAdvanceCommandExecute switches on CurrentStage, and
                // OnAdvanceCommandCanExecute gates the command per stage.
                return advanceCommand ??=
                    new RelayCommand(OnAdvanceCommandExecute, OnAdvanceCommandCanExecute);
            }
        }

        private string partialFwMessage;

        public string PartialFwMessage
        {
            get => partialFwMessage;
            set
            {
                // No equality check, so each set raises a change even for a repeated text.
                // Background code sets it through InvokeOnDispatcher, where the assignment
                // expression is the lambda's return value.
                partialFwMessage = value;
                RaisePropertyChanged(nameof(PartialFwMessage));
            }
        }

        private int partialFwProgress;

        public int PartialFwProgress
        {
            get => partialFwProgress;
            set
            {
                // Shown callers keep it within 0 to 100, apart from the serial path, which copies
                // a device value straight in.
                partialFwProgress = value;
                RaisePropertyChanged(nameof(PartialFwProgress));
            }
        }

        /// <exception cref="ArgumentNullException"><paramref name="viewService"/>, <paramref name="projectContextProvider"/> or <paramref name="languageService"/> is <c>null</c>.</exception>
        public FirmwareUpdateDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, ILanguageService languageService, IExtensionManager extensionManager)
        {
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

            // The constructor stores the services and then blocks until the data foundation
            // resource loads. It decides whether a built-in firmware stream exists, prepares the
            // drive-polling timer and resolves the PC's network settings.
            this.viewService = viewService;
            this.languageService = languageService;
            this.extensionManager = extensionManager;

            var dataFoundationExtensionPoint = extensionManager.GetDataFoundationExtensionPoint("LHV6");

            // A direct cast, so an extension point of another type throws InvalidCastException
            // here.
            dataFoundationExtension = (DataFoundationExtension)dataFoundationExtensionPoint;

            _projectContext = projectContextProvider.ProjectContext;

            // Blocks the constructing thread until the resource is available; the resource is
            // fetched again later when firmware is transferred.
            var df = dataFoundationExtension.GetDataFoundationResourceAsync().GetAwaiter().GetResult();
            var firmwareFolder = "";
            if (!string.IsNullOrEmpty(firmwareFolder))
            {
                FirmwareName = df.FirmwareFileName(firmwareFolder);
            }
            // Whether a built-in firmware stream is available sets the initial FirmwareValid, so
            // Advance can be enabled on SelectFirmware without browsing for a file.
            if (df.FirmwareResourceStream(firmwareFolder) != null)
            {
                FirmwareValid = true;
            }
            else
            {
                FirmwareValid = false;
            }

            IsEthernetSelected = true;

            if(_projectContext == null)
            {
                throw new ArgumentException("Project context is null");
            }
            // Polls drives every 100 ms. It stays disabled until the USB path is chosen and stops
            // again when a drive is confirmed.
            _timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(100),
                IsEnabled = false
            };
            _timer.Tick += Timer_Tick;

            // When resolution yields nothing, all three local values become the Unknown text,
            // which then fails the link-local prefix test in SelectTransferMedium.
            var ipAdr = IPAddressResolver.Resolve();

            
            localIPv4address = ipAdr?.Address.ToString() ?? Ixnemex.Best.Zalmefen.Http.Properties.HttpResources.Unknown;
            localSubnetMask = ipAdr?.Mask.ToString() ?? Ixnemex.Best.Zalmefen.Http.Properties.HttpResources.Unknown;
            localDefaultGateway = ipAdr?.DefaultGateways.FirstOrDefault()?.ToString() ?? Ixnemex.Best.Zalmefen.Http.Properties.HttpResources.Unknown;

            // Loads initial release notes before any firmware has been picked; FirmwareName
            // reloads them on each change.
            ReleaseNotesRtf = extensionManager.LoadReleaseNote(projectContextProvider.ProjectContext.ExtensionGuid, "", languageService.UiCulture.TwoLetterISOLanguageName);
        }


        /// <summary> Will switch on various actions in the codebase while advancing the current stage of the updates </summary>
        private void OnAdvanceCommandExecute()
        {
            switch (CurrentStage)
            {
                case FirmwareStage.SelectFirmware:
                    if (FirmwareVersion != null && CurrentFirmwareVersion != null)
                    {
                        var currentRegexMatches = Regex.Match(CurrentFirmwareVersion, "(\\d+\\.\\d+\\.\\d+\\.\\d+)");
                        var toBeRegexMatches = Regex.Match(FirmwareVersion, "(\\d+\\.\\d+\\.\\d+\\.\\d+)");

                        if (currentRegexMatches.Success && toBeRegexMatches.Success)
                        {
                            // Check for firmware downgrade
                            Version currentVersion = new Version(CurrentFirmwareVersion);
                            Version toBeVersion = new Version(FirmwareVersion);
                            if (currentVersion.CompareTo(toBeVersion) > 0)
                            {
                                if (viewService.MessageDialog(Resources.FirmwareDowngradeWarningCaption,
                                    Resources.FirmwareDowngradeWarningText,
                                    MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                                {
                                    return;
                                }
                            }
                        }
                    }

                    // Gateway routing considers only targets above the advanced-features version
                    // with a gateway reporting a four-part number. First throws if the project
                    // lacks Gateway.SWver.
                    if (FirmwareVersion != null && Regex.Match(FirmwareVersion, "(\\d+\\.\\d+\\.\\d+\\.\\d+)").Success)
                    {
                        Version toBeVersion = new Version(FirmwareVersion);
                        Version availableGatewayVersion = new Version(ZalmeFenV2MinAvailableGatewayVersion);
                        Version advancedFeaturesVersion = new Version(ZalmeFenV2MinAdvancedFeaturesVersion);

                        ParameterText gatewayVersion = _projectContext.CurrentProject.Parameters.First(p => p.Id == "Gateway.SWver") as ParameterText;
                        if (Regex.Match(gatewayVersion.ActualValue, "(\\d+\\.\\d+\\.\\d+\\.\\d+)").Success && toBeVersion > advancedFeaturesVersion)
                        {
                            try
                            {
                                Version gatewayFwVersion = new Version(gatewayVersion.ActualValue);

                                if (gatewayFwVersion >= availableGatewayVersion)
                                {
                                    if (gatewayFwVersion < advancedFeaturesVersion)
                                    {
                                        // Hand over updating to Zalmefen
                                        CurrentStage = FirmwareStage.UpgradeFwWarning;
                                        return;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // A gateway text that matched the pattern but fails Version
                                // parsing is routed the same way as the in-range case.
                                CurrentStage = FirmwareStage.UpgradeFwWarning;
                                return;
                            }
                        }
                    }

                    // Reaching the medium choice resets the HTTP attempt counter and clears any
                    // progress left from an earlier pass.
                    tryCount = 0;
                    CurrentStage = FirmwareStage.SelectTransferMedium;
                    ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);
                    break;
                case FirmwareStage.SelectTransferMedium:
                    // With neither option set, the stage stays as it is and nothing happens.
                    if (IsEthernetSelected)
                    {
                        // APIPA is flagged only when this PC has a 169.254.x.x address but the
                        // controller does not. A missing controller address leaves the flag
                        // unset.
                        if (LocalIPv4Address.StartsWith("169.254."))
                        {
                            if (ZalmefenIPv4Address != null && !ZalmefenIPv4Address.StartsWith("169.254."))
                            {
                                ApipaDetected = true;
                            }
                        }

                        CurrentStage = FirmwareStage.SelectIpConnection;
                    }
                    else if (IsUSBSelected)
                    {
                        CurrentStage = FirmwareStage.SelectUsbDrive;
                        // Starts drive polling; Timer_Tick fills RemovableDrives until the user
                        // confirms a drive.
                        _timer.IsEnabled = true;
                    }
                    break;
                case FirmwareStage.UpgradeFwWarning:
                    CurrentStage = FirmwareStage.UpgradeFwProgress;
                    // The next stage is set first and the handler is queued rather than called, so
                    // the progress stage's work starts after the dispatcher has processed the
                    // stage change.
                    ApplicationHelper.BeginInvokeOnDispatcher(OnAdvanceCommandExecute);
                    break;
                case FirmwareStage.UpgradeFwProgress:
                    {
                        // Reconnect handling is off for the duration and is turned back on at both
                        // ends of the worker below, on the success path and on the other.
                        _projectContext.DisableReconnectHandling();
                        //Open the temporary file and start the firmware update
                        var tmpFileName = Path.GetTempFileName();
                        using (var file = new FileStream(tmpFileName, FileMode.Create))
                        {
                            // The embedded update image is copied to a temporary file because the
                            // updater is given a file name; the worker deletes that file after the
                            // update and ignores any error doing so.
                            var manifestStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Best.Zalmefen.LHV6.FirmwareUpdate.update.bin");
                            manifestStream.CopyTo(file);
                            file.Flush();
                        }
                        var simpleFirmwareUpdater = new SimpleFirmwareUpdater(_projectContext, "/dev/ppcb", 1, tmpFileName, null)
                        {
                            LegacyXModemSpeed = true,
                            WaitForComPort = true
                        };
                        // Create a working thread and pass our
                        // inlined functions to the worker
                        Task.Run(() =>
                        {
                            var postFirmwareUpdateState = new PostFirmwareUpdateState(SimpleStateCallback);
                            var postFirmwareUpdateProgess = new PostFirmwareUpdateProgress(SimpleProgessCallback);

                            // Runs synchronously on this worker thread, with state and progress
                            // arriving through SimpleStateCallback and SimpleProgessCallback.
                            simpleFirmwareUpdater.UpdateSimpleFirmwareWorker(postFirmwareUpdateState, postFirmwareUpdateProgess);
                            try
                            {
                                var tmpFileInfo = new FileInfo(tmpFileName);
                                if (tmpFileInfo.Exists)
                                {
                                    tmpFileInfo.Delete();
                                }
                            }
                            catch (Exception)
                            {

                            }
                            string result = ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Ixnemex.Best.Common.Properties.Resources.ButtonConnectString + " - ");

                            //Unknown processing times, just update a a few times and than just guess how
                            //long it takes
                            UpdatePassCounter(40000);
                            // Reconnect runs inside a dispatcher call and waits there for
                            // completion, while the timed bars before and after it run on the
                            // worker.
                            ApplicationHelper.InvokeOnDispatcher(() => Reconnect());
                            UpdatePassCounter(20000);
                            //To 100 to show that update is done
                            int pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 100);

                            //Load the firmware version as a ParameterText object
                            ParameterText firmwareVersion = _projectContext.CurrentProject.Parameters.First(p => p.Id == "Gateway.SWver") as ParameterText;
                            // First throws if any of the three parameters is missing. The as-casts
                            // give null for a parameter of another type, which the loop below
                            // checks for the numeric ones.
                            ParameterNumeric post200pct = _projectContext.CurrentProject.Parameters.First(p => p.Id == "Main.IOmap.Com.AnOutSwMap-200pct") as ParameterNumeric;
                            ParameterNumeric blExistParam = _projectContext.CurrentProject.Parameters.First(p => p.Id == "Main.IOmap.Com.SwVer.BlExitExist") as ParameterNumeric;

                            pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);
                            string pctBlExitMsgTxt = ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.ExitBootMode);
                            // A fixed two-minute bar while boot mode is left; together the three
                            // timed bars take three minutes.
                            UpdatePassCounter(120000);
                            var pctDone = ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = string.Empty);

                            pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);

                            // While BlExitExist stays above zero, the bar mirrors
                            // AnOutSwMap-200pct. The loop re-reads the same parameter objects, so
                            // it ends only when their actual values change.
                            if (blExistParam != null && blExistParam.ActualValue > 0)
                            {
                                pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);
                                while (blExistParam.ActualValue > 0)
                                {
                                    if (post200pct != null && post200pct.ActualValue > 0)
                                    {
                                        pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = (int)post200pct.ActualValue.Value);
                                    }
                                }
                            }

                            // Success means the gateway version equals the advanced-features
                            // version exactly. The flow then returns to the medium choice with a
                            // fresh attempt counter, and any other value sends it back to
                            // UpgradeFwWarning.
                            if (Regex.Match(firmwareVersion.ActualValue, "(\\d+\\.\\d+\\.\\d+\\.\\d+)").Success)
                            {
                                Version firmwareVersionParsed = new Version(ZalmeFenV2MinAdvancedFeaturesVersion);

                                if (new Version(firmwareVersion.ActualValue) == firmwareVersionParsed)
                                {
                                    tryCount = 0;

                                    pct = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);
                                    var emptyMessage = ApplicationHelper.InvokeOnDispatcher<string>(() => PartialFwMessage = string.Empty);

                                    CurrentStage = FirmwareStage.SelectTransferMedium;
                                    _projectContext.EnableReconnectHandling();
                                    return;
                                }
                            }

                            CurrentStage = FirmwareStage.UpgradeFwWarning;
                            _projectContext.EnableReconnectHandling();
                        });
                    }
                    break;
                case FirmwareStage.SelectIpConnection:
                    //Try to upgrade using Ethernet in separate thread
                    Task.Run(() =>
                    {
                        // Set first so Advance is disabled while this task runs. It is cleared
                        // only on failure, because success moves to a stage where Advance is
                        // disabled anyway.
                        IsConnecting = true;

                        ApplicationHelper.InvokeOnDispatcher(delegate
                        {
                            this.RaisePropertyChanged(nameof(IsConnecting));
                        });

                        if (ApipaDetected)
                        {
                            // Reconfiguration is skipped when the controller already has a
                            // link-local address and the same mask as this PC.
                            if (!ZalmefenIPv4Address.StartsWith("169.254.") || !ZalmefenIPv4Mask.Equals(LocalSubnetMask))
                            {
                                var tmpresult = ApplicationHelper.InvokeOnDispatcher<string>(() => { return PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareConfigureApipa; });

                                SettingApipaInZALMEFEN = true;
                                ApplicationHelper.InvokeOnDispatcher(delegate
                                {
                                    this.RaisePropertyChanged(nameof(SettingApipaInZALMEFEN));
                                });

                                // On failure only a message is shown; the HTTP attempt below still
                                // runs with whatever address the project now reports.
                                if (!SetIpAddressInZALMEFEN())
                                {
                                    var tmpresult2 = ApplicationHelper.InvokeOnDispatcher<string>(() => { return PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUnableToConnect; });
                                }

                                SettingApipaInZALMEFEN = false;
                                ApplicationHelper.InvokeOnDispatcher(delegate
                                {
                                    this.RaisePropertyChanged(nameof(SettingApipaInZALMEFEN));
                                });
                            }
                            
                        }

                        var resultElementsFileUploaded = false;
                        var resultElementsFileFailReason = HttpWeb.WebConnectionResult.PingNetworkError;

                        // Without a controller address no request is made and tryCount does not
                        // rise, so the default fail reason gives the plain unable-to-connect
                        // message and the stage stays open for another try.
                        if (!string.IsNullOrWhiteSpace(ZalmefenIPv4Address))
                        {
                            resultElementsFileUploaded = HttpWeb.WebConnection(ZalmefenIPv4Address, Username, Password, out resultElementsFileFailReason);
                            tryCount++;
                        }
                        
                        // Success queues the next handler call so the upload starts without
                        // another click.
                        if (resultElementsFileUploaded)
                        {
                            CurrentStage = FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection;
                            ApplicationHelper.BeginInvokeOnDispatcher(OnAdvanceCommandExecute);
                        }
                        else
                        {
                            IsConnecting = false;
                            ApplicationHelper.InvokeOnDispatcher(delegate
                            {
                                this.RaisePropertyChanged(nameof(IsConnecting));
                            });

                            //Show an error message
                            if (tryCount < 4)
                            {
                                if (resultElementsFileFailReason == HttpWeb.WebConnectionResult.Unauthorized)
                                {
                                    var tmpresult = ApplicationHelper.InvokeOnDispatcher<string>(() => { return PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUnableToConnect + @", " + Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwarePleaseCheckUsernameAndPassword; });
                                }
                                else if (resultElementsFileFailReason == HttpWeb.WebConnectionResult.UnknownError)
                                {
                                    var tmpresult2 = ApplicationHelper.InvokeOnDispatcher<string>(() => { return PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUnableToConnect + ", " + Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwarePleaseCheckCables; });
                                }
                                else
                                {
                                    var tmpresult4 = ApplicationHelper.InvokeOnDispatcher<string>(() => { return PartialFwMessage = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUnableToConnect; });
                                }
                                var tmpresult3 = ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = 0);
                            }   
                            else
                            {
                                CurrentStage = FirmwareStage.FailedHttp;
                                ApplicationHelper.BeginInvokeOnDispatcher(OnAdvanceCommandExecute);
                            }
                        }
                    });


                    break;
                case FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection:
                    bool ipFileUploaded = false;
                    bool ipUpgradeComplete = false;
                    // The reporter marshals to the dispatcher, so this task drives the bar
                    // directly: 15 percent marks the start of the transfer and 20 percent its end.
                    var progress = new ProgressReporter(this);

                    Task.Run(async delegate
                    {
                        progress.Report((15, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareTransferfirmware));
                        //Get the firmware file
                        try
                        {
                            // The built-in resource is looked up by the extracted version first,
                            // and a null result falls back to opening FirmwareName as a file path.
                            // Any exception in lookup, open or upload counts as a failed upload.
                            Stream? fileStream = (await dataFoundationExtension.GetDataFoundationResourceAsync()).FirmwareResourceStream(FirmwareVersion);
                            
                            if (fileStream == null)
                            {
                                fileStream = File.OpenRead(FirmwareName);
                            }

                            using (var stream = fileStream)
                            {
                                if (stream == null)
                                {
                                    throw new FileNotFoundException(FirmwareName);
                                }

                                // When the name contains IxnemexFirmwareName, that prefix length
                                // is cut off the start before upload. This assumes the name begins
                                // with it.
                                var filename = FirmwareName.Contains(IxnemexFirmwareName) ? FirmwareName.Substring(IxnemexFirmwareName.Length) : FirmwareName;

                                ipFileUploaded = HttpWeb.WebConnectionTransferFile(ZalmefenIPv4Address, Username, Password, stream, filename);
                            }
                        }
                        catch (Exception)
                        {
                            ipFileUploaded = false;
                        }

                        // Neither outcome below queues the handler, so on the HTTP path the
                        // terminal branch runs only when the user presses Finish.
                        if (ipFileUploaded)
                        {
                            progress.Report((20, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareTransferDone));
                            ipUpgradeComplete = HttpWeb.WebConnectionUpgradeDone(ZalmefenIPv4Address, Username, Password, progress);
                        }
                        else
                        {
                            progress.Report((100, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareTransferFailed));
                            var result = ApplicationHelper.InvokeOnDispatcher(delegate { return FailureDescription = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareTransferFailed; });
                            CurrentStage = FirmwareStage.FailedHttp;
                            return;
                        }



                        if (ipUpgradeComplete)
                        {
                            progress.Report((100, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUpdateDone));
                            CurrentStage = FirmwareStage.EndHttp;
                        }
                        else
                        {
                            progress.Report((100, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUpdateFailed));
                            var result = ApplicationHelper.InvokeOnDispatcher(delegate { return FailureDescription = Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUpdateFailed; });
                            CurrentStage = FirmwareStage.FailedHttp;
                        }
                    });

                    break;
                case FirmwareStage.SelectUsbDrive:
                    // Polling stops before the copy, so the list no longer changes while the drive
                    // is written. SelectedDrive is non-null here because CanExecute required it.
                    _timer.IsEnabled = false;
                    CurrentStage = FirmwareStage.CopyFirmware;

                    var driveLetter = SelectedDrive.Name;

                    // TransferFwViaMedium returns at its first await, and its callbacks set the
                    // final stage later. The resource load for the argument blocks the dispatcher
                    // until it completes.
                    TransferFwViaMedium(FirmwareVersion, FirmwareName, driveLetter, dataFoundationExtension.GetDataFoundationResourceAsync().GetAwaiter().GetResult(),
                        () =>
                        {
                            CurrentStage = FirmwareStage.End;
                        }, (msg) =>
                        {
                            FailureDescription = msg;
                            CurrentStage = FirmwareStage.Failed;
                        });

                    break;
                case FirmwareStage.Failed:
                case FirmwareStage.End:
                case FirmwareStage.FailedHttp:
                case FirmwareStage.EndHttp:
                    {
                        // Terminal branch for all four end stages, reached by Finish or by the
                        // queued call after the fourth HTTP failure. The Delete Service message
                        // goes out first, and then the project reconnects on the dispatcher. Only
                        // when Reconnect returns a result is SaveFirmwareVersion called to restore
                        // the earlier controller address.
                        var msg = Messenger.Send(new NotificationMessage("Delete Service"), "Delete Service");
                        ApplicationHelper.InvokeOnDispatcher(delegate
                        {
                            var reconnectResult = _projectContext.Reconnect(null);
                            if (reconnectResult != null)
                            {
                                // FromAsync with an identity end method turns the IAsyncResult
                                // into a task, so Wait blocks until the reconnect completes.
                                Task.Factory.FromAsync<IAsyncResult>(reconnectResult, (x) => x).Wait();

                                SaveFirmwareVersion();
                            }
                        });
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the bar in equal sleeps over the given time. For 40000 ms the step is 400 ms and
        /// the loop runs 100 times, each step raising the percentage by one; every value the
        /// callers pass is a multiple of 100.
        /// </summary>
        private void UpdatePassCounter(int time)
        {
            
            int diff = time / 100;
            int thisTime = 0;
            int pct = 0;
            while (thisTime < time)
            {
                thisTime += diff;
                pct++;
                // InvokeOnDispatcher returns the lambda's result, so each call runs before the
                // loop continues and sees the current pct.
                ApplicationHelper.InvokeOnDispatcher<int>(() => PartialFwProgress = pct);
                Thread.Sleep(diff);
            }
        }

        /// <summary>
        /// This is async void. Failures in the argument checks and inside the copy go to
        /// endAction with the exception message.
        /// </summary>
        private static async void TransferFwViaMedium(string version, string firmwareName, string driveLetter, DataFoundationResource dataFoundationResource, System.Action successAction, Action<string> endAction)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(firmwareName))
                {
                    throw new ArgumentNullException("firmwareName");
                }
                if (string.IsNullOrWhiteSpace(driveLetter))
                {
                    throw new ArgumentNullException("driveLetter");
                }

                // The file work runs on a pool thread. successAction and endAction run after the
                // await, on the captured context when there is one, which is the dispatcher when
                // started from the Advance command.
                await System.Threading.Tasks.Task.Factory.StartNew(delegate
                {
                    // Moves aside files in the drive root whose names are four digits followed by
                    // _fw.bin, giving each a free four-digit prefix. The counter is shared and
                    // advances on every probe, so 0007_fw.bin becomes 0001_0007_fw.bin if that
                    // name is free, and the next match tries 0002 onward.
                    var filenames = Directory
                        .GetFiles(driveLetter)
                        .Select(Path.GetFileName)
                        .Where(fn => Regex.IsMatch(fn, @"^\d{4}_fw.bin$"));
                    var fileNumber = 1;
                    foreach (string filename in filenames)
                    {
                        string newFileName = "";
                        bool exists = true;
                        while (exists)
                        {
                            newFileName = string.Format("{0:D4}_{1}", fileNumber++, filename);
                            exists = File.Exists(Path.Combine(driveLetter, newFileName));
                        }

                        File.Move(Path.Combine(driveLetter, filename), Path.Combine(driveLetter, newFileName));
                    }

                    // The stream choice mirrors the HTTP path: the built-in resource by version
                    // first, otherwise the selected file.
                    using (var controllerStream = dataFoundationResource.FirmwareResourceStream(version) ?? File.OpenRead(firmwareName))
                    {
                        if (controllerStream == null)
                        {
                            throw new FileNotFoundException(firmwareName);
                        }

                        var filename = firmwareName.Contains(IxnemexFirmwareName) ? firmwareName.Substring(IxnemexFirmwareName.Length) : firmwareName;
                        // Only the file-name part of the possibly shortened name is used, so a
                        // browsed path still lands in the drive root. WriteThrough with a 32 KB
                        // buffer writes the data through to the device.
                        using (var file = File.Create(Path.Combine(driveLetter, Path.GetFileName(filename)), 32768, FileOptions.WriteThrough))
                        {
                            controllerStream.CopyTo(file);
                        }
                    }
                });
                // Reached only when renaming and copying finished without an exception.
                successAction();
            }
            catch (Exception firstException)
            {
                endAction(firstException.Message);
            }
        }

        private void OpenFileDialog_OnFileOk(OpenFileDialog dialog)
        {
            // Goes through the FirmwareName setter, so a browsed file gets the same version check
            // as any other assignment.
            FirmwareName = dialog.FileName;
        }

        /// <summary> Whenever the stage changes, this will be executed </summary>
        private bool OnAdvanceCommandCanExecute()
        {
            switch (CurrentStage)
            {
                case FirmwareStage.SelectUsbDrive:
                    return SelectedDrive != null;
                case FirmwareStage.SelectFirmware:
                    return FirmwareValid;
                case FirmwareStage.CopyFirmware:
                    return false;
                case FirmwareStage.UpgradeFwProgress:
                    return false;
                case FirmwareStage.SelectWaitForFirmwareupgradeViaIpConnection:
                    return false;
                case FirmwareStage.SelectIpConnection:
                    // The IP stage needs non-blank credentials and no APIPA configuration or
                    // connection attempt in progress; both of those flags re-query the command
                    // when they change.
                    bool validUsername = !string.IsNullOrWhiteSpace(Username);
                    bool validPassword = !string.IsNullOrWhiteSpace(Password);
                    bool aPipaIsNotInProgress = !SettingApipaInZALMEFEN;
                    var tmpresult = validUsername && validPassword && aPipaIsNotInProgress && !IsConnecting;
                    return tmpresult;
                // Terminal, medium-choice and other unlisted stages return true, which is what
                // enables Finish.
                case FirmwareStage.End:
                    return true;
                case FirmwareStage.SelectTransferMedium:
                    return true;
                default:
                    return true;
            }
        }

        private void SaveFirmwareVersion()
        {
            // This only writes when SetIpAddressInZALMEFEN stored an earlier address and the
            // connection check succeeded. Otherwise lat is null and nothing is written.
            if (lat != null)
            {
                // On the failure path of SetIpAddressInZALMEFEN this runs before lat and sub are
                // cleared, so the earlier address and mask are written back there too. After a
                // successful check they stay set for the terminal branch.
                var dict = new Dictionary<string, object>();
                dict.Add("Com.IpAdr", lat);
                dict.Add("Com.IpMask", sub);
                var exceptions = _projectContext.DeviceManager.WriteValues(dict, false);
            }
        }

        /// <summary>
        /// Controller address and mask as read before SetIpAddressInZALMEFEN writes link-local
        /// settings; SaveFirmwareVersion writes them back.
        /// </summary>
        private string lat;
        private string sub;

        private bool SetIpAddressInZALMEFEN()
        {
            // Captures the current settings before overwriting them so that they can be restored.
            lat = ZalmefenIPv4Address;
            sub = ZalmefenIPv4Mask;
            
            var dict = new Dictionary<string, object>();
            // Builds the controller's link-local address from the PC's own. The third octet is
            // copied and the last moves by one, so 37 becomes 38 and 254 becomes 253, keeping the
            // two hosts distinct; the mask is copied from the PC.
            var splitIp = LocalIPv4Address.Split('.');
            var lastDigit = int.Parse(splitIp[splitIp.Length - 1]);
            if (lastDigit < 254)
            {
                lastDigit = lastDigit + 1;
            }
            else
            {
                lastDigit = lastDigit - 1;
            }
            
            string zalmefenApipaIp = String.Format("169.254.{0}.{1}", splitIp[2], lastDigit);

            dict.Add("Com.IpAdr", zalmefenApipaIp);
            dict.Add("Com.IpMask", LocalSubnetMask);
            // Written without waiting on any confirmation; the loop below then probes the new
            // address.
            var exceptions = _projectContext.DeviceManager.WriteValues(dict, false);

            bool checkConnectionSucceeded;
            var progress = new ProgressReporter(this);
            bool timeout = false;
            int pass = 0;
            // Polls every five seconds for up to two minutes and stops early on the first
            // successful check. The deadline is tested after each probe, so at least one probe
            // always happens.
            var stopTimer = DateTime.Now.AddMinutes(2).Ticks;
            do
            {
                // The progress value counts passes and wraps from above 100 back to 90. With
                // five-second sleeps, two minutes allow about 24 passes, so the wrap is not
                // reached within that time.
                progress.Report((pass++, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareConfigureApipa));
                if (pass > 100)
                    pass = 90;
                Thread.Sleep(5000);

                // Re-raises the controller IP properties so the view re-reads them from the
                // project while the change settles.
                ApplicationHelper.InvokeOnDispatcher(delegate
                {
                    this.RaisePropertyChanged(nameof(ZalmefenIPv4Address));
                    this.RaisePropertyChanged(nameof(ZalmefenIPv4Mask));
                    this.RaisePropertyChanged(nameof(ZalmefenIPv4Gateway));
                });

                checkConnectionSucceeded = HttpWeb.CheckConnection(zalmefenApipaIp);
                if (checkConnectionSucceeded)
                    break;

                timeout = DateTime.Now.Ticks >= stopTimer;
            } while (!timeout);

            // On failure the earlier address is written back at once and the captured values are
            // cleared; on success they are kept for the terminal branch.
            if (!checkConnectionSucceeded)
            {
                progress.Report((100, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareUnableToConnect));
                SaveFirmwareVersion();
                lat = null;
                sub = null;
            }
            else
            {
                progress.Report((100, Ixnemex.Best.Zalmefen.LHV6.Properties.Resources.FirmwareSelectEthernet));
            }

            return checkConnectionSucceeded;
        }

        /// <summary>
        /// Counts HTTP connection attempts made in SelectIpConnection. It is reset on entering the
        /// medium choice and after a serial update reaches the expected version.
        /// </summary>
        private int tryCount = 0;


        private void SimpleProgessCallback(int pct, object updateMessage)
        {
            // The updater's message object is ignored; only the percentage reaches the bar.
            int resultPct = ApplicationHelper.InvokeOnDispatcher<int>( () => PartialFwProgress = pct);
        }

        private void SimpleStateCallback(UpdateFirmwareState state)
        {
            var txt = string.Empty;
            // Maps updater states to resource texts; DoneNoResult and any unlisted state leave the
            // current message untouched.
            switch (state)
            {
                case UpdateFirmwareState.UpdateFirmwareSendDeviceBootloaderCommand:
                   txt = Ixnemex.Best.Common.Properties.Resources.TextSendingDeviceBootloaderCommand;
                    break;
                case UpdateFirmwareState.UpdateFirmwareStarted:
                    txt = Ixnemex.Best.Common.Properties.Resources.TextTransferringFirmwareFile;
                    break;
                case UpdateFirmwareState.UpdateFirmwareCompletedOk:
                    txt = Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpgradeOk;
                    break;
                case UpdateFirmwareState.UpdateFirmwareFailed:
                    txt = Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpgradeFail;
                    break;
                case UpdateFirmwareState.UpdateFirmwareDoneNoResult:
                    break;
                    
            }

            if (!string.IsNullOrEmpty(txt))
            {
                string resultTxt = ApplicationHelper.InvokeOnDispatcher<string>( () => PartialFwMessage = txt);
            }
        }

        private void Reconnect()
        {
            // Blocks the calling thread until the project's reconnect completes; when Reconnect
            // returns null there is nothing to wait for.
            var reconnectResult = _projectContext.Reconnect(null);
            if(reconnectResult != null)
            {
                Task.Factory.FromAsync<IAsyncResult>(reconnectResult, (x) => x).Wait();
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Adds removable drives not yet listed, matched by Name, and then drops listed drives
            // whose name no longer appears. Both loops materialize their sequences first so the
            // collection can be changed while iterating.
            var drives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable).ToList();
            foreach (var list in drives.Select(driveInfo => new RemovableDrive(driveInfo)).Except(_removableDrives, (a, b) => a.Name == b.Name).ToList())
            {
                _removableDrives.Add(list);
            }

            // Remove removed drives 
            foreach (var list in _removableDrives.Where(rd => drives.FirstOrDefault(d => d.Name == rd.Name) == null).ToList())
            {
                _removableDrives.Remove(list);
            }
        }

        private readonly IViewService viewService;
        private readonly ILanguageService languageService;
        private readonly DataFoundationExtension dataFoundationExtension;
        private readonly IExtensionManager extensionManager;
        private readonly IProjectContext _projectContext;
        private readonly string localIPv4address;
        private readonly string localSubnetMask;
        private readonly string localDefaultGateway;
        private readonly ObservableCollection<RemovableDrive> _removableDrives = new ObservableCollection<RemovableDrive>();
        private readonly DispatcherTimer _timer;
    }
}
