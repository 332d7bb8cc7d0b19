/*
 * Drives a WPF firmware-update dialog through a small stage machine: the user picks a firmware
 * zip, confirms, picks a removable drive, and the file is copied onto that drive. The browse
 * command and the FirmwareName setter take in the file, check its version and load matching RTF
 * release notes. AdvanceCommand moves the stages forward; during SelectDrive a 100 ms
 * DispatcherTimer keeps the drive list current. InstallSoftware copies the file off the UI thread
 * and reports back through DownloadFinished or DownloadFailed, which set the Succeeded or Failed
 * stage. Every stage change goes through CurrentStage, which runs on the UI thread and refreshes
 * bindings and command state.
 */
namespace Ixnemex.Best.Zalmefen.LHV6E.FirmwareUpdate
{
	using System;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;
	using System.Text.RegularExpressions;
	using System.Threading.Tasks;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Media.Imaging;
	using System.Windows.Threading;

	using GalaSoft.MvvmLight;
	using GalaSoft.MvvmLight.CommandWpf;
	using GalaSoft.MvvmLight.Messaging;

	using Ixnemex.Best.Common;
	using Ixnemex.Best.Common.Models;
	using Ixnemex.Best.Common.UI;
	using Ixnemex.Common.Extensions;
	using Ixnemex.Core.MVVM;
	using Ixnemex.Core.Utils;

	using Microsoft.Win32;

	public class FirmwareUpdateDialogViewModel : ViewModelBase
	{
		private const string MiscLom320SwverParameterName = "Misc.LOM320SWVer";
		private const string RtfExtension = "rtf";
		private readonly IViewService viewService;
		private readonly ILanguageService languageService;
		private readonly IProjectContext projectContext;
		private byte[] releaseNotesRtf;
		private FirmwareUpdateDialogViewModel.RemovableDrive selectedDrive;
		private string failureDescription = string.Empty;
		private const string SoftwareVersion = "";
		private string firmwareName = "";
		private RelayCommand firmwareBrowseCommand;
		private RelayCommand advanceCommand;
		private FirmwareStage currentStage = FirmwareStage.Browse;
		private readonly DispatcherTimer timer;
		/// <summary>
		/// Kept in sync with the removable drives on the system by TimerTick; entries are matched
		/// by drive Name.
		/// </summary>
		private readonly ObservableCollection<RemovableDrive> removableDrives = new ObservableCollection<RemovableDrive>();

