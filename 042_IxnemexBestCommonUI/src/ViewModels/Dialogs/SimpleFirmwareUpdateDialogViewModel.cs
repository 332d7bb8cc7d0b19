/*
 * Runs a firmware update dialog. The user picks a package file, and the code reads it to get the
 * new version and release notes; OK becomes available once a version is known. OK compares the
 * current and new versions and asks for confirmation or a password on a downgrade. It then asks
 * the user to stay connected and hands the file to whichever update extension point the project
 * provides. A callback then re-reads the device version, resets registers affected by the version
 * change and reports success. Every dialog and the close request go out as WeakReferenceMessenger
 * messages on string tokens, so the view must register handlers for them.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.Common.Utilities;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Core.Utility;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.LePack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnemex.Best.Common.UI.ViewModels.Dialogs
{
    /// <summary>
    /// A reusable base viewmodel for firmware update dialogs.
    /// </summary>
    public abstract class SimpleFirmwareUpdateDialogViewModel : ViewModelBase
    {
        #region Fields

        private const string RtfExtension = @"rtf";

        /// <summary>
        /// For testability.
        /// </summary>
        protected IDataService dataService;

        /// <summary>
        /// Provides the firmware extension points and the release notes regarding firmware updates.
        /// </summary>
        protected readonly IExtensionManager _extensionManager;
        /// <summary>
        /// Used to get the ui culture when reading the release notes.
        /// </summary>
        protected readonly ILanguageService _languageService;
        /// <summary>
        /// Taken from the provider at construction. It supplies connection state, the device
        /// manager, the product config, the project registers and the extension GUID used for every
        /// extension lookup here.
        /// </summary>
        protected IProjectContext _projectContext;

        /// <summary>
        /// Selects the package item whose header application id matches. When None is passed, the
        /// constructor derives it from the project.
        /// </summary>
        protected LePackApplicationId _applicationId;

        private string currentFirmwareVersion;
        /// <summary>
        /// Gets or sets CurrentFirmwareVersion.
        /// </summary>
        public string CurrentFirmwareVersion
        {
            // A null backing field reads as an empty string, so callers can compare or trim it
            // without null checks.
            get => currentFirmwareVersion ?? string.Empty;
            protected set => SetProperty(ref currentFirmwareVersion, value);
        }

        private string newFirmwareVersion;
        /// <summary>
        /// Gets or sets NewFirmwareVersion.
        /// </summary>
        public string NewFirmwareVersion
        {
            get => newFirmwareVersion ?? string.Empty;
            protected set
            {
                // SetProperty returns true only on a real change. Ok_CanExecute depends on this
                // value, so the command is re-queried only when the version actually changes,
                // which is what enables or disables OK.
                if (SetProperty(ref newFirmwareVersion, value))
                {
                    OkCommand.NotifyCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Fixed at construction. When true, the version comes from the package header and the
        /// downgrade and validity checks run. When false, the file name is shown as the version and
        /// those checks are skipped.
        /// </summary>
        private readonly bool usePackageVersionInfo;
        /// <summary>
        /// Gets the value which determines whether the dialog will try to read the version from the LePack
        ///  and use that to format the version.
        /// </summary>
        public bool UsePackageVersionInfo
        {
            get => usePackageVersionInfo;
        }

        /// <summary>
        /// Reset to an empty array rather than null whenever no file is loaded or the selection is
        /// rejected.
        /// </summary>
        private byte[] releaseNotesRtf;
        public byte[] ReleaseNotesRtf
        {
            get => releaseNotesRtf;
            protected set => SetProperty(ref releaseNotesRtf, value);
        }

        /// <summary>
        /// Sent as the payload of the open-file request in BrowseFirmware_Executed. It is a plain
        /// field, so changing it raises no property notification.
        /// </summary>
        private string fileOpenFilter;
        /// <summary>
        /// Gets or sets the openfilter to use when using the File Open Dialog.
        /// </summary>
        public string FileOpenFilter
        {
            get => fileOpenFilter;
            set => fileOpenFilter = value;
        }

        /// <summary>
        /// The collection hardware ids that this dialog should accept.
        /// </summary>
        protected List<LePackHardwareId> _hardwareIds = new List<LePackHardwareId>();

        /// <summary>
        /// Gets or sets OkCommand.
        /// </summary>
        public RelayCommand OkCommand { get; private set; }

        /// <summary>
        /// Gets or sets CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand { get; private set; }

        /// <summary>
        /// Gets or sets BrowseFirmwareFileCommand.
        /// </summary>
        public RelayCommand BrowseFirmwareFileCommand { get; private set; }

        private bool infoVisible;
        /// <summary>
        /// Gets or sets the value determining whether the info message should be visible.
        /// </summary>
        public bool InfoVisible
        {
            get => infoVisible;
            set => SetProperty(ref infoVisible, value);
        }

        private string infoText;
        /// <summary>
        /// Gets or sets the info text that describes the update mechanism.
        /// </summary>
        public string InfoText
        {
            get => infoText;
            set => SetProperty(ref infoText, value);
        }

        /// <summary>
        /// Gets the containing directory for firmware upgrades.
        /// </summary>
        protected string _firmwareDirectory = String.Empty;
        /// <summary>
        /// Gets or sets the containing directory for firmware upgrades.
        /// Upon setting this value, the directory is created if it doesn't exist.
        /// </summary>
        public virtual string FirmwareDirectory
        {
            get => _firmwareDirectory ?? String.Empty;
            protected set
            {
                // Assigning the same path again is a no-op, so no directory work happens.
                if (!Equals(value, _firmwareDirectory))
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        // A non-blank path is created on disk before it is stored. If
                        // CreateDirectory throws, for an invalid path or denied access, the field
                        // keeps its old value.
                        if (!Directory.Exists(value))
                        {
                            var info = Directory.CreateDirectory(value);
                        }
                        _firmwareDirectory = value;
                    }
                    else
                    {
                        // Null or whitespace is normalised to an empty string, so the getter never
                        // has to handle blanks differently.
                        _firmwareDirectory = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// The selected firmware file.
        /// </summary>
        protected string _firmwareFile = String.Empty;
        /// <summary>
        /// Gets or sets the selected firmware file.
        /// Upon setting this value, the NewFirmwareVersion property is read from the firmware file.
        /// </summary>
        public virtual string FirmwareFile
        {
            get => _firmwareFile ?? String.Empty;
            protected set
            {
                // Only a changed path triggers a re-read of the package.
                if (!Equals(value, _firmwareFile))
                {
                    //Only allow setting the value if it is an existing file.
                    if (!string.IsNullOrWhiteSpace(value) && File.Exists(value))
                    {
                        _firmwareFile = value;
                    }
                    else
                    {
                        _firmwareFile = string.Empty;
                    }

                    // A missing project context counts as disconnected. If the read fails, it
                    // assigns an empty path back to this property. That nested call sees a changed
                    // value, stores empty, and its own read returns at the blank check, so the
                    // recursion ends after one level.
                    UpdateNewFirmwareVersionFromFirmwareFile(_projectContext?.IsConnected ?? false);
                }
            }
        }

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleFirmwareUpdateDialogViewModel"/> class.
        /// </summary>
        public SimpleFirmwareUpdateDialogViewModel(IDataService dataService, IProjectContextProvider projectManager, IExtensionManager extensionManager,
            ILanguageService languageService, bool usePackageVersionInfo = true, LePackApplicationId? applicationId = null,
            IEnumerable<LePackHardwareId>? hardwareIds = null)
        {
            // Checked before the other arguments because its ProjectContext is dereferenced below.
            if (projectManager == null)
            {
                throw new ArgumentNullException(nameof(projectManager));
            }
            
            this.dataService = dataService ?? throw new ArgumentNullException(nameof(dataService));
            _extensionManager = extensionManager;
            _languageService = languageService ?? throw new ArgumentNullException(nameof(languageService));
            _projectContext = projectManager.ProjectContext ?? throw new ArgumentNullException(nameof(projectManager.ProjectContext) + " is null in " + nameof(projectManager));
            this.usePackageVersionInfo = usePackageVersionInfo;


            FileOpenFilter = $"{Resources.TextFirmwareFileFilterString}{(Resources.TextFirmwareFileFilterString.Contains(Ixnemex.Best.Common.Model.Application.ApplicationName) ? "" : "|" + Resources.TextFirmwareFileFilterString)}";

            OkCommand = new RelayCommand(Ok_Executed, Ok_CanExecute);
            CancelCommand = new RelayCommand(Cancel_Executed);
            BrowseFirmwareFileCommand = new RelayCommand(BrowseFirmware_Executed, BrowseFirmware_CanExecute);

            // The device version is read once at construction. It stays as shown until BestXModem
            // reads it back after an update.
            CurrentFirmwareVersion = extensionManager.GetFirmwareUpdateExtensionPoint(_projectContext.ExtensionGuid).ReadFirmwareVersionNumber(projectManager.ProjectContext.DeviceManager);

            // Explicit arguments win. An application id of None or an empty hardware list falls
            // back to values derived from the project. For example, passing an empty list adds one
            // derived hardware id. Both must be set before HandleFirmwareFileSelection triggers a
            // package read.
            _applicationId = applicationId ?? LePackApplicationId.None;
            _hardwareIds.AddRange(hardwareIds ?? Enumerable.Empty<LePackHardwareId>());
            if (_applicationId == LePackApplicationId.None)
            {
                _applicationId = FirmwareUtility.ApplicationId(_projectContext, extensionManager);
            }
            if (!_hardwareIds.Any())
            {
                _hardwareIds.Add(FirmwareUtility.HardwareId(_projectContext, extensionManager));
            }
        }
        #endregion Constructor

        /// <summary>
        /// Determines whether Ok can be executed.
        /// </summary>
        /// <returns>A <see cref="bool"/> determining whether Ok can be executed.</returns>
        protected virtual bool Ok_CanExecute()
        {
            // Because requireDeviceForExecution is false, the connection test is never reached. OK
            // depends only on a non-blank new version, and design mode always enables it.
            bool requireDeviceForExecution = false;
            bool isFirmwareFileSelected = !string.IsNullOrWhiteSpace(newFirmwareVersion);

            return IsInDesignMode || (isFirmwareFileSelected && (!requireDeviceForExecution || _projectContext.IsConnected));
        }

        /// <summary>
        /// Handler that exeutes when the OK button is pressed.
        /// </summary>
        protected virtual void Ok_Executed()
        {
            // The version comparison runs only when package versions are used and the current
            // version is known. A blank current version or the unknown-version resource text skips
            // straight to the update.
            if (UsePackageVersionInfo && !string.IsNullOrWhiteSpace(CurrentFirmwareVersion) && !CurrentFirmwareVersion.Equals(Resources.FirmwareVersionUnknown))
            {
#pragma warning disable CS0618,S3236 // Type or member is obsolete,Caller information arguments should not be provided explicitly
                // Both versions go through DecoratedVersion, so the downgrade check compares them
                // in the same form.
                var currentVersion = VersionUtility.DecoratedVersion(CurrentFirmwareVersion);
                var newVersion = VersionUtility.DecoratedVersion(NewFirmwareVersion);
#pragma warning restore CS0618,S3236 // Type or member is obsolete,Caller information arguments should not be provided explicitly

                if (Ixnemex.Core.Models.Firmware.Firmware.IsFirmwareDowngrade(currentVersion, newVersion))
                {
                    // A non-null result means this downgrade is protected by a password tied to
                    // the project's registers for the target version.
                    var fvRequired = _projectContext.ProductConfig.Firmware.GetFeatureVersionRequired(_projectContext.CurrentProject.Registers, newVersion);

                    if (fvRequired != null)
                    {
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type.
                        // Declared before it is assigned so the callback can capture the variable.
                        // EnteredPassword is read when the dialog closes and the callback runs,
                        // not when the message is built.
                        MessageDialogPasswordMessage pwMessage = null;
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.
                        pwMessage = new MessageDialogPasswordMessage(Resources.FirmwareDowngradeWarningCaption, fvRequired.PromptString, MessageBoxButton.OKCancel,
                            mdpr => FirmwareWarningResult(mdpr, fvRequired, pwMessage.EnteredPassword));
                        var msgSent = WeakReferenceMessenger.Default.Send(pwMessage, "ModalDialogMessage");
                    }
                    else
                    {
                        // An unprotected downgrade needs an explicit Yes. No does nothing, and the
                        // dialog stays open.
                        var msgSent = WeakReferenceMessenger.Default.Send(
                            new MessageDialogMessage(Resources.FirmwareDowngradeWarningCaption, Resources.FirmwareDowngradeWarningText, MessageBoxButton.YesNo,
                             mdpr =>
                             {
                                 if (mdpr == MessageBoxResult.Yes)
                                 {
                                     ExecuteUpdate();
                                 }
                             }),
                            "ModalDialogMessage");
                    }
                }
                else
                {
                    ExecuteUpdate();
                }
            }
            else
            {
                ExecuteUpdate();
            }
        }

        /// <summary>
        /// Only OK with a correct password starts the update. Cancel is ignored. A wrong password
        /// shows an information box and leaves the user free to press OK again. It is only called
        /// with the non-null value from Ok_Executed.
        /// </summary>
        private void FirmwareWarningResult(MessageBoxResult mdpr, FeatureVersionRequired? fvRequired, string pw)
        {
            if (mdpr == MessageBoxResult.OK)
            {
                if (fvRequired.IsPasswordCorrect(pw))
                {
                    ExecuteUpdate();
                }
                else
                {
                    var msgSent = WeakReferenceMessenger.Default.Send(
                        new MessageDialogMessage(Resources.FirmwareDowngradeWarningCaption, Resources.FirmwareDowngradePasswordWrong, MessageBoxButton.OK,
                         mdpr =>
                         {
                         }),
                        "ModalDialogMessage");
                }
            }
        }

        protected virtual void ExecuteUpdate()
        {
            // The close request is sent before the stay-connected confirmation. Cancelling that
            // confirmation therefore abandons the update with the dialog already closed.
            var notMessageSent = WeakReferenceMessenger.Default.Send(new NotificationMessage(string.Empty), "SimplFirmwareUpdateDialogViewModelCloseDialogMessage");

            // When the device manager reports no connection, the offline warning is put in front
            // of the stay-connected text.
            var connectedWarningMessageString = _projectContext.DeviceManager.IsConnected ? Resources.TextFirmwareUpdateStayConnectedMessageString :
            Resources.TextOfflineWarning + Environment.NewLine + Resources.TextFirmwareUpdateStayConnectedMessageString;
            var msgSent = WeakReferenceMessenger.Default.Send(
                new MessageDialogMessage(Resources.TextFirmwareUpdateStayConnectedCaptionString, connectedWarningMessageString, MessageBoxButton.OKCancel,
                            (r) =>
                            {
                                if (r == MessageBoxResult.OK)
                                {
                                    var firmwareUpdateExtensionPoint = _extensionManager.GetFirmwareUpdateExtensionPoint(_projectContext.ExtensionGuid);

                                    // The XModem interface is tested first, so an extension point
                                    // implementing both uses XModem. If it implements neither, OK
                                    // on the confirmation does nothing. In both cases BestXModem
                                    // is passed as the post-update callback.
                                    var xModemExtensionPoint = firmwareUpdateExtensionPoint as IFirmwareUpdateXModemExtensionPoint;
                                    if (xModemExtensionPoint != null)
                                    {
                                        xModemExtensionPoint.UpdateFirmwareXModem(_projectContext, FirmwareFile, () => BestXModem(firmwareUpdateExtensionPoint));
                                        return;
                                    }
                                    var leProtExtensionPoint = firmwareUpdateExtensionPoint as IFirmwareUpdateLeProtExtensionPoint;
                                    if (leProtExtensionPoint != null)
                                    {
                                        leProtExtensionPoint.UpdateFirmwareLeProt(_projectContext, FirmwareFile, () => BestXModem(firmwareUpdateExtensionPoint));
                                        return;
                                    }
                                }
                            }), "ModalDialogMessage");
        }

        /// <summary>
        /// Reads back the firmware version after an update and resets the registers affected by the version change.
        /// </summary>
        /// <param name="firmwareUpdateExtensionPoint">The extension point that performed the update.</param>
        /// <returns>True if the device reports the new firmware version; otherwise false.</returns>
        private bool? BestXModem(IFirmwareUpdateExtensionPoint firmwareUpdateExtensionPoint)
        {
            // At this point CurrentFirmwareVersion still holds the pre-update value. Here current
            // is the version before the update, and previous below is the one read back after it.
            // An unparsable value becomes 0.0.
            Version current;
            // Fall back to an empty version if the current version cannot be parsed.
            if (!Version.TryParse(CurrentFirmwareVersion, out current))
            {
                current = new Version();
            }
            var attemptCount = 0;
            Version dummyVersion;
            // Up to five reads, one second apart, stopping at the first parsable version. The
            // property is set on the dispatcher thread. Each failed attempt blocks the calling
            // thread, so a device that never answers costs about five seconds.
            do
            {
#pragma warning disable CS8622 // Nullability of reference types in type of parameter doesn't match the target delegate (possibly because of nullability attributes).
                ApplicationHelper.InvokeOnDispatcher(delegate { CurrentFirmwareVersion = firmwareUpdateExtensionPoint.ReadFirmwareVersionNumber(_projectContext.DeviceManager); });
#pragma warning restore CS8622 // Nullability of reference types in type of parameter doesn't match the target delegate (possibly because of nullability attributes).
                if (Version.TryParse(CurrentFirmwareVersion, out dummyVersion))
                {
                    break;
                }
                attemptCount++;
                Task.Delay(1000).Wait();
            } while (attemptCount < 5);

            Version previous;

            //If the firmware version could not be determined let's assume an update happened.
            if (!Version.TryParse(CurrentFirmwareVersion, out previous))
            {
                previous = new Version();
            }

            var registers = new List<ResetRegister>();
            // The test catches a crossing in either direction. With a reset version of 2.0, an
            // upgrade from 1.5 to 2.1 matches the first clause and a downgrade from 2.1 to 1.5
            // matches the second. A change from 1.5 to 1.8 matches neither.
            foreach (var vr in _projectContext.ProductConfig.Firmware.VersionResets)
            {
                // Check whether the version change crosses the reset version in either direction.
                if (current >= vr.Value.Version && previous < vr.Value.Version
                    || (current < vr.Value.Version && previous >= vr.Value.Version))
                {
                    // Only registers present and active in the current project are kept. The
                    // register id is group and item concatenated, so group "A" with item "12"
                    // matches id "A12".
                    var regToReset = vr.Value.ResetRegisters.Where(rr => _projectContext.CurrentProject.Registers.Any(reg => reg.Id == $"{rr.Group}{rr.Item}" && reg.Active)).ToList();
                    registers.AddRange(regToReset);
                }
            }

            // The completion hook runs only when the read-back version equals the expected new
            // one. It gets the collected list by ref, so it can add or remove registers before the
            // reset.
            var newVer = SoftwareVersion.FromString(NewFirmwareVersion);
            var currentVer = SoftwareVersion.FromString(CurrentFirmwareVersion);
            if (newVer == currentVer)
            {
                firmwareUpdateExtensionPoint.FirmwareUpdateCompleted(_projectContext.DeviceManager, current, previous, ref registers);
            }
            // The code waits five seconds after the update, then blocks on transferring default
            // values for both visible and hidden registers, named by the same group-plus-item ids.
            if (registers.Any())
            {
                Task.Delay(5000).GetAwaiter().GetResult();
                var res = _projectContext.TransferDefaultValuesAsync(TransferHiddenOption.VisibleAndHidden, registers.Select(rr => $"{rr.Group}{rr.Item}")).GetAwaiter().GetResult();
            }
            // Returns true only when the device reports the new version and false otherwise. It
            // never returns null.
            if (newVer == currentVer)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Handler that exeutes when the Cancel button is pressed.
        /// </summary>
        protected virtual void Cancel_Executed()
        {
            // Uses the same close token as ExecuteUpdate, so the view handles both the same way.
            var msgSent = WeakReferenceMessenger.Default.Send(
                new NotificationMessage(string.Empty), "SimplFirmwareUpdateDialogViewModelCloseDialogMessage");
        }

        /// <summary>
        /// Handler that exeutes when the BrowseFirmware button is pressed.
        /// </summary>
        protected virtual void BrowseFirmware_Executed()
        {
            // Only the filter is sent. Showing the file dialog is left to whatever handles this
            // token.
            var msgSent = WeakReferenceMessenger.Default.Send(new NotificationMessage(FileOpenFilter), "ModalOpenFileDialogMessage");
        }

        /// <summary>
        /// Determines whether BrowseFirmware can be executed.
        /// </summary>
        /// <returns>A <see cref="bool"/> determining whether BrowseFirmware can be executed.</returns>
        protected virtual bool BrowseFirmware_CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Sets the firmware file in the ViewModel.
        /// </summary>
        /// <param name="firmwareFile">The firmware file.</param>
        public virtual void HandleFirmwareFileSelection(string firmwareFile)
        {
            // Goes through the setter so the existence check, the version read and the validity
            // check all run.
            FirmwareFile = firmwareFile;
        }

        /// <summary>
        /// Attempts to read the new version string held in a firmware file.
        /// </summary>
        /// <param name="isConnected">Whether the device is connected.</param>
        protected virtual void UpdateNewFirmwareVersionFromFirmwareFile(bool isConnected)
        {
            // Cleared first so a blank or rejected file leaves OK disabled and shows no release
            // notes from an earlier file.
            NewFirmwareVersion = string.Empty;
            ReleaseNotesRtf = Array.Empty<byte>();

            if (string.IsNullOrWhiteSpace(FirmwareFile))
            {
                return;
            }

            try
            {
                var errorMessage = string.Empty;
                // The reader takes the application id, the accepted hardware ids and the
                // connection state. It returns the package, or null together with error text.
                var (firmwarePackage, packageError) = FirmwareUtility.GetLePackReader(_applicationId, _hardwareIds, FirmwareFile, isConnected);
                errorMessage = packageError;

                if (firmwarePackage == null)
                {
                    // Clearing the file re-enters the setter, which runs a nested read that stops
                    // at the blank check. The error notification is sent only after that.
                    FirmwareFile = string.Empty;
                    var propMsgSent = WeakReferenceMessenger.Default.Send(
                        new NotificationMessage(errorMessage), "LoadLePackErrorMessage");
                    return;
                }

                // Optional. It is null when the info extension point does not implement the LePac
                // interface, and then the raw header version is used.
                var fwExt = _extensionManager.GetFirmwareInfoExtensionPoint(_projectContext.ExtensionGuid) as IFirmwareInfoLePacExtensionPoint;

                var fileName = Path.GetFileNameWithoutExtension(FirmwareFile) ?? string.Empty;

                // The first package item with the dialog's application id supplies the four header
                // version numbers, which are formatted into a version string.
                var item = firmwarePackage.Items.Where(itm => itm.Header.ApplicationId == (ushort)_applicationId).FirstOrDefault();
                var version = FirmwareUtility.GetVersionString(item.Header.VersionNumber[0], item.Header.VersionNumber[1],
                    item.Header.VersionNumber[2], item.Header.VersionNumber[3]);
                // With package info, the extension may reformat the version using the full file
                // name. Otherwise the file name without its extension is shown, cut to 30
                // characters, so a 35-character name shows only its first 30.
                NewFirmwareVersion = UsePackageVersionInfo
                    ? fwExt?.GetVersionNumber(version, Path.GetFileName(FirmwareFile)) ?? version
                    : fileName.Length > 30 ? fileName.Substring(0, 30) : fileName;
                // Release notes are looked up by the displayed version and the two-letter UI
                // language, such as "en".
                ReleaseNotesRtf = _extensionManager.LoadReleaseNote(_projectContext.ExtensionGuid, NewFirmwareVersion, _languageService.UiCulture.TwoLetterISOLanguageName);

                if (UsePackageVersionInfo && !string.IsNullOrWhiteSpace(CurrentFirmwareVersion))
                {
                    // The hardware id passed here comes from the first item in the package, not
                    // from the application-matched item used for the version.
                    var isValidResult = FirmwareUtility.IsVersionValid(_projectContext, NewFirmwareVersion, CurrentFirmwareVersion, (LePackHardwareId)firmwarePackage.Items.FirstOrDefault().Header.HardwareId);
                    if (!isValidResult.Item1)
                    {
                        MessageBoxButton msgBtn;
                        string message, caption;
                        // Users at Expert level or above get Yes/No and may keep an unsupported
                        // file. Everyone else gets only OK with an error caption.
                        if (Parameter.UserLevel >= (int)UserAccessLevel.Expert)
                        {
                            msgBtn = MessageBoxButton.YesNo;
                            message = Resources.TextWarningExpertUnsupportUpgrade + Environment.NewLine + isValidResult.Item2;
                            caption = Resources.TextFirmwareUpdateStayConnectedCaptionString;
                        }
                        else
                        {
                            msgBtn = MessageBoxButton.OK;
                            message = Resources.TextErrorNotForThisProduct + Environment.NewLine + isValidResult.Item2;
                            caption = Resources.TextOfflineError;
                        }
                        var msgSent = WeakReferenceMessenger.Default.Send(
                            new MessageDialogMessage(caption, message, msgBtn,
                                            r =>
                                            {
                                                // OK or No clears the version, the release notes and
                                                // the file. Yes keeps the selection, so OK stays
                                                // enabled.
                                                if (r == MessageBoxResult.OK || r == MessageBoxResult.No)
                                                {
                                                    NewFirmwareVersion = string.Empty;
                                                    ReleaseNotesRtf = Array.Empty<byte>();
                                                    FirmwareFile = string.Empty;
                                                }
                                            }), "ModalDialogMessage");
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while reading or checking produces the generic read-error
                // notification. Values set before the exception, such as the version, are kept.
                var propMsgSent = WeakReferenceMessenger.Default.Send(
                    new NotificationMessage(Resources.TextErrorReadingFirmwareFile), "LoadLePackErrorMessage");
            }
        }

        /// <summary>
        /// Forces deleting of a directory by settings all files attributes to normal.
        /// </summary>
        /// <param name="path">The path to the directory.</param>
        public static void ForceDeleteDirectory(string path)
        {
            // Attributes such as ReadOnly are reset on the directory and on every file and
            // subdirectory below it. This is done so the recursive delete that follows is not
            // stopped by read-only entries.
            var directory = new DirectoryInfo(path) { Attributes = FileAttributes.Normal };

            foreach (var info in directory.GetFileSystemInfos("*", SearchOption.AllDirectories))
            {
                info.Attributes = FileAttributes.Normal;
            }

            // Recursive delete of the directory and all its contents. A path that does not exist
            // fails earlier, when its attributes are set.
            directory.Delete(true);
        }
    }
}
