/*
 * Drives a WPF firmware update dialog for an LFC device. It starts an LfcFirmwareUpdater on the
 * project connection and turns the progress it receives through Report into headline texts, a
 * progress bar and a detail list. It also implements two confirmation checks that ask the user
 * through message dialogs. ViewReady starts LoadFirmwareAsync, which passes this object to the
 * updater twice, once as progress sink and once as user interaction. CheckNewFirmwareUserAccepted
 * blocks its thread until the OK or Cancel command moves FirmwareUpgradeAccept out of Pending, so
 * the commands and that check share this state. Most setters raise change notifications through
 * the application dispatcher, so they can be set from any thread but need a running WPF
 * Application.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using log4net;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Core.Models;
using Ixnemex.LFC100.ConfigInfo;
using Ixnemex.ProductFileUtils;

namespace Ixnemex.Best.LFC100.ViewModel
{
    public class LfcFirmwareUpdateDialogViewModel : MessageInitiatedViewModel, IProgress<ProgressInfo>, IDeviceUpdateUserInteraction
    {
        /// <summary>
        /// Read once from the provider's Current in the constructor. It supplies the connection,
        /// the device type and the settings reload.
        /// </summary>
        private readonly IProjectContext _projectContext;
        /// <summary>
        /// Inventory parameters found by MappingID in the constructor. They stay null when the
        /// project has no device settings or no inventory, and the NewOrExisting getters read them
        /// without a check.
        /// </summary>
        private readonly ParameterText sc_OldDeviceType;
        private readonly ParameterText sc_OldDeviceSerialNumber;
        private readonly ParameterText sc_OldCompressorType;
        /// <summary>
        /// Raw bytes of the new version's release notes file, or null when no notes were found or
        /// the file could not be read.
        /// </summary>
        private byte[] _releaseNotesRTF;
        private string _deviceType;

        /// <summary>
        /// Set by CheckNewFirmwareUserAccepted when no newer firmware is offered. LoadFirmwareAsync
        /// then keeps the "already installed" note instead of overwriting it after a successful
        /// result.
        /// </summary>
        private bool _multiCompressorAvaileable;
        /// <summary>
        /// Null until LoadFirmwareAsync first runs. Cancel and the confirmation callback cancel
        /// through it, and Cancel closes the dialog instead while it is still null.
        /// </summary>
        private LfcFirmwareUpdater _deviceUpdater;
        private readonly ILog _log;
        /// <summary>
        /// One entry per release notes path read by CheckNewFirmwareUserAccepted, null for
        /// unreadable files. Nothing in this class clears it.
        /// </summary>
        private readonly List<byte[]> _releaseNotesRTFList;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _closeCommand;
        private RelayCommand<bool> _detailsCommand;
        private bool _showCloseButton;
        private bool _enableCloseButton;
        private string _firmwareUpdateMainActivity;
        private string _firmwareUpdateSubActivity;
        private string _firmwareUpdateSubActivityDetail;
        private int _firmwareUpgradeProgressBar;
        private bool  _firmwareUpgradeProgressBarIsIndeterminate;
        private string _firmwareUpdateMessageboxNote;
        /// <summary>
        /// Gate polled by CheckNewFirmwareUserAccepted. While it is Pending that method keeps
        /// sleeping, and the OK confirmation or Cancel moves it to Accepted or Rejected.
        /// </summary>
        private FirmwareUpgradeTaskAcceptEnum _firmwareUpgradeAccept;
        private FirmwareUpgradeTaskAcceptEnum _firmwareSerialNumberAccept;
        /// <summary>
        /// Every reported ProgressInfo in arrival order, plus filler entries from
        /// ProcessStepIncrease. It is cleared at the start of each load.
        /// </summary>
        private List<ProgressInfo> _firmwareReportValue;
        private readonly ObservableCollection<ProgressInfoViewModel> _progressDetails;
        private bool _showFirmwareReleaseNotes;
        private bool _isExecuting;

        public LfcFirmwareUpdateDialogViewModel(IProjectContextProvider projectContextProvider)
        {
            this._log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
            this._releaseNotesRTFList = new List<byte[]>();
            _progressDetails = new ObservableCollection<ProgressInfoViewModel>();
            // A null provider throws before any context is read.
            _projectContext = projectContextProvider != null ? projectContextProvider.Current : throw new ArgumentNullException(nameof(projectContextProvider));
            this._deviceType = _projectContext.Application;
            if (_projectContext.DeviceSettings != null)
            {
                if (_projectContext.DeviceSettings.Inventory != null)
                {
                    // First throws when no parameter has this MappingID. The as cast stores null
                    // when the match is not a ParameterText.
                    this.sc_OldDeviceType = _projectContext.DeviceSettings.Inventory.First(pm => pm.MappingID == "OldDeviceType") as ParameterText;
                    this.sc_OldDeviceSerialNumber = _projectContext.DeviceSettings.Inventory.First(pm => pm.MappingID == "OldDeviceSerialNumber") as ParameterText;
                    this.sc_OldCompressorType = _projectContext.DeviceSettings.Inventory.First(pm => pm.MappingID == "OldCompressorType") as ParameterText;
                }
            }
            // The CanExecute delegates read IsExecuting and ShowCloseButton, so these buttons
            // follow the dialog's execution state.
            this.OkCommand = new RelayCommand(OkCommandExecute, OkCanExecute);
            this.CancelCommand = new RelayCommand(CancelCommandExecute, CancelCanExecute);
            this.DetailsCommand = new RelayCommand<bool>(DetailsCommandExecute, DetailsCanExecute);
            this.ShowFirmwareReleaseNotes = false;
            this.FirmwareReportValue = new List<ProgressInfo>();
            this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Undefined;
            this.FirmwareSerialNumberAccept = FirmwareUpgradeTaskAcceptEnum.Undefined;
            this.IsExecuting = false;
            this.FirmwareUpdateMessageboxNote = Localization.UpdaterWaitStart;
            // These assignments overwrite the Undefined values above. The serial number check
            // starts Accepted and the upgrade gate starts Pending, which is what makes the first
            // CheckNewFirmwareUserAccepted with release notes wait for the user.
            this.FirmwareSerialNumberAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
            this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Pending;
        }

        /// <summary>
        /// For a new compressor with a non-empty type, that type is formatted. Otherwise the old
        /// device type text from the inventory is formatted. It throws when DialogMessage is not a
        /// FirmwareUpdateDialogMessage.
        /// </summary>
        public string NewOrExistingCompressorName
        {
            get
            {
                if (this.FirmwareUpdateDialogMessage.IsNewCompressor)
                {
                    if (!string.IsNullOrEmpty(this.FirmwareUpdateDialogMessage.CompressorType))
                    {
                        return Localization.DeviceUpdateDialogFixedCompressorName(this.FirmwareUpdateDialogMessage.CompressorType);
                    }
                }
                return Localization.DeviceUpdateDialogFixedCompressorName(this.sc_OldDeviceType.text1);
            }
        }

        /// <summary>
        /// Uses the same fallback as the name: the dialog's serial number for a new compressor when
        /// it is non-empty, else the inventory's old device serial number text.
        /// </summary>
        public string NewOrExistingCompressorSerialNumber
        {
            get
            {
                if (this.FirmwareUpdateDialogMessage.IsNewCompressor)
                {
                    if (!string.IsNullOrEmpty(this.FirmwareUpdateDialogMessage.CompressorSerialNumber))
                    {
                        return this.FirmwareUpdateDialogMessage.CompressorSerialNumber;
                    }
                }
                return this.sc_OldDeviceSerialNumber.text1;
            }
        }

        /// <summary>
        /// The fallback is not a stored refrigerant. The old compressor type is passed through
        /// DeviceUpdateDialogFixedRefrigerant and then LfcSystemTypeTranslation.
        /// </summary>
        public String NewOrExistingRefrigerant
        {
            get
            {
                if (this.FirmwareUpdateDialogMessage.IsNewCompressor)
                {
                    if (!string.IsNullOrEmpty(this.FirmwareUpdateDialogMessage.Refrigerant))
                    {
                        return this.FirmwareUpdateDialogMessage.Refrigerant;
                    }
                }
                return Localization.LfcSystemTypeTranslation(Localization.DeviceUpdateDialogFixedRefrigerant(this.sc_OldCompressorType.text1));
            }
        }

        /// <summary>
        /// For a new compressor with an ApplicationType, the int is cast straight to the enum. C#
        /// accepts any int there, so a number with no named member still yields a value. The
        /// fallback casts the translation of the old compressor type.
        /// </summary>
        public Ixnemex.LFC100.ConfigInfo.LFCSystemData.ApplicationType NewOrExistingApplicationType
        {
            get
            {
                if (this.FirmwareUpdateDialogMessage.IsNewCompressor)
                {
                    int? applicationType = this.FirmwareUpdateDialogMessage.ApplicationType;
                    if (applicationType.HasValue)
                    {
                        return (LFCSystemData.ApplicationType)this.FirmwareUpdateDialogMessage.ApplicationType.Value;
                    }
                }
                return (LFCSystemData.ApplicationType)LocalizationFacade.LfcSystemTypeTranslation(Localization.DeviceUpdateDialogFixedRefrigerant(this.sc_OldCompressorType.text1));
            }
        }

        public byte[] ReleaseNotesRtf
        {
            get => _releaseNotesRTF;
            protected set
            {
                // The comparison is by reference, so assigning a new array with equal bytes still
                // notifies.
                if (_releaseNotesRTF != value)
                {
                    _releaseNotesRTF = value;
                    // Dispatcher.Invoke runs the notification synchronously on the UI thread, so
                    // the setter can be called from a worker thread and waits until the UI thread
                    // has handled it. The setters below repeat this pattern.
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(ReleaseNotesRtf)); });
                }
            }
        }

        /// <summary>
        /// Exposes the live List, which raises no change events, so bindings see new entries only
        /// when they read the property again.
        /// </summary>
        public List<byte[]> ReleaseNotesRtfList
        {
            get => _releaseNotesRTFList;
        }

        public RelayCommand OkCommand
        {
            get => _okCommand;
            private set => _okCommand = value;
        }
        public RelayCommand CancelCommand
        {
            get => _cancelCommand;
            private set => _cancelCommand = value;
        }
        public RelayCommand CloseCommand
        {
            // Created lazily on first read. Its CanExecute follows EnableCloseButton.
            get => this._closeCommand ?? (this._closeCommand = new RelayCommand(CloseCommandExecute, CloseCanExecute));
        }
        public RelayCommand<bool> DetailsCommand
        {
            get => _detailsCommand;
            private set => _detailsCommand = value;
        }
        /// <summary>
        /// Null when the dialog was opened by a message of another type. Every use below reads it
        /// without a null check.
        /// </summary>
        private FirmwareUpdateDialogMessage FirmwareUpdateDialogMessage => this.DialogMessage as FirmwareUpdateDialogMessage;

        /// <summary>
        /// Unlike most setters here, these two use the base Set and raise the notification on the
        /// caller's thread, without the dispatcher hop.
        /// </summary>
        public bool ShowCloseButton
        {
            get => this._showCloseButton;
            set => this.Set(ref this._showCloseButton, value);
        }
        public bool EnableCloseButton
        {
            get => this._enableCloseButton;
            set => this.Set(ref this._enableCloseButton, value);
        }
        public string FirmwareUpdateMainActivity
        {
            get => this._firmwareUpdateMainActivity;
            set
            {
                if (_firmwareUpdateMainActivity != value)
                {
                    this._firmwareUpdateMainActivity = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpdateMainActivity)); });
                }
            }
        }
        public string FirmwareUpdateSubActivity
        {
            get => this._firmwareUpdateSubActivity;
            set
            {
                if (_firmwareUpdateSubActivity != value)
                {
                    this._firmwareUpdateSubActivity = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpdateSubActivity)); });
                }
            }
        }
        public string FirmwareUpdateSubActivityDetail
        {
            get => this._firmwareUpdateSubActivityDetail;
            set
            {
                if (_firmwareUpdateSubActivityDetail != value)
                {
                    this._firmwareUpdateSubActivityDetail = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpdateSubActivityDetail)); });
                }
            }
        }

        /// <summary>
        /// Report copies ProcessStepDone here unchanged. Nothing in this class limits the value to
        /// a range.
        /// </summary>
        public int FirmwareUpgradeProgressBar
        {
            get => this._firmwareUpgradeProgressBar;
            set
            {
                if (_firmwareUpgradeProgressBar != value)
                {
                    this._firmwareUpgradeProgressBar = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpgradeProgressBar)); });
                }
            }
        }
        public bool FirmwareUpgradeProgressBarIsIndeterminate
        {
            get => this._firmwareUpgradeProgressBarIsIndeterminate;
            set
            {
                if (_firmwareUpgradeProgressBarIsIndeterminate != value)
                {
                    this._firmwareUpgradeProgressBarIsIndeterminate = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpgradeProgressBarIsIndeterminate)); });
                }
            }
        }
        public string FirmwareUpdateMessageboxNote
        {
            get => this._firmwareUpdateMessageboxNote;
            set
            {
                if (_firmwareUpdateMessageboxNote != value)
                {
                    this._firmwareUpdateMessageboxNote = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(
                        () =>
                        { OnPropertyChanged(nameof(FirmwareUpdateMessageboxNote)); });
                }
            }
        }
        /// <summary>
        /// Private, so only this class reads it. It is the wait flag of
        /// CheckNewFirmwareUserAccepted and the decision state of OK and Cancel.
        /// </summary>
        private FirmwareUpgradeTaskAcceptEnum FirmwareUpgradeAccept
        {
            get => this._firmwareUpgradeAccept;
            set
            {
                if (_firmwareUpgradeAccept != value)
                {
                    this._firmwareUpgradeAccept = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { this.OnPropertyChanged(nameof(this.FirmwareUpgradeAccept)); });
                }
            }
        }
        private FirmwareUpgradeTaskAcceptEnum FirmwareSerialNumberAccept
        {
            get => this._firmwareSerialNumberAccept;
            set
            {
                if (_firmwareSerialNumberAccept != value)
                {
                    this._firmwareSerialNumberAccept = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { this.OnPropertyChanged(nameof(this.FirmwareSerialNumberAccept)); });
                }
            }
        }
        public List<ProgressInfo> FirmwareReportValue
        {
            get => this._firmwareReportValue;
            // Replacing the list notifies, but Add and Clear on the current list do not.
            set
            {
                if (this._firmwareReportValue != value)
                {
                    this._firmwareReportValue = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { this.OnPropertyChanged(nameof(this.FirmwareReportValue)); });
                }
            }
        }
        /// <summary>
        /// Filled only by ShowProgressDetails and emptied by ClearProgressDetails. Report does not
        /// touch it, so it holds a snapshot from when details were opened.
        /// </summary>
        public ObservableCollection<ProgressInfoViewModel> ProgressDetails => this._progressDetails;

        public bool ShowFirmwareReleaseNotes
        {
            get => this._showFirmwareReleaseNotes;
            set
            {
                if (_showFirmwareReleaseNotes != value)
                {
                    this._showFirmwareReleaseNotes = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { this.OnPropertyChanged(nameof(this.ShowFirmwareReleaseNotes)); });
                }
            }
        }
        /// <summary>
        /// Read by the OK, Cancel and Details CanExecute checks. It is set true while a load or an
        /// accepted update runs, and false when the user is being asked or the run ends.
        /// </summary>
        public bool IsExecuting
        {
            get => this._isExecuting;
            set
            {
                if (_isExecuting != value)
                {
                    this._isExecuting = value;
                    System.Windows.Application.Current.Dispatcher.Invoke(() => { this.OnPropertyChanged(nameof(IsExecuting)); });
                }
            }
        }

        /// <summary>
        /// Because this is async void, the caller cannot await it, and an exception rethrown by
        /// LoadFirmwareAsync surfaces on the captured synchronization context.
        /// </summary>
        public async void ViewReady()
        {
            await this.LoadFirmwareAsync();
        }

        /// <summary>
        /// Runs one full update pass, and can run again through OkCommandExecute. Errors from the
        /// updater are shown in the note instead of thrown. The device settings reload is requested
        /// after both outcomes.
        /// </summary>
        private async Task LoadFirmwareAsync()
        {
            try
            {
                try
                {
                    this.IsExecuting = true;
                    // Clearing first means Details list only the current pass, and
                    // ProcessStepIncrease starts its level gap from the default level again.
                    this.FirmwareReportValue.Clear();
                    string newApplicationType = String.Empty;
                    // newApplicationType stays empty unless a new compressor replaces one whose
                    // old type has a value. It is also emptied when the new text equals the old
                    // one, so an unchanged type reaches the updater as an empty string.
                    if (this.FirmwareUpdateDialogMessage.IsNewCompressor)
                    {
                        if (this.sc_OldCompressorType.HasValue)
                        {
                            string oldApplicationType = Localization.DeviceUpdateDialogFixedRefrigerant(this.sc_OldCompressorType.text1);
                            newApplicationType = Localization.DeviceUpdateDialogFixedRefrigerant(this.NewOrExistingCompressorName, this.NewOrExistingRefrigerant, this.NewOrExistingApplicationType);
                            if (string.Equals(newApplicationType, oldApplicationType))
                            {
                                newApplicationType = String.Empty;
                            }
                        }
                    }

                    // Compressor type and serial number are passed only for a new compressor, and
                    // null otherwise. The last argument is true unless the dialog is for a spare
                    // part.
                    this._deviceUpdater = new LfcFirmwareUpdater(this._projectContext.Connection, this.FirmwareUpdateDialogMessage.IsNewCompressor ? this.FirmwareUpdateDialogMessage.CompressorType : null, this.FirmwareUpdateDialogMessage.IsNewCompressor ? this.FirmwareUpdateDialogMessage.CompressorSerialNumber : null, this, this, this._deviceType, newApplicationType, !this.FirmwareUpdateDialogMessage.IsSparePart);
                    int result = await _deviceUpdater.LoadFirmwareAsync();
                    this.IsExecuting = false;
                    this.ShowFirmwareReleaseNotes = false;
                    this.ShowCloseButton = true;
                    this.EnableCloseButton = true;
                    // On result 0 the note takes the last Operation-level text from Report, unless
                    // the version was found already installed, in which case that note stays. Any
                    // nonzero result also shows the last Operation-level text.
                    if (result == 0)
                    {
                        if (!this._multiCompressorAvaileable)
                        {
                            this.FirmwareUpdateMessageboxNote = this.FirmwareUpdateMainActivity;
                        }
                    }
                    else
                    {
                        this.FirmwareUpdateMessageboxNote = this.FirmwareUpdateMainActivity;
                    }
                }
                catch (Exception ex)
                {
                    // An exception is shown as its type name and message, for example
                    // "TimeoutException: " followed by the message text.
                    this.FirmwareUpdateMessageboxNote = string.Concat(ex.GetType().Name, ": ", ex.Message);
                    this.IsExecuting = false;
                    this.ShowCloseButton = true;
                    this.EnableCloseButton = true;
                }
                // Runs after both the success and the failure path. Only an exception from this
                // call leaves the method, through the rethrow below.
                this._projectContext.BeginReloadDeviceSettings(string.Empty);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// While the serial number check is still Pending, OK accepts it and starts a new pass.
        /// Otherwise it asks for confirmation, and FirmwareUpgradeMessageBoxResult receives the
        /// answer and so ends the wait in CheckNewFirmwareUserAccepted.
        /// </summary>
        private async void OkCommandExecute()
        {
            if (this.FirmwareSerialNumberAccept == FirmwareUpgradeTaskAcceptEnum.Pending)
            {
                this.FirmwareSerialNumberAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
                this.FirmwareUpdateMessageboxNote = string.Empty;
                await this.LoadFirmwareAsync();
            }
            else
            {
                try
                {
                    // Only AggregateException is caught and logged with its inner exception. Other
                    // exceptions from Send propagate out of this async void method.
                    Messenger.Default.Send<MessageDialogMessage>(Messages.GetMessageBoxMessageDialogMessage(Messages.DiagnosisNoticeHeader, Localization.UpdaterConfirmUpdate, MessageBoxButton.OKCancel, FirmwareUpgradeMessageBoxResult), MessageToken.MessageDialog);
                }
                catch (AggregateException ex)
                {
                    this._log?.Error(Localization.FirmwareUpdateConfirmationException, ex.InnerException);
                }
            }
        }
        /// <summary>
        /// The checks run in priority order. A pending upgrade gate is rejected first and nothing
        /// else happens, which ends the wait loop in CheckNewFirmwareUserAccepted. Otherwise a
        /// pending serial check is rejected, then an existing updater is cancelled. Only when no
        /// updater was ever created does Cancel close the dialog.
        /// </summary>
        private void CancelCommandExecute()
        {
            if (this.FirmwareUpgradeAccept == FirmwareUpgradeTaskAcceptEnum.Pending)
            {
                this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Rejected;
                return;
            }
            if (this.FirmwareSerialNumberAccept == FirmwareUpgradeTaskAcceptEnum.Pending)
            {
                this.FirmwareSerialNumberAccept = FirmwareUpgradeTaskAcceptEnum.Rejected;
            }
            if (this._deviceUpdater != null)
            {
                this._deviceUpdater.Cancel();
                return;
            }
            // Closes through the FirmwareUpdateDialog token, while CloseCommandExecute uses
            // MessageToken.Default.
            Messenger.Default.Send(new NotificationMessage(Messages.CloseMessagesDialog), MessageToken.FirmwareUpdateDialog);
        }
        /// <summary>
        /// The bool is the command parameter: true rebuilds the detail list from
        /// FirmwareReportValue, and false empties it.
        /// </summary>
        private void DetailsCommandExecute(bool showDetails)
        {
            if (showDetails)
            {
                this.ShowProgressDetails();
            }
            else
            {
                this.ClearProgressDetails();
            }
        }

        /// <summary>
        /// The argument is a file path. A missing file, a null path or any read error gives null,
        /// and the error is not logged.
        /// </summary>
        protected byte[] GetReleaseNotes(string firmwareFile)
        {
            try
            {
                if (System.IO.File.Exists(firmwareFile))
                    return System.IO.File.ReadAllBytes(firmwareFile);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Rebuilds the detail list from every recorded entry whose severity is above the enum's
        /// default, skipping any entry that equals the last kept one in step, level and severity.
        /// </summary>
        private void ShowProgressDetails()
        {
            ProgressInfo exceptionProgressInfo = null;
            ProgressInfoViewModel exceptionProgressInfoModel = null;

            this.ProgressDetails.Clear();

            this._log?.Info(Localization.FirmwareProgressFirmwareUpdateDetailsChanged);

            try
            {
                // Example: three Error entries at the Step level with steps "Erase", "Erase" and
                // "Write" produce two items, because the second "Erase" matches the one kept just
                // before it.
                foreach (ProgressInfo progressInfo in this.FirmwareReportValue.Where(pi => pi.ProgressSeverity > default(ProgressSeverity)))
                {
                    if (exceptionProgressInfo != null)
                    {
                        // Only the last kept entry is compared, so an entry that returns after a
                        // different one is listed again.
                        if (exceptionProgressInfo.ProgressStep == progressInfo.ProgressStep
                            && (exceptionProgressInfo.ProgressLevel == progressInfo.ProgressLevel)
                            && (exceptionProgressInfo.ProgressSeverity == progressInfo.ProgressSeverity))
                        {
                            continue;
                        }
                    }
                    exceptionProgressInfo = progressInfo;

                    // Each item receives the item created before it, so items are chained in list
                    // order.
                    ProgressInfoViewModel progressInfoModel = new ProgressInfoViewModel(progressInfo, exceptionProgressInfoModel);
                    // Items with blank text are left out of the list and the log, but still become
                    // the previous item for the next one.
                    if (!string.IsNullOrWhiteSpace(progressInfoModel.ToString()))
                    {
                        this.ProgressDetails.Add(progressInfoModel);
                        string m_LogItem = Localization.FirmwareProgressLogItem + progressInfoModel.ToString();
                        this._log?.Info(m_LogItem);
                    }
                    exceptionProgressInfoModel = progressInfoModel;
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the rebuild, keeps the items added so far and is logged. The
                // finished message is logged on both paths.
                this._log?.Error(Localization.FirmwareProgressLogException, ex);
            }
            this._log?.Info(Localization.FirmwareProgressLogFinished);
        }

        private void ClearProgressDetails()
        {
            this.ProgressDetails.Clear();
        }

        /// <summary>
        /// Entries are recorded before the texts change so that ShowProgressDetails can list them
        /// later. Each level resets the texts below it: Operation sets the main line and clears sub
        /// and detail, Step sets sub and clears detail, and Process and Progress set only the
        /// detail. Any other level changes no text.
        /// </summary>
        public void Report(ProgressInfo value)
        {
            // Must run before the Add below, because it compares with the last recorded entry,
            // which at this point is still the previous one.
            this.ProcessStepIncrease(value);

            this.FirmwareReportValue.Add(value);

            switch (value.ProgressLevel)
            {
                case ProgressLevel.Operation:
                    {
                        string m_ProgressStepProcess = value.ProgressStep ?? string.Empty;

                        this.FirmwareUpdateMainActivity = m_ProgressStepProcess;
                        this.FirmwareUpdateSubActivity = string.Empty;
                        this.FirmwareUpdateSubActivityDetail = string.Empty;
                        break;
                    }
                case ProgressLevel.Step:
                    {
                        this.FirmwareUpdateSubActivity = (value.ProgressStep ?? string.Empty);
                        this.FirmwareUpdateSubActivityDetail = string.Empty;
                        break;
                    }
                case ProgressLevel.Process:
                case ProgressLevel.Progress:
                    this.FirmwareUpdateSubActivityDetail = (value.ProgressStep ?? string.Empty);
                    break;
            }

            // With ProcessStepDone the bar shows that number, so 40 puts the bar at 40. Without it
            // the bar turns indeterminate and keeps its old value.
            if (value.ProcessStepDone.HasValue)
            {
                this.FirmwareUpgradeProgressBar = (value.ProcessStepDone.HasValue ? value.ProcessStepDone.Value : 0);
                this.FirmwareUpgradeProgressBarIsIndeterminate = false;
            }
            else
            {
                this.FirmwareUpgradeProgressBarIsIndeterminate = true;
            }

            // Mirrors the progress on the console. Operation starts a new line, and the other
            // levels write a marker before the step text.
            switch (value.ProgressLevel)
            {
                case ProgressLevel.Operation:
                    Console.WriteLine();
                    break;
                case ProgressLevel.Step:
                    Console.Write(Localization.FirmwareProgressStepSuccess);
                    break;
                case ProgressLevel.Process:
                case ProgressLevel.Progress:
                    Console.Write(Localization.FirmwareProgressProgressSuccess);
                    break;
            }

            // With a done value, the console line is formatted from the step text and that value.
            // Otherwise only the step text is written.
            if (value.ProcessStepDone.HasValue)
            {
                Console.WriteLine(string.Format(Localization.FirmwareProgressMessage, value.ProgressStep ?? string.Empty, value.ProcessStepDone));
                return;
            }
            Console.WriteLine(value.ProgressStep ?? string.Empty);
        }

        /// <summary>
        /// Fills skipped levels so the recorded sequence never jumps more than one level deeper.
        /// The start is the last entry's level, or the enum's default when nothing is recorded yet.
        /// Example: with last level numeric 1 and incoming level numeric 4, fillers at levels 2 and
        /// 3 are added, each with Error severity. A move to the same level, the next level or a
        /// shallower level adds nothing.
        /// </summary>
        private void ProcessStepIncrease(ProgressInfo value)
        {
            ProgressInfo progressInfo = this.FirmwareReportValue.LastOrDefault();
            ProgressLevel processLevel = progressInfo?.ProgressLevel ?? default(ProgressLevel);
            while (value.ProgressLevel - processLevel > 1)
            {
                processLevel = processLevel + 1;
                this.FirmwareReportValue.Add(new ProgressInfo(processLevel, ProgressSeverity.Error, string.Empty, null));
            }
        }

        /// <summary>
        /// Lists each new value that differs from the old one and asks the user to confirm them,
        /// returning false at once when nothing differs. A null value equals only another null.
        /// Null new values show as NotAvailable, and serial numbers are shown through Nummer.
        /// </summary>
        public bool CheckCommissioningConfirmed(string newDeviceType, string oldDeviceType, string newDeviceSerialNumber, string oldDeviceSerialNumber, string newCompressorType, string oldCompressorType, string newCompressorSerialNumber, string oldCompressorSerialNumber, string newEnvelope, string oldEnvelope, string newRefrigerant, string oldRefrigerant, string newApplicationType, string oldApplicationType)
        {
            // Captured by the dialog callback below. It stays Pending, and the method returns
            // false, unless that callback runs before Invoke returns.
            FirmwareUpgradeTaskAcceptEnum commissioningAccept = FirmwareUpgradeTaskAcceptEnum.Pending;
            this.IsExecuting = true;

            List<string> lsAdds = new List<string>();

            if (!string.Equals(newDeviceType, oldDeviceType))
            {
                lsAdds.Add((newDeviceType != null) ? newDeviceType : Localization.NotAvailable);
            }
            if (!string.Equals(newDeviceSerialNumber, oldDeviceSerialNumber))
            {
                lsAdds.Add((newDeviceSerialNumber != null) ? Localization.Nummer(newDeviceSerialNumber) : Localization.Nummer(string.Empty));
            }

            if (!string.Equals(newCompressorType, oldCompressorType))
            {
                lsAdds.Add((newCompressorType != null) ? newCompressorType : Localization.NotAvailable);
            }
            if (!string.Equals(newCompressorSerialNumber, oldCompressorSerialNumber))
            {
                lsAdds.Add((newCompressorSerialNumber != null) ? Localization.Nummer(newCompressorSerialNumber) : Localization.Nummer(string.Empty));
            }

            if (!string.Equals(newRefrigerant, oldRefrigerant))
            {
                lsAdds.Add((newRefrigerant != null) ? newRefrigerant : Localization.NotAvailable);
            }

            if (!string.Equals(newApplicationType, oldApplicationType))
            {
                lsAdds.Add((newApplicationType != null) ? newApplicationType : Localization.NotAvailable);
            }

            // The envelope counts only when nothing else changed. If only the envelope differs,
            // its new value is the whole message; if the device type also differs, the list
            // already has one entry and the envelope is left out.
            if (!string.Equals(newEnvelope, oldEnvelope))
            {
                if (lsAdds.Count() == 0)
                {
                    lsAdds.Add((newEnvelope != null) ? newEnvelope : Localization.NotAvailable);
                }
            }

            if (lsAdds.Count() == 0)
            {
                return false;
            }

            // Entries are joined with single spaces, and every colon in the joined text is
            // replaced with the NotAvailable text.
            string firmwareMessageBoxMessage = string.Join(" ", lsAdds).Replace(":", Localization.NotAvailable);
            // Invoke is synchronous, so the answer can be read afterwards only if the message box
            // is handled within the Send.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                Messenger.Default.Send<MessageDialogMessage>(Messages.GetMessageBoxMessageDialogMessage(Messages.DiagnosisNoticeHeader, string.Format(Localization.FirmwareTaskMessageSerialNumberConfirmation, firmwareMessageBoxMessage), MessageBoxButton.OKCancel, (MessageBoxResult messageBoxResult) =>
                {
                    if (messageBoxResult == MessageBoxResult.OK)
                        commissioningAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
                    else
                        commissioningAccept = FirmwareUpgradeTaskAcceptEnum.Rejected;
                }), MessageToken.MessageDialog);
            });

            this.ShowFirmwareReleaseNotes = false;
            this.FirmwareUpdateMessageboxNote = string.Empty;
            if (commissioningAccept == FirmwareUpgradeTaskAcceptEnum.Accepted)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true only when the user accepts the offered firmware. While release notes are
        /// shown it blocks its calling thread, polling once per second until OK or Cancel changes
        /// FirmwareUpgradeAccept, so it cannot run on the UI thread without hanging. After the
        /// notes, a second message box asks the final question.
        /// </summary>
        public bool CheckNewFirmwareUserAccepted(FirmwareInfo newVersion, FirmwareInfo[] intermediateVersions, FirmwareInfo existingVersion, bool isDowngrade, bool isWantedVersion)
        {
            List<string> lsReleaseNotes = new List<string>();
            byte[] byReleaseNotesRTFCollec = null;
            string titel = string.Empty;
            FirmwareUpgradeTaskAcceptEnum userAccept = FirmwareUpgradeTaskAcceptEnum.Pending;

            this._multiCompressorAvaileable = false;
            this.IsExecuting = false;

            // If no new version exists, or it matches the installed version, the check counts as
            // accepted without asking. The flag records this case for LoadFirmwareAsync. A null
            // existingVersion is read as having no version.
            if (newVersion == null || string.Equals(newVersion.FirmwareVersion, existingVersion?.FirmwareVersion))
            {
                this._multiCompressorAvaileable = true;
                this.FirmwareUpdateMessageboxNote = string.Format(Localization.UpdaterVersionAlreadyInstalled, existingVersion?.FirmwareVersion);
                this.IsExecuting = true;
                this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
                return true;
            }
            // Notes of intermediate versions come first, in array order, then those of the new
            // version. Null entries and empty notes are skipped.
            if (intermediateVersions != null)
            {
                foreach (FirmwareInfo intermediateInfo in intermediateVersions)
                {
                    if (!string.IsNullOrEmpty((intermediateInfo != null) ? intermediateInfo.ReleaseNotes : string.Empty))
                    {
                        lsReleaseNotes.Add(intermediateInfo.ReleaseNotes);
                    }
                }
            }

            if (!string.IsNullOrEmpty((newVersion != null) ? newVersion.ReleaseNotes : string.Empty))
            {
                lsReleaseNotes.Add(newVersion.ReleaseNotes);
            }

            // The ReleaseNotes text is used as a file path. This read gives the main notes shown
            // through ReleaseNotesRtf.
            byReleaseNotesRTFCollec = GetReleaseNotes(newVersion.ReleaseNotes);

            if (lsReleaseNotes.Count() > 0)
            {
                // Every path is read again into ReleaseNotesRtfList, including the new version's,
                // and unreadable files add null. Entries from earlier calls stay in the list.
                foreach (string reason in lsReleaseNotes)
                {
                    this.ReleaseNotesRtfList.Add(GetReleaseNotes(reason));
                }
                this.ReleaseNotesRtf = byReleaseNotesRTFCollec;
            }
            else
            {
                this.ReleaseNotesRtf = null;
            }

            FirmwareInfo mainFirmware = newVersion;
            this.FirmwareUpdateMessageboxNote = string.Format(Localization.UpdaterVersionAvailable, newVersion.FirmwareVersion);

            // The title is chosen in priority order: a neutral new firmware, then a neutral
            // installed firmware, then an unwanted downgrade, and otherwise the normal question
            // with the new version number.
            if (mainFirmware != null && mainFirmware.IsNeutral)
            {
                titel = Localization.UpdaterUpdateAnyway;
            }
            else if (existingVersion != null && existingVersion.IsNeutral)
            {
                titel = Localization.NoUpdateAnyway;
            }
            else if (isDowngrade && !isWantedVersion)
            {
                titel = Localization.UpdaterCancelVersionChecking;
            }
            else
            {
                titel = string.Format(Ixnemex.ProductFileUtils.Localization.AskDoUpdateFirmware, mainFirmware.FirmwareVersion);
            }

            if (lsReleaseNotes.Count() > 0)
            {
                this.ShowFirmwareReleaseNotes = true;
                // Nothing here sets the gate to Pending, so the wait happens only while it still
                // holds Pending as the constructor left it. The one-second sleeps mean the answer
                // can be noticed up to a second late.
                while (this.FirmwareUpgradeAccept == FirmwareUpgradeTaskAcceptEnum.Pending)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else
            {
                // Without release notes nothing is shown, and the gate is accepted directly so the
                // final question follows at once.
                this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
            }

            if (this.FirmwareUpgradeAccept == FirmwareUpgradeTaskAcceptEnum.Accepted)
            {
                // Same synchronous pattern as in CheckCommissioningConfirmed: userAccept is read
                // right after Invoke. A rejected gate or an unanswered box therefore returns
                // false.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    Messenger.Default.Send<MessageDialogMessage>(Messages.GetMessageBoxMessageDialogMessage(Messages.FirmwareUpdateHeader, titel, MessageBoxButton.OKCancel,
                (MessageBoxResult messageBoxResult) =>
                {
                    if (messageBoxResult == MessageBoxResult.OK)
                    {
                        userAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
                        this.IsExecuting = true;
                    }
                    else
                    {
                        userAccept = FirmwareUpgradeTaskAcceptEnum.Rejected;
                        this.IsExecuting = false;
                    }
                }), MessageToken.MessageDialog);
                });
                this.ShowFirmwareReleaseNotes = false;
                this.FirmwareUpdateMessageboxNote = string.Empty;
                if (userAccept == FirmwareUpgradeTaskAcceptEnum.Accepted)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Callback for the confirmation from OkCommandExecute. OK accepts the gate and marks
        /// execution; any other answer rejects it and cancels an existing updater.
        /// </summary>
        private void FirmwareUpgradeMessageBoxResult(MessageBoxResult messageBoxResult)
        {
            if (messageBoxResult == MessageBoxResult.OK)
            {
                this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Accepted;
                this.IsExecuting = true;
                return;
            }
            this.FirmwareUpgradeAccept = FirmwareUpgradeTaskAcceptEnum.Rejected;
            this.IsExecuting = false;
            if (this._deviceUpdater != null)
            {
                this._deviceUpdater.Cancel();
            }
        }

        /// <summary>
        /// Rejected is 0, so it is also the value of the accept fields before the constructor
        /// assigns them.
        /// </summary>
        private enum FirmwareUpgradeTaskAcceptEnum
        {
            Rejected = 0,
            Accepted = 1,
            Pending = 2,
            Undefined = 3,
        }

        /// <summary>
        /// OK is enabled only while nothing executes.
        /// </summary>
        private bool OkCanExecute()
        {
            return !this.IsExecuting;
        }

        /// <summary>
        /// Once the close button is shown, Cancel stays enabled; before that it is enabled only
        /// while idle.
        /// </summary>
        private bool CancelCanExecute()
        {
            if (!this.ShowCloseButton)
            {
                return !this.IsExecuting;
            }

            return true;
        }

        /// <summary>
        /// The bool argument is ignored. Before the close button appears, Details needs an idle
        /// dialog and at least one recorded entry; afterwards it is always enabled.
        /// </summary>
        private bool DetailsCanExecute(bool detailok)
        {
            if (!this.ShowCloseButton)
            {
                if (!this.IsExecuting)
                {
                    return this.FirmwareReportValue.Any();
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the close request with MessageToken.Default.
        /// </summary>
        private void CloseCommandExecute()
        {
            Messenger.Default.Send(new NotificationMessage(Messages.CloseMessagesDialog), MessageToken.Default);
        }

        private bool CloseCanExecute()
        {
            return this.EnableCloseButton;
        }
    }
}
