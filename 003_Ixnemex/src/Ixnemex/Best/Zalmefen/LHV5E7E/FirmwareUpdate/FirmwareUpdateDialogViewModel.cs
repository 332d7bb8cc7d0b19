/*
 * Drives a wizard that copies a firmware image, read from this assembly's manifest resources, onto
 * a removable drive. A private stage value moves from firmware selection through drive selection
 * and copying to a completed or failed end. Each change is sent to the UI thread, announced to
 * bindings and the messenger, and makes commands re-query whether they can run. A dispatcher
 * timer, started when drive selection begins and stopped when copying starts, keeps the drive list
 * matched to the removable drives present. The advance command checks the chosen version against
 * the controller version in the project, then starts the background copy, whose callbacks set the
 * final stage.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Ixnemex.Core.Models;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.Extension;
using Ixnemex.ZALMEFEN.LHV5E7E;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Ixnemex.Common.Extensions;
using GalaSoft.MvvmLight;
using System.Windows.Threading;

namespace Ixnemex.Best.Zalmefen.LHV5E7E.FirmwareUpdate
{
    public class FirmwareUpdateDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// Name of the property containing RTF formatted release notes
        /// </summary>
        const string NameOfRtfMetadata = "rtf";

        /// <summary>
        /// Name of the property containing controller software version
        /// </summary>
        private const string NameOfSWVer = "Misc.LOM320SWVer";

        private readonly IViewService viewService;
        private readonly ILanguageService languageService;
        private readonly IExtensionManager extensionManager;
        private readonly IProjectContext projectContext;
        private byte[] releaseNotesRtf;
        private RemovableDrive selectedDrive;
        /// <summary>
        /// Files on the drive with exactly this name are left in place; every other file in the
        /// drive root is renamed before the image is written.
        /// </summary>
        private const string NameOfCompatibleFirmware = "firmware-ees-Tordalio_Condensing_unit-4.4.1.0.img";
        /// <summary>
        /// Declaration order sets the integer values seen through StageIndex: SelectDrive is 0,
        /// SelectFirmware 1, Copying 2, Failed 3 and Completed 4.
        /// </summary>
        private enum UpdateStage
        {
            SelectDrive,
            SelectFirmware,
            Copying,
            Failed,
            Completed
        }
        /// <summary>
        /// The wizard opens on firmware selection, so StageIndex starts at 1 even though drive
        /// selection has the lower value.
        /// </summary>
        private UpdateStage _currentStage = UpdateStage.SelectFirmware;

        public FirmwareUpdateDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, ILanguageService languageService, IExtensionManager extensionManager)
        {
            if (viewService == null) throw new ArgumentNullException(nameof(viewService));
            if (projectContextProvider == null) throw new ArgumentNullException(nameof(projectContextProvider));
            if (languageService == null) throw new ArgumentNullException(nameof(languageService));

            this.viewService = viewService;
            this.languageService = languageService;
            this.extensionManager = extensionManager;
           
            // FirmwareName is set below, before the null check on this context. Its setter already
            // calls the extension manager and may show a dialog at that point.
            this.projectContext = projectContextProvider.CurrentContext;
            DataFoundationResource dataFoundation = new DataFoundationResource();
            string resourcePath = dataFoundation.ToString();
            FirmwareName = dataFoundation.GetFirmwarePath(resourcePath);

            if (this.projectContext == null)
                throw new ArgumentException("Project context missing.");

            // The timer is created disabled. AdvanceCommandExec enables it on entering drive
            // selection and disables it before copying, so drives are polled every 100 ms only in
            // that window.
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.IsEnabled = false;
            timer.Tick += (o, e) =>
            {
                var drives =
                    DriveInfo.GetDrives().Where(drive => drive.DriveType == DriveType.Removable).ToList();
                var drives2 = drives.Select(drive => new RemovableDrive(drive)).ToList();
                // Drives are matched by name, such as "E:\", so a drive already listed is neither
                // added again nor replaced. Only newly attached drives are appended.
                foreach (var drive in drives2.Except(RemovableDrives, (d1, d2) => d1.Name == d2.Name).ToList())
                {
                    RemovableDrives.Add(drive);
                }
                // ToList takes a snapshot first, because removing items from the collection while
                // the Where query is still reading it would break the enumeration.
                foreach (var drive in RemovableDrives.Where(drive => drives.FirstOrDefault(d => d.Name == drive.Name) == null).ToList())
                {
                    bool removed = RemovableDrives.Remove(drive);
                }

                // The release notes are fetched again on every tick, keyed by the resource path
                // rather than by the firmware version used in the FirmwareName setter.
                ReleaseNotesRtf = this.extensionManager.GetFirmwareReleaseNotes(resourcePath, this.languageService.CurrentLanguage.CultureName);
            };
        }




        private UpdateStage CurrentStage
        {
            get => _currentStage;
            set
            {
                // The copy callbacks may run off the UI thread, so the check, the assignment and
                // the notifications are all marshalled to the dispatcher to keep them in order.
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    if (_currentStage != value)
                    {
                        _currentStage = value;
                        // An empty property name tells bindings that every property changed, which
                        // refreshes StageIndex, CanCancel and the rest at once.
                        RaisePropertyChanged(string.Empty);
                        RaisePropertyChanged(nameof(AdvanceButtonText));
                        Messenger.Default.Send(new NotificationMessage(this, "FirmwareWizard_StageChanged"));
                        // RelayCommand from the WPF namespace re-evaluates CanExecute through
                        // CommandManager, so this makes AdvanceCommand ask IsEnabled again for the
                        // new stage.
                        CommandManager.InvalidateRequerySuggested();
                    }
                });
            }
        }

        /// <summary>
        /// Index of the tab to display
        /// </summary>
        public int StageIndex
        {
            get => (int) CurrentStage;
            set => CurrentStage = (UpdateStage) value;
        }

        /// <summary>
        /// Contains the RTF formatted release notes for the selected stable firmware (or <c>null</c> if release notes are unavailable)
        /// </summary>
        public byte[] ReleaseNotesRtf
        {
            get => releaseNotesRtf;
            private set
            {
                // Arrays are compared by reference, so a newly fetched array with the same bytes
                // still raises a change notification.
                if (value == releaseNotesRtf) return;
                releaseNotesRtf = value;
                this.RaisePropertyChanged(() => ReleaseNotesRtf);
            }
        }

        /// <summary>
        /// Indicates the possibility to cancel this dialog.
        /// </summary>
        public bool CanCancel => CurrentStage != UpdateStage.Completed && CurrentStage != UpdateStage.Failed;

        /// <summary>
        /// List of removable drives attached to the PC
        /// </summary>
        public ObservableCollection<RemovableDrive> RemovableDrives { get; } = new ObservableCollection<RemovableDrive>();

        /// <summary>
        /// Currently selected removable drive
        /// </summary>
        public RemovableDrive SelectedDrive
        {
            set
            {
                if (ReferenceEquals(selectedDrive, value)) return;
                selectedDrive = value;
                RaisePropertyChanged(nameof(SelectedDrive));
            }
        }

        private string failureDescription = string.Empty;
        private readonly DispatcherTimer timer;

        /// <summary>
        /// Describes why copying the firmware failed
        /// </summary>
        public string FailureDescription
        {
            get => this.failureDescription;
            set
            {
                if (this.failureDescription == value) return;
                this.failureDescription = value;
                this.RaisePropertyChanged(() => FailureDescription);
            }
        }
        
        private string firmwareNameAndVersion;
        /// <summary>
        /// Contains the path to the firmware
        /// </summary>
        public string FirmwareName
        {
            get => firmwareNameAndVersion;
            set
            {
                if (firmwareNameAndVersion == value)
                {
                    return;
                }

                firmwareNameAndVersion = value;
                Version version = new Version(extensionManager.GetAppVersion().ToString());
                Version compatibleVersion = new Version("2.4.3.10");
                if (version < compatibleVersion)
                {
                    if (viewService.ShowMessageDialog("Firmware selection", "The PC CAN tool is out of date with the selected firmware. Please update the PC CAN tool to install this firmware. Do you want to continue with an older version of the firmware?", MessageBoxButton.OK) == MessageBoxResult.OK)
                    {
                        firmwareNameAndVersion = string.Empty;
                    }
                }

                // Change notifications and the release-notes lookup run even when the name was
                // cleared, so the notes then follow the empty name's version.
                RaisePropertyChanged(nameof(FirmwareName));
                RaisePropertyChanged(nameof(FirmwareVersion));
                ReleaseNotesRtf = extensionManager.GetFirmwareReleaseNotes(FirmwareVersion, languageService.CurrentLanguage.CultureName);
            }
        }

        public string FirmwareVersion => getFirmwareVersion(FirmwareName);

        private string getFirmwareVersion(string inputString)
        {
            // Groups.Count counts every group in the pattern, whether or not it matched. This
            // pattern has six capturing groups plus the whole match, so the count is seven and the
            // file name is returned. For example, "C:\fw\firmware-x-4.4.1.0.img" gives
            // "firmware-x-4.4.1.0.img".
            Match matches = new Regex("^.*firmware.*?(?:(\\d+)[\\._]?)?(?:(\\d+)[\\._]?)?(?:(\\d+)[\\._]?)?(?:(\\d+)[\\._].)?(.*)\\.img($)").Match(inputString);
            if (matches.Groups.Count != 2)
            {
                return Path.GetFileName(inputString);
            }
            else
            {
                return matches.Groups[1].Value;
            }
        }

        /// <summary>
        /// Gets the controller software version stored in the project.
        /// </summary>
        public string CurrentFirmwareVersion
        {
            get
            {
                Parameter param = null;
                // Returns null when the project has no data log group, when the parameter is
                // absent, or when the parameter holds no value.
                if (this.projectContext.DataLogGroup != null)
                    param = this.projectContext.DataLogGroup.Parameters.FirstOrDefault(p => string.Equals(p.Name, NameOfSWVer));
                if (param != null && param.HasValue)
                    return param.StringValue;
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the Source for the Image on the USB Screen
        /// </summary>
        public BitmapImage USBImage
        {
            get
            {
                BitmapImage result = null;
                try
                {

                    // A new image object is built on each read. A malformed pack URI yields null
                    // instead of an exception.
                    result = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.Zalmefen.LHV5E7E;component/Images/DriveUSB.png", UriKind.Absolute));
                }
                catch (UriFormatException)
                {

                }
                return result;
            }
        }



        private RelayCommand firmwareBrowseCommand;

        public RelayCommand FirmwareBrowseCommand => firmwareBrowseCommand ?? (firmwareBrowseCommand = new RelayCommand(FirmwareBrowseCommandExec, () => true));

        private void FirmwareBrowseCommandExec()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.CheckFileExists = true;
            string currentDirectory = Directory.GetCurrentDirectory();
            // The subfolder is appended only when the current directory lacks a trailing
            // backslash. For example, "C:\Tools" becomes "C:\Tools\Ixnemex\Firmware", while a root
            // such as "C:\" stays as it is.
            openFileDialog.InitialDirectory = currentDirectory + (!Directory.GetCurrentDirectory().EndsWith(@"\") ? @"\Ixnemex\Firmware" : "");
            // Firmware_OpenDialog reads only FileName, which is the first selected file, although
            // several files may be selected.
            this.viewService.ShowFileDialog(openFileDialog, Firmware_OpenDialog, null);
          
        }

        public string AdvanceButtonText
        {
            get
            {
                switch (CurrentStage)
                {
                    case UpdateStage.Failed:
                    case UpdateStage.Completed:
                        return languageService.Translate("PCCANTool.FirmwareUpdate.Button.Finish");
                    default:
                        return languageService.Translate("PCCANTool.FirmwareUpdate.Button.Next");
                }
            }
        }

        private RelayCommand advanceCommand;
        public RelayCommand AdvanceCommand => advanceCommand ?? (advanceCommand = new RelayCommand(AdvanceCommandExec, IsEnabled));

        private void AdvanceCommandExec()
        {
            switch (CurrentStage)
            {
                case UpdateStage.SelectFirmware:
                    // The version check runs only when both strings match four numeric parts. The
                    // unescaped dot accepts any separator character, and any other format skips
                    // straight to drive selection.
                    if (FirmwareVersion != null
                        && CurrentFirmwareVersion != null
                        && Regex.IsMatch(FirmwareVersion, "^\\d+.\\d+.\\d+.\\d+$")
                        && Regex.IsMatch(CurrentFirmwareVersion, "^\\d+.\\d+.\\d+.\\d+$"))
                    {
                        Version controllerVersion = new Version(CurrentFirmwareVersion);
                        Version firmwareVersion = new Version(FirmwareVersion);
                        if (controllerVersion.CompareTo(firmwareVersion) > 0)
                        {
                            if (viewService.ShowMessageDialog("Firmware version selection", "The selected firmware version is different than the version selected in this project. Do you want to continue with this version?", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                                return;
                        }
                    }
                    CurrentStage = UpdateStage.SelectDrive;
                    timer.IsEnabled = true;

                    return;

                case UpdateStage.SelectDrive:
                    // Polling stops first so the drive list cannot change while the copy uses the
                    // drive chosen from it.
                    timer.IsEnabled = false;
                    CurrentStage = UpdateStage.Copying;
                    // IsEnabled blocks this stage until a drive is selected, so selectedDrive is
                    // set when the command can run.
                    string driveName = this.selectedDrive.Name;

                    // The method is async void and returns at its first await. The stage reaches
                    // Completed or Failed only when one of the two callbacks runs.
                    DoCopyFirmwareToControllerAsync(
                        FirmwareVersion,
                        FirmwareName,
                        driveName,
                        Firmware_CopyFinished,
                        Firmware_CopyFinishedWithError);

                    return;

                case UpdateStage.Failed:
                case UpdateStage.Completed:
                    // Both end stages send the same token-scoped message for the owner to close
                    // the wizard; no further stage follows.
                    Messenger.Default.Send(new NotificationMessage("FirmwareWizard_Finished"), MessageToken.FirmwareUpdate);
                    return;
            }
        }

        /// <summary>
        /// Feeds the advance command's CanExecute. It is re-queried after each stage change, and
        /// Failed falls to the default, which enables Finish.
        /// </summary>
        private bool IsEnabled()
        {
            switch (CurrentStage)
            {
                case UpdateStage.SelectDrive:
                    return selectedDrive != null;
                case UpdateStage.SelectFirmware:
                    return !string.IsNullOrEmpty(this.FirmwareName);
                case UpdateStage.Copying:
                    return false;
                case UpdateStage.Completed:
                    return true;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The firmware version string is used as the manifest resource name, while firmwarePath
        /// supplies only the target file name.
        /// </summary>
        private static async void DoCopyFirmwareToControllerAsync(
            string resourceName,
            string firmwarePath,
            string usbDriveName,
            Action nextStageAction,
            Action<string> exceptionAction)
        {
            if (string.IsNullOrEmpty(firmwarePath))
            {
                throw new ArgumentNullException(nameof(firmwarePath));
            }

            if (string.IsNullOrEmpty(usbDriveName))
            {
                throw new ArgumentNullException(nameof(usbDriveName));
            }

            try
            {
                await Task.Factory.StartNew(() =>
                {
                    // Directory.GetFiles returns an array computed up front, so renamed files are
                    // not seen again by this loop.
                    IEnumerable<string> fileEnumerator = Directory.GetFiles(usbDriveName).Select(Path.GetFileName).Where(file => file != NameOfCompatibleFirmware);
                    // One counter is shared across all files and moves on each attempt. For
                    // example, a.txt becomes Old_Log_1_a.txt and b.txt becomes Old_Log_2_b.txt. If
                    // Old_Log_1_a.txt already existed, a.txt becomes Old_Log_2_a.txt and b.txt
                    // becomes Old_Log_3_b.txt.
                    int nextValidIndex = 1;
                    foreach (string validName in fileEnumerator)
                    {
                        string nextValidName;
                        do
                        {

                            nextValidName = $"Old_Log_{nextValidIndex++}_{validName}";
                        } while (File.Exists(Path.Combine(usbDriveName, nextValidName)));
                        File.Move(Path.Combine(usbDriveName, validName), Path.Combine(usbDriveName, nextValidName));
                    }

                    using (Stream inStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                    {
                        // A missing resource becomes an exception inside the task. The outer catch
                        // turns it into the failure callback with its message.
                        if (inStream == null) throw new FileNotFoundException(firmwarePath);
                        // A trailing ".tmp" is dropped. For example, "C:\x\fw.img.tmp" is written
                        // as "fw.img" in the drive root.
                        var destName = firmwarePath.EndsWith(".tmp")
                            ? firmwarePath.Substring(0, firmwarePath.Length - ".tmp".Length)
                            : firmwarePath;
                        // Create truncates an existing file with the same name, so no tail of a
                        // longer earlier image remains. WriteThrough pushes the
                        // data to the device so it is complete before the stick is pulled.
                        using (FileStream destStream =
                            new FileStream(
                                Path.Combine(usbDriveName, Path.GetFileName(destName)), FileMode.Create,
                                FileAccess.Write, FileShare.None, 1024 * 32,
                                FileOptions.WriteThrough))
                        {
                            inStream.CopyTo(destStream);
                        }
                    }
                });

                // After the await, this runs on the captured context, which is the UI dispatcher
                // when the command was invoked from the UI.
                nextStageAction();
            }
            catch (Exception ex)
            {
                // Any exception from renaming, reading or writing ends here. Only its message
                // reaches the view model, and files already renamed are not restored.
                exceptionAction(ex.Message);
            }
        }

        private void Firmware_OpenDialog(OpenFileDialog fileDialog)
        {
            FirmwareName = fileDialog.FileName;
        }

        private void Firmware_CopyFinished()
        {
            CurrentStage = UpdateStage.Completed;
        }

        private void Firmware_CopyFinishedWithError(string reason)
        {
            // The reason is stored before the stage changes, so the Failed view already has the
            // text when it appears.
            FailureDescription = reason;
            CurrentStage = UpdateStage.Failed;
        }


        /// <summary>
        /// USB drive abstraction to indicate a "safe" removable drive
        /// </summary>
        public class RemovableDrive
        {
            private readonly DriveInfo info;

            public RemovableDrive(DriveInfo info)
            {
                this.info = info;
            }

            /// <summary>
            /// Gets the drive name
            /// </summary>
            public string Name => info.Name;
            
            /// <summary>
            /// Gets the volume name of the drive
            /// </summary>
            public string VolumeName
            {
                get
                {
                    // A blank label is shown as "no name". With the drive name "E:\" the result is
                    // "no name (E:)".
                    string volumeName = string.IsNullOrEmpty(info.VolumeLabel) ? "no name" : info.VolumeLabel;
                    return $"{volumeName} ({Name.TrimEnd(Path.DirectorySeparatorChar)})";
                }
            }
        }
    }
}