		public FirmwareUpdateDialogViewModel(IViewService viewService, IProjectContextProvider projectContextProvider, ILanguageService languageService)
		{
			if (viewService == null) throw new ArgumentNullException(nameof(viewService));
			if (projectContextProvider == null) throw new ArgumentNullException(nameof(projectContextProvider));
			if (languageService == null) throw new ArgumentNullException(nameof(languageService));

			this.viewService = viewService;
			this.languageService = languageService;
			this.projectContext = projectContextProvider.CurrentProjectContext();
			if (this.projectContext == null) throw new ArgumentException("Parameter cannot be null");
			this.timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100), IsEnabled = false };
			this.timer.Tick += this.TimerTick;
		}

		private enum FirmwareStage
		{
			SelectDrive = 0,
			Browse = 1,
			Copying = 2,
			Failed = 3,
			Succeeded = 4
		}

		/// <summary>
		/// The setter is queued onto the UI thread, so the callbacks from InstallSoftware can call
		/// it. The comparison runs inside the queued action, so it sees the value left by any
		/// earlier queued change. Raising with an empty name refreshes every binding.
		/// InvalidateRequerySuggested makes AdvanceCommand's CanExecute run again for the new
		/// stage.
		/// </summary>
		private FirmwareStage CurrentStage
		{
			get { return this.currentStage; }

			set
			{
				GalaSoft.MvvmLight.Threading.DispatcherHelper.CheckBeginInvokeOnUI(
							() =>
							{
								if (this.currentStage != value)
								{
									this.currentStage = value;
									this.RaisePropertyChanged(string.Empty);
									this.RaisePropertyChanged(nameof(this.AdvanceButtonText));
									Messenger.Default.Send(new NotificationMessage(this, "DialogResult"));
									CommandManager.InvalidateRequerySuggested();
								}
							});
			}
		}

		/// <summary>
		/// Gives the stage as its enum number (SelectDrive 0, Browse 1, Copying 2, Failed 3,
		/// Succeeded 4). Setting it casts the number back and goes through the CurrentStage setter.
		/// </summary>
		public int StageIndex
		{
			get { return (int)this.CurrentStage; }
			set { this.CurrentStage = (FirmwareStage)value; }
		}

		public byte[] ReleaseNotesRtf
		{
			get { return this.releaseNotesRtf; }

			private set
			{
				if (value != this.releaseNotesRtf)
				{
					this.releaseNotesRtf = value;
					this.RaisePropertyChanged(() => this.ReleaseNotesRtf);
				}
			}
		}

		/// <summary>
		/// Cancelling is offered until the copy has ended, in either success or failure.
		/// </summary>
		public bool CanCancel => this.CurrentStage != FirmwareStage.Succeeded && this.CurrentStage != FirmwareStage.Failed;

		public ObservableCollection<RemovableDrive> RemovableDrives => this.removableDrives;

		public FirmwareUpdateDialogViewModel.RemovableDrive SelectedDrive
		{
			set
			{
				if (this.selectedDrive != value)
				{
					this.selectedDrive = value;
					this.RaisePropertyChanged(nameof(this.SelectedDrive));
				}
			}
		}

		public string FailureDescription
		{
			get { return this.failureDescription; }
			set
			{
				if (this.failureDescription == value)
				{
					return;
				}

				this.failureDescription = value;
				this.RaisePropertyChanged(() => this.FailureDescription);
			}
		}

		public string FirmwareName
		{
			get { return this.firmwareName; }
			set
			{
				if (this.firmwareName == value)
				{
					return;
				}

				this.firmwareName = value;
				var newVersion = this.GetFirmwareVersion(this.firmwareName);
				if (!string.IsNullOrEmpty(newVersion))
				{
					var curVersion = new Version(newVersion);
					var minVersion = new Version("4.7.0.0");
					var maxVersion = new Version("7.6.4.0");
					if (curVersion < minVersion || curVersion > maxVersion)
					{
						MessageBoxResult result = this.viewService.ShowMessage(languages.File_not_for_device, languages.Firmware_set_to_latest_version, MessageBoxButton.OK);
						if (result == MessageBoxResult.OK)
						{
							this.firmwareName = string.Empty;
						}
					}
				}

				this.RaisePropertyChanged(() => this.FirmwareName);
				this.RaisePropertyChanged(() => this.FirmwareVersion);
				this.ReleaseNotesRtf = this.GetReleaseNotesRtf(this.FirmwareName, this.languageService.CurrentCulture.TwoLetterISOLanguageName);
			}
		}

		public string FirmwareVersion => this.GetFirmwareVersion(this.FirmwareName);

		/// <summary>
		/// Takes the first "v" followed by up to four dot-separated parts. For "C:\fw\v7.5.2.zip"
		/// the regex backtracks off "2." and yields "7.5.2". With no match it returns only the file
		/// name.
		/// </summary>
		private string GetFirmwareVersion(string fileName)
		{
			var versionmatch = Regex.Match(fileName, @"v((?:\d+\.)?(?:\d+\.)?(?:\*|\d+\.)?(?:\*|\d+))");
			if (!versionmatch.Success || versionmatch.Groups.Count != 2)
			{
				return Path.GetFileName(fileName);
			}

			return versionmatch.Groups[1].Value;
		}

		/// <summary>
		/// Reads the firmware version of the connected device from the project parameter list. It
		/// is null when the list or the parameter is missing, or when the value is not numeric.
		/// </summary>
		public string CurrentFirmwareVersion
		{
			get
			{
				var parameter = default(Ixnemex.Core.Models.Parameter);
				if (this.projectContext.Parameters != null)
				{
					parameter = this.projectContext.Parameters.FirstOrDefault(x => x.Name == MiscLom320SwverParameterName);
				}

				if (parameter != null)
				{
					if (parameter.HasNumericValue)
					{
						return parameter.BestValue.ToString();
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
		/// Returns null only if the pack URI cannot be parsed.
		/// </summary>
		public BitmapImage USBImage
		{
			get
			{
				BitmapImage imageFile = null;
				try
				{
					imageFile = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.Zalmefen.LHV6E.FirmwareUpdate;component/Resources/USB.png", UriKind.Absolute));
					return imageFile;
				}
				catch (UriFormatException)
				{
					return imageFile;
				}
			}
		}

		/// <summary>
		/// Lazily creates the command. The chosen path reaches FirmwareName through
		/// OpenFileHandler, and the filter limits the dialog to "v*.zip" names.
		/// </summary>
		public RelayCommand FirmwareBrowseCommand
		{
			get
			{
				return this.firmwareBrowseCommand ?? (this.firmwareBrowseCommand = new RelayCommand(() =>
							{
								var dialog = new OpenFileDialog();
								dialog.Multiselect = true;
								dialog.CheckFileExists = true;
								dialog.Filter = languages.HEX_Files__Zip_ + "v*.zip";
								this.viewService.ShowFileDialog(
										dialog,
										this.OpenFileHandler,
										null);
							},
							() => true));
			}
		}

		public string AdvanceButtonText
		{
			get
			{
				switch (this.CurrentStage)
				{
					case FirmwareStage.Failed:
					case FirmwareStage.Succeeded:
						return languages.Close;
					default: return languages.Update;
				}
			}
		}

		/// <summary>
		/// Each stage uses the Advance button differently. Browse warns before a downgrade and then
		/// starts polling for drives. SelectDrive stops polling and starts the copy. Failed and
		/// Succeeded close the dialog.
		/// </summary>
		public RelayCommand AdvanceCommand
		{
			get
			{
				return this.advanceCommand ?? (this.advanceCommand = new RelayCommand(() =>
							{
								switch (this.CurrentStage)
								{
									case FirmwareStage.Browse:
										// A downgrade is a connected version that compares greater
										// than the chosen one. Answering anything other than Yes
										// leaves the dialog in Browse.
										if (this.FirmwareVersion != null && this.CurrentFirmwareVersion != null)
											if (!string.IsNullOrEmpty(this.FirmwareVersion) && !string.IsNullOrEmpty(this.CurrentFirmwareVersion))
											{
												var connectedFirmware = new Version(this.CurrentFirmwareVersion);
												var newFirmware = new Version(this.FirmwareVersion);
												if (connectedFirmware.CompareTo(newFirmware) > 0)
												{
													if (this.viewService.ShowMessage(languages.WithOld, languages.ProceedAction, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
														return;
												}
											}
										this.CurrentStage = FirmwareStage.SelectDrive;
										// The timer is turned on only after the stage change, so
										// TimerTick fills RemovableDrives while the drive list is
										// shown.
										this.timer.IsEnabled = true;
										break;
									case FirmwareStage.SelectDrive:
										this.timer.IsEnabled = false;
										this.CurrentStage = FirmwareStage.Copying;
										// The CanExecute below requires a selected drive in this
										// stage. Its Name is the drive root, for example "E:\".
										string driveName = this.selectedDrive.Name;
										InstallSoftware(
												this.FirmwareName,
												driveName,
												this.DownloadFinished,
												this.DownloadFailed);
										break;
									case FirmwareStage.Failed:
									case FirmwareStage.Succeeded:
										Messenger.Default.Send(new NotificationMessage("DialogResult"), MessageToken.Close);
										break;
									case FirmwareStage.Copying:
										break;
								}
							},
						() =>
						{
							switch (this.CurrentStage)
							{
								case FirmwareStage.SelectDrive: return this.selectedDrive != null;
								case FirmwareStage.Browse: return !string.IsNullOrEmpty(this.FirmwareName);
								case FirmwareStage.Copying: return false;
								case FirmwareStage.Succeeded: return true;
								default: return true;
							}
						}));
			}
		}

		/// <summary>
		/// The file work runs on a pool thread. onSuccess or onFailure then runs after the await,
		/// and any exception in the work is passed on only as its message. The argument checks come
		/// before the try, so their exceptions never reach onFailure.
		/// </summary>
		private static async void InstallSoftware(string firmwarePath, string targetDirectory, Action onSuccess, Action<string> onFailure)
		{
			if (firmwarePath.IsNullOrEmpty())
				throw new ArgumentNullException(nameof(firmwarePath));
			if (targetDirectory.IsNullOrEmpty())
				throw new ArgumentNullException(nameof(targetDirectory));

			try
			{
				await Task.Factory.StartNew(() =>
				{
					// Each existing "v*.zip" on the drive is first renamed to an "old{n}_" backup.
					// GetFiles returns an array, so the renames do not disturb the enumeration.
					var existingFirmwareFiles = Directory.GetFiles(targetDirectory)
						.Select(Path.GetFileName)
						.Where(f => Regex.IsMatch(f, @"^v.*\.zip$"));
					// One counter is shared by all files and skips names already taken. With
					// old1_v1.zip present, v1.zip becomes old2_v1.zip and the next file starts at
					// old3.
					int backupIndex = 1;
					foreach (string existingFile in existingFirmwareFiles)
					{
						string backupName;
						do
						{
							backupName = string.Format("old{0}_{1}", backupIndex++, existingFile);
						}
						while (File.Exists(Path.Combine(targetDirectory, backupName)));

						File.Move(Path.Combine(targetDirectory, existingFile), Path.Combine(targetDirectory, backupName));
					}

					// A missing source becomes a FileNotFoundException and is reported through
					// onFailure.
					using (Stream source = GetUpgradeReleaseNotesStream(firmwarePath))
					{
						if (source == null)
							throw new FileNotFoundException(firmwarePath);
						// WriteThrough asks the OS to write through its cache, so the data goes to
						// the removable drive rather than staying cached.
						using (FileStream target = File.Create(Path.Combine(targetDirectory, Path.GetFileName(firmwarePath)), 32768, FileOptions.WriteThrough))
						{
							source.CopyTo(target);
						}
					}
				});
				onSuccess();
			}
			catch (Exception ex)
			{
				onFailure(ex.Message);
			}
		}

		/// <summary>
		/// An embedded resource named with the prefix plus the given path comes first. Otherwise
		/// the path itself is opened for reading.
		/// </summary>
		private static Stream GetUpgradeReleaseNotesStream(string fileName)
		{
			if (fileName == null)
				throw new ArgumentNullException(nameof(fileName));
			return Properties.Resources.ResourceManager.GetStream("Upgrade_Release_Notes_" + fileName)
						 ?? File.Open(fileName, FileMode.Open, FileAccess.Read);
		}

		/// <summary>
		/// For language "de" and "C:\fw\v7.5.2.zip", it looks for "C:\fw\v7.5.2_de.rtf" on disk and
		/// then as a prefixed resource. It then retries once with the postfix "Firmware", which
		/// means looking for "C:\fw\v7.5.2.rtf". Any exception counts as not found. Using
		/// "Firmware" as the postfix is what ends the recursion, and null is returned after that.
		/// </summary>
		private byte[] GetReleaseNotesRtf(string zippedFile, string softwarePostFix)
		{
			var isAlternativePath = string.Equals(softwarePostFix, "Firmware", StringComparison.OrdinalIgnoreCase);
			try
			{
				var directory = Path.GetDirectoryName(zippedFile);
				var baseName = Path.GetFileNameWithoutExtension(zippedFile);

				string rtfFileFormat;
				if (isAlternativePath)
				{
					rtfFileFormat = "{0}.{2}";
				}
				else
				{
					rtfFileFormat = "{0}_{1}.{2}";
				}

				var rtfFile = string.Format(rtfFileFormat, Path.Combine(directory, baseName), softwarePostFix, RtfExtension);
				if (File.Exists(rtfFile))
				{
					return File.ReadAllBytes(rtfFile);
				}

				using (Stream rtfStream = Properties.Resources.ResourceManager.GetStream("Upgrade_Release_Notes_" + rtfFile))
				{
					if (rtfStream != null)
					{
						// The buffer is filled by one Read. The bytes are returned if that read
						// gave any data.
						var rtf = new byte[checked((int)rtfStream.Length)];
						if (rtfStream.Read(rtf, 0, rtf.Length) > 0)
							return rtf;
					}
				}
			}
			catch (Exception)
			{
				// ignored
			}
			return isAlternativePath
					? null
					: this.GetReleaseNotesRtf(zippedFile, "Firmware"); // try alternative path
		}

		private void OpenFileHandler(OpenFileDialog openFileDialog)
		{
			this.FirmwareName = openFileDialog.FileName;
		}

		private void DownloadFinished()
		{
			this.CurrentStage = FirmwareStage.Succeeded;
		}

		private void DownloadFailed(string errorMessage)
		{
			this.FailureDescription = errorMessage;
			this.CurrentStage = FirmwareStage.Failed;
		}

		/// <summary>
		/// The drive list is refreshed in two steps. Drives not already listed by Name are added,
		/// then listed drives that have disappeared are removed. Both queries are copied with
		/// ToList before the collection is changed. Release notes are reloaded on every tick.
		/// </summary>
		private void TimerTick(object sender, EventArgs e)
		{
			var drives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable).ToList();
			foreach (RemovableDrive drive in drives.Select(d => new RemovableDrive(d)).Except(this.removableDrives, (x, y) => x.Name == y.Name).ToList())
			{
				this.removableDrives.Add(drive);
			}

			foreach (RemovableDrive drive in this.removableDrives.Where(r => drives.FirstOrDefault(d => d.Name == r.Name) == null).ToList())
			{
				bool _ = this.removableDrives.Remove(drive);
			}

			this.ReleaseNotesRtf = this.GetReleaseNotesRtf(this.FirmwareName, this.languageService.CurrentCulture.TwoLetterISOLanguageName);
		}

		/// <summary>
		/// Wraps a DriveInfo for display in the drive list. Equality is by reference, so the code
		/// above matches drives by Name.
		/// </summary>
		public class RemovableDrive
		{
			private readonly DriveInfo driveInfo;

			public RemovableDrive(DriveInfo info)
			{
				this.driveInfo = info;
			}

			public string Name => this.driveInfo.Name;

			public string VolumeName
			{
				get
				{
					// An empty volume label is replaced by the localized Replace_media text. The
					// root's trailing separator is trimmed, which gives for example "USBSTICK
					// (E:)".
					var label = this.driveInfo.VolumeLabel.IsNullOrEmpty() ? languages.Replace_media : this.driveInfo.VolumeLabel;
					return string.Format("{0} ({1})", label, this.Name.TrimEnd(Path.DirectorySeparatorChar));
				}
			}
		}
	}
}
