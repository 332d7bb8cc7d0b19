/*
 * Runs either a firmware update or a commissioning of an LFC device through the LFC firmware
 * update extension point, and serves that extension as both its progress sink and its
 * user-interaction callback. ViewReady stores the view and awaits PerformDeviceUpdate.
 * PerformDeviceUpdate sets IsExecuting, runs DoProcessing, maps the extension's result to Outcome,
 * then reconnects and enables the close button. While the extension runs it calls back into
 * Report, GetNewFirmwareUserAcceptance, CheckCommissioningConfirmed, GetUserChoice and
 * ShowUserMessage. GetNewFirmwareUserAcceptance blocks its calling thread by polling
 * DeviceUpdateAccept until the OK or Cancel command sets it. Most property setters go through the
 * dispatcher, and reconnect handling stays disabled from construction until OnClosed.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Common.UI.ViewModels;
using Ixnemex.Best.LFC.DeviceUpdate;
using Ixnemex.Common.Logging;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Data.Refrigerant;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace Ixnemex.Best.LFC.ViewModel
{
    /// <summary>
    /// ViewModel for dialog to update LFC devices.
    /// </summary>
    public abstract class LfcDeviceUpdateDialogViewModel : MessageInitiatedViewModel, IProgress<ProgressInfo>,
        IDeviceUpdateUserInteraction
    {
        /// <summary>
        /// The logger category is the class name, so entries from every derived dialog share one
        /// category.
        /// </summary>
        readonly ILogger _logger = ApplicationLogging.CreateLogger(nameof(LfcDeviceUpdateDialogViewModel));

        /// <summary>
        /// Holds every ProgressInfo passed to Report during a run, plus the empty filler entries
        /// that SetParentProgresses inserts. PerformDeviceUpdate clears it before each run, and
        /// ShowFullDetails reads it to build the detail list.
        /// </summary>
        readonly List<ProgressInfo> _reportValue = new();

        /// <summary>
        /// Bound list of detail lines. ShowFullDetails rebuilds it from _reportValue and
        /// HideFullDetails empties it; nothing else adds to it.
        /// </summary>
        readonly ObservableCollection<ProgressInfoViewModel> _progressDetails = new();

        /// <summary>
        /// Shared with WPF through EnableCollectionSynchronization in the PossibleFirmwareVersions
        /// setter. GetNewFirmwareUserAcceptance takes the same lock while it refills the bound
        /// collection, so it must stay the same object for the dialog's lifetime.
        /// </summary>
        readonly object _firmwareLock = new();

        /// <summary>
        /// Id used for NotifictionMessages within this ViewModel.
        /// </summary>
        public const String NotificationMessageString =
            "LfcDeviceUpdateDialog";

        /// <summary>
        /// Names the view registers its message tokens and notification under.
        /// </summary>
        public const String Success = nameof(Success);
        public const String Error = nameof(Error);
        public const String DisposeWhenSuccessful = nameof(DisposeWhenSuccessful);

        /// <summary>
        /// Name parameter for the compressor.
        /// </summary>
        private ParameterText compressorNameParameter;

        /// <summary>
        /// SerialNumberValue parameter for the compressor.
        /// </summary>
        private ParameterText compressorSerialNumberParameter;

        /// <summary>
        /// Envelope file name as read from the device.
        /// </summary>
        private ParameterText envelopeFileParameter;

        /// <summary>
        /// Refrigerant me
        /// </summary>
        private ParameterNumeric refrigerantParameter;

        /// <summary>
        /// Cold plate valve type that is selected.
        /// </summary>
        private ParameterNumeric coldPlateValveTypeParameter;

        /// <summary>
        /// Indicates whether single firmware file transfer is allowed.
        /// </summary>
        private readonly bool _isSingleFirmwareFileTransferAllowed;

        /// <summary>
        /// Project context for the selected project.
        /// </summary>
        protected readonly IProjectContext _projectContext;

        /// <summary>
        /// Captured once from the project context at construction and handed unchanged to the
        /// extension for both update and commissioning.
        /// </summary>
        private string _languageId;

        /// <summary>
        /// Raw bytes of one release notes RTF file, or null when the selected choice has no
        /// readable notes file.
        /// </summary>
        private byte[] _releaseNotesRtf;

        /// <summary>
        /// Set true by PerformDeviceUpdate once a run has finished.
        /// </summary>
        private bool _showCloseButton;

        private bool _enableCloseButton;

        /// <summary>
        /// The three activity texts form a hierarchy kept by Report: a new main activity clears
        /// both lower texts, and a new activity clears the detail text.
        /// </summary>
        private string _deviceUpdateMainActivity;

        private string _deviceUpdateSubActivity;

        private string _deviceUpdateSubActivityDetail;

        private int _deviceUpdateProgressBar;

        private bool _deviceUpdateProgressBarIsIndeterminate;

        /// <summary>
        /// Starts as the standard update text. After a run it holds the returned firmware file path
        /// or the last main activity.
        /// </summary>
        private string _deviceUpdateMessageboxNote;

        /// <summary>
        /// Answer to whether the firmware update should proceed. GetNewFirmwareUserAcceptance polls
        /// until it leaves Unanswered, and the OK command, the Cancel command and
        /// TellUserToStayConnected are what move it.
        /// </summary>
        private DeviceUpdateAnswer _DeviceUpdateAccept;

        /// <summary>
        /// After construction this holds Yes. OnOkCommand reruns the whole update only while it is
        /// Unanswered.
        /// </summary>
        private DeviceUpdateAnswer _SerialNumberAccept;

        private bool _showFirmwareVersionSelection;

        private bool _showFirmwareReleaseNotes;

        /// <summary>
        /// The firmware currently on the device, recorded by GetNewFirmwareUserAcceptance.
        /// UpdateSelectedVersionReleaseNotes compares the selection against it.
        /// </summary>
        private FirmwareInfo? _currentFirmwareVersion;

        private LfcFirmwareVersionChoice? _selectedFirmware;

        /// <summary>
        /// Replace this only through PossibleFirmwareVersions so the new collection gets collection
        /// synchronization.
        /// </summary>
        private ObservableCollection<LfcFirmwareVersionChoice> _possibleFirmwareVersions;

        /// <summary>
        /// Gates the OK, Cancel and Details commands; its setter refreshes their CanExecute.
        /// </summary>
        private bool _isExecuting;

        /// <summary>
        /// Requires a non-null provider. It disables project reconnect handling, which is enabled
        /// again only in OnClosed.
        /// </summary>
        public LfcDeviceUpdateDialogViewModel(IProjectContextProvider projectContextProvider,
                                              IExtensionManager extensionManager)
        {
            //Project context
            if (projectContextProvider == null)
            {
                // Thrown before any state is set, so a failed construction leaves reconnect
                // handling untouched.
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            // The context is read once here. Every later call, including the one on the next lines
            // through ProjectContext, uses this captured instance.
            _projectContext = projectContextProvider.ProjectContext;

            ExtensionManager = extensionManager;
            // ProjectContext returns _projectContext, so this read must come after the assignment
            // above.
            _languageId = ProjectContext.CurrentLanguageId;

            // Commands
            OkCommand = new RelayCommand(OnOkCommand, OnCanOkCommand);
            // Command CanExecute results depend on IsExecuting and EnableCloseButton, and those
            // setters refresh the commands.
            CancelCommand = new RelayCommand(OnCancelCommand, OnCanCancelCommand);
            DetailsCommand = new RelayCommand<bool>(OnDetailsCommand, OnCanDetailsCommand);

            // Init
            ShowFirmwareReleaseNotes = false;
            ShowFirmwareVersionSelection = false;
            // Later assignments override earlier ones. After this block DeviceUpdateAccept is
            // Unanswered, SerialNumberAccept is Yes and IsExecuting is false.
            DeviceUpdateAccept = DeviceUpdateAnswer.NoQuestion;
            SerialNumberAccept = DeviceUpdateAnswer.NoQuestion;
            IsExecuting = false;
            DeviceUpdateMessageboxNote = Properties.Resources.TextLfcDeviceUpdateStandardUpdate;
            SerialNumberAccept = DeviceUpdateAnswer.Yes;
            DeviceUpdateAccept = DeviceUpdateAnswer.Unanswered;
            // Assigning through the setter rather than the field enables WPF collection
            // synchronization on the initial collection.
            PossibleFirmwareVersions = new ObservableCollection<LfcFirmwareVersionChoice>();

            // Disable reconnect handling until the dialog is closed.
            _projectContext?.DisableReconnectHandling();

        }



        /// <summary>
        /// Factory method used  by SimpleFirmwareUpdateViewModel
        /// </summary>
        public abstract Type SimpleFirmwareUpdateDialogViewModelType { get; }

        /// <summary>
        /// Name parameter for the compressor.
        /// </summary>
        protected ParameterText CompressorNameParameter
        {
            get => compressorNameParameter;
            set => compressorNameParameter = value;
        }

        /// <summary>
        /// SerialNumberValue parameter for the compressor.
        /// </summary>
        protected ParameterText CompressorSerialNumberParameter
        {
            get => compressorSerialNumberParameter;
            set => compressorSerialNumberParameter = value;
        }

        /// <summary>
        /// Envelope file name as read from the device.
        /// </summary>
        protected ParameterText EnvelopeFileParameter
        {
            get => envelopeFileParameter;
            set => envelopeFileParameter = value;
        }

        /// <summary>
        /// Refrigerant me
        /// </summary>
        protected ParameterNumeric RefrigerantParameter
        {
            get => refrigerantParameter;
            set => refrigerantParameter = value;
        }

        /// <summary>
        /// Cold plate valve type that is selected.
        /// </summary>
        protected ParameterNumeric ColdPlateValveTypeParameter
        {
            get => coldPlateValveTypeParameter;
            set => coldPlateValveTypeParameter = value;
        }

        /// <summary>
        /// Returns false if single firmware file transfer is not allowed.
        /// </summary>
        protected virtual bool IsSingleFirmwareFileTransferAllowed => _isSingleFirmwareFileTransferAllowed;

        /// <summary>
        /// Project context for the selected project.
        /// </summary>
        protected IProjectContext ProjectContext => _projectContext;

        /// <summary>
        /// Extension manager to be used instead of the static. OBSOLETE
        /// </summary>
        protected IExtensionManager ExtensionManager { get; set; }

        /// <summary>
        /// Set by UpdateDialogVariablesStateAndOutcome after DoProcessing. PerformDeviceUpdate and
        /// ViewReady branch on it to choose the reconnect and closing path.
        /// </summary>
        public LfcDeviceUpdateOutcome Outcome { get; protected set; }

        /// <summary>
        /// Returns the sent in or entered compressor name.
        /// </summary>
        public string NewOrExistingCompressorName
        {
            get
            {
                // When commissioning, a non-empty name from the incoming message wins. Otherwise
                // the device's compressor name parameter is used, for example message name "C1"
                // gives "C1", and an empty message name gives the stored value.
                var deviceUpdateDialogMessage = DeviceUpdateDialogMessage;

                if (deviceUpdateDialogMessage.Commisson)
                {
                    // Return entered name.
                    if (!String.IsNullOrEmpty(deviceUpdateDialogMessage.CompressorName))
                    {
                        return deviceUpdateDialogMessage.CompressorName;
                    }
                }

                // Reached for firmware updates, and for commissioning with an empty name; requires
                // CompressorNameParameter to be set.
                return CompressorNameParameter.ActualValue;
            }
        }

        /// <summary>
        /// Returns the sent in or entered compressor serial number.
        /// </summary>
        public string NewOrExistingCompressorSerialNumber
        {
            get
            {
                // Same rule as the compressor name: the commissioning message value when
                // non-empty, otherwise the device parameter's actual value.
                var deviceUpdateDialogMessage = DeviceUpdateDialogMessage;

                if (deviceUpdateDialogMessage.Commisson)
                {
                    // Return entered serial number.
                    if (!String.IsNullOrEmpty(deviceUpdateDialogMessage.CompressorSerialNumber))
                    {
                        return deviceUpdateDialogMessage.CompressorSerialNumber;
                    }
                }

                return CompressorSerialNumberParameter.ActualValue;
            }
        }

        /// <summary>
        /// Returns the sent in, entered or existing refrigerant name.
        /// </summary>
        public string NewOrExistingRefrigerant
        {
            get
            {
                // Three sources are tried in order: the commissioning message's refrigerant name,
                // then the refrigerant store entry for the stored refrigerant number, then a
                // refrigerant derived from the envelope file name read from the device.
                var deviceUpdateDialogMessage = DeviceUpdateDialogMessage;
                if (deviceUpdateDialogMessage.Commisson)
                {
                    // Return entered refrigerant name
                    if (!String.IsNullOrEmpty(deviceUpdateDialogMessage.RefrigerantName))
                    {
                        return deviceUpdateDialogMessage.RefrigerantName;
                    }
                }

                // Try to get a refrigerant based on stored refrigerant number
                if (RefrigerantParameter.HasActualValue
                    && RefrigerantStore.Index.TryGetValue(Convert.ToUInt32(RefrigerantParameter.ActualValue),
                        out RefrigerantInfo refrigerantInfo))
                {
                    // For example, a stored refrigerant number of 12 that exists in
                    // RefrigerantStore.Index returns that entry's Name; a number not in the index
                    // falls through to the envelope lookup.
                    return refrigerantInfo.Name;
                }

                // Try to see if file name contains refrigerant name
                var envelopeId = LFCSystemInfo.GetEnvelopeNameFromFileIdent(EnvelopeFileParameter.ActualValue, true);
                var refrigernatFromEnvelope = LFCSystemInfo.GetRefrigerantFromEnvelopeName(envelopeId);

                return refrigernatFromEnvelope;
            }
        }

        /// <summary>
        /// Returns the sent in, entered or existing cold plate valve type.
        /// </summary>
        public int? NewOrExistingColdPlateValveType
        {
            get
            {
                // In commissioning mode a non-null valve type from the message is returned
                // directly. Otherwise the device parameter is used, and the result is null when
                // that parameter has no actual value.
                int? sentInColdPlate = null;

                var deviceUpdateDialogMessage = DeviceUpdateDialogMessage;

                if (deviceUpdateDialogMessage.Commisson)
                {
                    sentInColdPlate = deviceUpdateDialogMessage.ColdPlateValveType;
                    if (sentInColdPlate != null)
                    {
                        sentInColdPlate = deviceUpdateDialogMessage.ColdPlateValveType;
                        return (int)sentInColdPlate;
                    }
                }

                if (!ColdPlateValveTypeParameter.HasActualValue)
                {
                    return null;
                }

                // HasActualValue was checked above, so the nullable Value is present here before
                // the conversion to int.
                return Convert.ToInt32(ColdPlateValveTypeParameter.ActualValue.Value);
            }
        }

        public byte[] ReleaseNotesRtf
        {
            get => _releaseNotesRtf;
            protected set
            {
                // Set through the dispatcher so UpdateSelectedVersionReleaseNotes can run from any
                // thread that changes the selection.
                ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _releaseNotesRtf, value));
            }
        }

        /// <summary>
        /// Standard CommunityToolkit.Mvvm.Input.RelayCommand, for the button labeled OK (and by default the same as the close button)
        /// </summary>
        public RelayCommand? OkCommand { get; private set; }

        /// <summary>
        /// Standard CommunityToolkit.Mvvm.Input.RelayCommand, for the button labeled Cancel.
        /// </summary>
        public RelayCommand? CancelCommand { get; private set; }

        /// <summary>
        /// RelayCommand for the ´Close´ button
        /// </summary>
        private RelayCommand? _closeCommand;

        /// <summary>
        /// Standard CommunityToolkit.Mvvm.Input.RelayCommand, with a button labelled {Details}. By default,
        /// this button opens a list of the processing steps.
        /// </summary>
        public RelayCommand<bool> DetailsCommand { get; private set; }

        /// <summary>
        /// Created lazily on first access; its CanExecute simply mirrors EnableCloseButton.
        /// </summary>
        public RelayCommand? CloseCommand => _closeCommand ??= new RelayCommand(OnCloseCommand, OnCanCloseCommand);

        /// <summary>
        /// The initiating message must be a DeviceUpdateDialogMessage. Any other type makes the
        /// cast throw, and every NewOrExisting property and the update/commission choice read
        /// through here.
        /// </summary>
        private DeviceUpdateDialogMessage DeviceUpdateDialogMessage =>
            (DeviceUpdateDialogMessage)Message!;

        /// <summary>
        /// CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient
        /// Indicates if this dialog has a close button. Otherwise only OK and Cancel buttons.
        /// </summary>
        public bool ShowCloseButton
        {
            get => _showCloseButton;
            set => SetProperty(ref _showCloseButton, value);
        }

        public bool EnableCloseButton
        {
            get => _enableCloseButton;
            set => ApplicationHelper.InvokeOnDispatcher(() =>
            {
                // CloseCommand is refreshed only when the value actually changes, so CloseDialog's
                // CanExecute check sees the new state.
                if (SetProperty(ref _enableCloseButton, value))
                {
                    CloseCommand.NotifyCanExecuteChanged();
                }
            });
        }

        #region Code to show as progress

        /// <summary>
        /// The main activity that the update progress dialog should show.
        /// </summary>
        public string DeviceUpdateMainActivity
        {
            get => _deviceUpdateMainActivity;
            // Like the other progress texts, it is set through the dispatcher because Report can
            // be called by the extension from whatever thread it runs on.
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateMainActivity, value));
        }

        /// <summary>
        /// The sub activity that the update progress dialog should show.
        /// </summary>
        public string DeviceUpdateSubActivity
        {
            get => _deviceUpdateSubActivity;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateSubActivity, value));
        }

        /// <summary>
        /// The sub activity detail that the update progress dialog should show.
        /// </summary>
        public string DeviceUpdateSubActivityDetail
        {
            get => _deviceUpdateSubActivityDetail;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateSubActivityDetail, value));
        }

        /// <summary>
        /// Device update progress bar.
        /// </summary>
        public int DeviceUpdateProgressBar
        {
            get => _deviceUpdateProgressBar;
            // Receives ProgressPercent from Report. When a report carries no percent the value is
            // left as is and only the indeterminate flag changes.
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateProgressBar, value));
        }

        /// <summary>
        /// Device update progress bar is indeterminate
        /// </summary>
        public bool DeviceUpdateProgressBarIsIndeterminate
        {
            get => _deviceUpdateProgressBarIsIndeterminate;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateProgressBarIsIndeterminate, value));
        }

        /// <summary>
        /// Message text to show in lower left area.
        /// </summary>
        public string DeviceUpdateMessageboxNote
        {
            get => _deviceUpdateMessageboxNote;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _deviceUpdateMessageboxNote, value));
        }

        /// <summary>
        /// Accepts the new device update
        /// </summary>
        private enum DeviceUpdateAnswer
        {
            /// <summary>
            /// Unanswered means a question is waiting for the OK or Cancel command; NoQuestion
            /// means nothing is being asked.
            /// </summary>
            No,
            Yes,
            Unanswered,
            NoQuestion
        }

        /// <summary>
        /// Written from the commands and dialog callbacks through the dispatcher, and read by the
        /// polling loop in GetNewFirmwareUserAcceptance.
        /// </summary>
        private DeviceUpdateAnswer DeviceUpdateAccept
        {
            get => _DeviceUpdateAccept;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _DeviceUpdateAccept, value));
        }

        private DeviceUpdateAnswer SerialNumberAccept
        {
            get => _SerialNumberAccept;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _SerialNumberAccept, value));
        }

        /// <summary>
        /// Report value added.
        /// </summary>
        public List<ProgressInfo> ReportValue => _reportValue;

        /// <summary>
        /// Collection of progress details to show.
        /// </summary>
        public ObservableCollection<ProgressInfoViewModel> ProgressDetails => _progressDetails;

        /// <summary>
        /// Control visibility of release notes text box and version selection.
        /// </summary>
        public bool ShowFirmwareVersionSelection
        {
            get => _showFirmwareVersionSelection;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _showFirmwareVersionSelection, value));
        }

        /// <summary>
        /// Control visibility of release notes text box and version selection.
        /// </summary>
        public bool ShowFirmwareReleaseNotes
        {
            get => _showFirmwareReleaseNotes;
            set => ApplicationHelper.InvokeOnDispatcher(() => SetProperty(ref _showFirmwareReleaseNotes, value));
        }


        /// <summary>
        /// Currently selected firmware version.
        /// </summary>
        public LfcFirmwareVersionChoice? SelectedFirmwareVersion
        {
            get => _selectedFirmware;
            set => ApplicationHelper.InvokeOnDispatcher(() =>
            {
                // Release notes are reloaded only when the selection actually changes; reassigning
                // the same choice does nothing.
                if (SetProperty(ref _selectedFirmware, value))
                {
                    UpdateSelectedVersionReleaseNotes();
                }
            });
        }

        /// <summary>
        /// Available firmware version possibilities.
        /// </summary>
        public ObservableCollection<LfcFirmwareVersionChoice> PossibleFirmwareVersions
        {
            get => _possibleFirmwareVersions;
            set
            {
                if (SetProperty(ref _possibleFirmwareVersions, value))
                {
                    // Each new collection is registered with _firmwareLock, which is the lock
                    // GetNewFirmwareUserAcceptance holds while filling it.
                    BindingOperations.EnableCollectionSynchronization(_possibleFirmwareVersions, _firmwareLock);
                }
            }
        }

        /// <summary>
        /// IsExecuting indicates if an update is ongoing.
        /// </summary>
        public bool IsExecuting
        {
            get => _isExecuting;
            set
            {
                ApplicationHelper.InvokeOnDispatcher(() =>
                {
                    // A change of IsExecuting re-evaluates the OK, Cancel and Details commands,
                    // since each CanExecute reads this flag.
                    if (SetProperty(ref _isExecuting, value))
                    {
                        OkCommand.NotifyCanExecuteChanged();
                        CancelCommand.NotifyCanExecuteChanged();
                        DetailsCommand.NotifyCanExecuteChanged();
                    }
                });
            }
        }

        #endregion

        /// <summary>
        /// System information of the connected device.
        /// </summary>
        private LFCSystemInfo LFCSystemInfo
        {
            get
            {
                // Resolved on each access through the project's extension GUID. The result is null
                // when no firmware info extension point is found; otherwise its LFCSystemInfo
                // holder is unwrapped through Value.
                var firmwareInfoExtension = (LfcFirmwareInfoExtensionPoint)ExtensionManager.GetFirmwareInfoExtensionPoint(_projectContext.ExtensionGuid);
                if (firmwareInfoExtension == null)
                {
                    return null;
                }

                return firmwareInfoExtension.LFCSystemInfo?.Value;
            }
        }

        #region ViewModel lifetime

        /// <summary>
        /// Assigned in ViewReady. It is needed later to show the password dialog and the simple
        /// firmware update dialog.
        /// </summary>
        private IView View { get; set; }

        /// <summary>
        /// The method calls when the view is created and is ready!
        /// </summary>
        public async void ViewReady(IView view)
        {
            // After the run, a chosen single-file transfer closes this dialog and opens the simple
            // update dialog, a silent cancel just closes it, and other outcomes leave it open for
            // the user.
            View = view;
            await PerformDeviceUpdate();

            if (Outcome == LfcDeviceUpdateOutcome.SingleFileTransferChosen)
            {
                // Blocks the calling thread for 4000 ms before closing, after the close button was
                // enabled by PerformDeviceUpdate.
                Thread.Sleep(4000);
                CloseAndShowSimpleFirmwareUpdateDialog();
            }
            else if (Outcome == LfcDeviceUpdateOutcome.CancelledSilently)
            {
                CloseDialog();
            }
        }

        /// <summary>
        /// Runs the firmware update or the commissioning of the device.
        /// </summary>
        async Task DoProcessing()
        {
            ((IFirmwareUpdateLfcExtensionPoint)ExtensionManager.GetFirmwareUpdateExtensionPoint(
                _projectContext.ExtensionGuid)).PropertyChanged += LfcDeviceUpdateDialogViewModel_PropertyChanged;
            // The handler is attached before this try and removed in finally, so extension
            // property changes are relayed only during the run, even when the extension throws.
            try
            {
                var lfcFirmwareUpdateExtension = (IFirmwareUpdateLfcExtensionPoint)ExtensionManager.GetFirmwareUpdateExtensionPoint(
                    _projectContext.ExtensionGuid);
                // The message flag selects between a firmware update and a commissioning; both
                // paths end in the same outcome mapping.
                if (DeviceUpdateDialogMessage.UpdateFirmware)
                {
                    // This instance is passed twice, as the progress reporter and as the
                    // user-interaction callback. The returned firmware file path may be null or
                    // empty.
                    var newFirmwareFilePath = await lfcFirmwareUpdateExtension.
                  DoFirmwareUpdate(ExtensionManager, ProjectContext, this, this, this._languageId);

                    UpdateDialogVariablesStateAndOutcome(lfcFirmwareUpdateExtension, newFirmwareFilePath);
                }
                else
                {
                    // The NewOrExisting values are evaluated at this point, from the commissioning
                    // message or from the device parameters, and one argument is passed as null.
                    var newFirmwareFilePath = await lfcFirmwareUpdateExtension
                        .DoCommissioning(ExtensionManager, ProjectContext, this, this,
                            _languageId,
                            NewOrExistingCompressorName,
                            NewOrExistingCompressorSerialNumber,
                            null,
                            NewOrExistingRefrigerant,
                            NewOrExistingColdPlateValveType);
                    UpdateDialogVariablesStateAndOutcome(lfcFirmwareUpdateExtension, newFirmwareFilePath);
                }
            }
            finally
            {
                ((IFirmwareUpdateLfcExtensionPoint)ExtensionManager.GetFirmwareUpdateExtensionPoint(
                        _projectContext.ExtensionGuid)).PropertyChanged -=
                    LfcDeviceUpdateDialogViewModel_PropertyChanged;
            }
        }

        /// <summary>
        /// Outcome is chosen by the first matching case: success, then a selected
        /// single-file-transfer choice, then a silent cancel, else CancelledOrFailed. For example,
        /// a failed run with the single-file choice selected gives SingleFileTransferChosen even
        /// when CancelledSilently is also true.
        /// </summary>
        private void UpdateDialogVariablesStateAndOutcome(IFirmwareUpdateLfcExtensionPoint lfcFirmwareUpdateExtension, string? newFirmwareFilePath)
        {
            if (lfcFirmwareUpdateExtension.UpdateSuccess)
            {
                Outcome = LfcDeviceUpdateOutcome.LfcDeviceUpdate;
            }
            else if (SelectedFirmwareVersion?.IsSingleFirmwareFileTransfer ?? false)
            {
                Outcome = LfcDeviceUpdateOutcome.SingleFileTransferChosen;
            }
            else if (lfcFirmwareUpdateExtension.CancelledSilently)
            {
                Outcome = LfcDeviceUpdateOutcome.CancelledSilently;
            }
            else
            {
                Outcome = LfcDeviceUpdateOutcome.CancelledOrFailed;
            }

            // A non-blank data folder reported by the extension is registered with the current
            // project.
            if (!string.IsNullOrWhiteSpace(lfcFirmwareUpdateExtension.DataFolder))
            {
                _projectContext.CurrentProject.AddDeviceUpdateData(lfcFirmwareUpdateExtension.DataFolder);
            }

            // A returned firmware file path replaces the note. Otherwise the note copies the last
            // main activity text, except after a silent cancel or a single-file choice, where it
            // is left unchanged.
            if (!string.IsNullOrWhiteSpace(newFirmwareFilePath))
            {
                DeviceUpdateMessageboxNote = newFirmwareFilePath;
            }
            else
            {
                switch (Outcome)
                {
                    case LfcDeviceUpdateOutcome.CancelledSilently:
                    case LfcDeviceUpdateOutcome.SingleFileTransferChosen:

                        // Do not update the progressbox
                        break;

                    default:
                        DeviceUpdateMessageboxNote = DeviceUpdateMainActivity;
                        break;
                }
            }
        }

        /// <summary>
        /// Connects to the device again after the update or commissioning.
        /// </summary>
        private void DoPerformRestartReconnect()
        {
            // After a firmware update, reconnection is delegated to the extension; after
            // commissioning, the project context reconnects directly.
            if (DeviceUpdateDialogMessage.UpdateFirmware)
            {
                ((IFirmwareUpdateLfcExtensionPoint)ExtensionManager.GetFirmwareUpdateExtensionPoint(_projectContext.ExtensionGuid))
                    .ReconnectAfterDeviceUpdate(ProjectContext);
                return;
            }

            // The returned task is discarded, so this method returns without waiting for the
            // reconnect to finish.
            _ = ProjectContext.Reconnect(null);
        }
        
        private void LfcDeviceUpdateDialogViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Re-raises the extension's property name on this view model through the dispatcher,
            // so view bindings to a same-named property here are refreshed.
            ApplicationHelper.InvokeOnDispatcher(() => RaisePropertyChanged(e.PropertyName));
        }

        private async Task PerformDeviceUpdate()
        {
            // Disables OK, Cancel and Details for the run and drops the previous run's progress
            // history.
            IsExecuting = true;
            ReportValue.Clear();

            await DoProcessing();

            // Hides the version picker and release notes whatever the outcome.
            ShowFirmwareReleaseNotes = false;
            ShowFirmwareVersionSelection = false;
            switch (Outcome)
            {
                // For a silent cancel or single-file choice, a "please wait" main activity is
                // shown and the buttons stay disabled. The method waits 500 ms, reconnects, and
                // only then enables the close button.
                case LfcDeviceUpdateOutcome.CancelledSilently:
                case LfcDeviceUpdateOutcome.SingleFileTransferChosen:
                    // Give firmware update time to finish after the status message
                    // from last progress bar has been sent to user.
                    Report(new ProgressInfo(ProgressLevel.MainActivity, ProgressSeverity.Information, Properties.Resources.PleaseWaitText, null));
                    IsExecuting = true;
                    await Task.Delay(500);

                    // Connect to the device again.
                    DoPerformRestartReconnect();

                    IsExecuting = false;
                    ShowCloseButton = true;
                    EnableCloseButton = true;
                    break;

                // For other outcomes, the close button is enabled before the reconnect is started.
                default:
                    IsExecuting = false;
                    ShowCloseButton = true;
                    EnableCloseButton = true;
                    DoPerformRestartReconnect();
                    break;
            }
        }

        /// <summary>
        /// Callback for the stay-connected dialog. OK sets DeviceUpdateAccept to Yes, which ends
        /// the polling loop in GetNewFirmwareUserAcceptance with acceptance; any other result sets
        /// it to No.
        /// </summary>
        private void TellUserToStayConnected(MessageBoxResult response)
        {
            if (response == MessageBoxResult.OK)
            {
                DeviceUpdateAccept = DeviceUpdateAnswer.Yes;
                IsExecuting = true;
            }
            else
            {
                DeviceUpdateAccept = DeviceUpdateAnswer.No;
                IsExecuting = false;
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Confirm to do the update or commissioning.
        /// </summary>
        private async void OnOkCommand()
        {
            // Three cases are handled in order: a selected single-file-transfer choice, an
            // unanswered serial number question, and otherwise the stay-connected confirmation.
            if (SelectedFirmwareVersion?.IsSingleFirmwareFileTransfer ?? false)
            {
                // Dummy answers yes.
                DeviceUpdateAccept = DeviceUpdateAnswer.Yes;
                // Setting Yes releases the wait in GetNewFirmwareUserAcceptance, which then
                // returns null for the single-file choice, so the outcome becomes
                // SingleFileTransferChosen.
                IsExecuting = true;
            }
            else if (SerialNumberAccept == DeviceUpdateAnswer.Unanswered)
            {
                SerialNumberAccept = DeviceUpdateAnswer.Yes;
                DeviceUpdateMessageboxNote = string.Empty;
                // Reruns the whole update with a cleared note.
                await PerformDeviceUpdate();
            }
            else
            {
                try
                {
                    // The user's answer does not come back as the return value; it arrives through
                    // TellUserToStayConnected, which sets DeviceUpdateAccept.
                    var confirmStayConnected = Messenger.Send<MessageDialogMessage, string>(
                        new(Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedCaptionString,
                            Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedMessageString,
                            MessageBoxButton.OKCancel,
                            TellUserToStayConnected),
                        NotificationMessageString);
                }
                catch (AggregateException ex)
                {
                    // Only the inner exception is logged, and the dialog stays in its current
                    // state.
                    _logger?.LogError("Unexpected error occured: {e}", ex.InnerException);
                }
            }
        }

        public void OnClosed()
        {
            // Counterpart to the constructor's DisableReconnectHandling; the view must call it
            // once the dialog is closed.
            _projectContext?.EnableReconnectHandling();
        }

        /// <summary>
        /// Cancel firmware update (might be to late, but no new update connect will be started.
        /// </summary>
        private void OnCancelCommand()
        {
            // A pending update question is answered No and the dialog stays open. The No ends the
            // polling wait, so GetNewFirmwareUserAcceptance clears the selection and returns null.
            if (DeviceUpdateAccept == DeviceUpdateAnswer.Unanswered)
            {
                DeviceUpdateAccept = DeviceUpdateAnswer.No;
                return;
            }

            // If no update question was pending, an unanswered serial number question is answered
            // No, and the view is told to end with "EndOfView".
            if (SerialNumberAccept == DeviceUpdateAnswer.Unanswered)
            {
                SerialNumberAccept = DeviceUpdateAnswer.No;
            }

            // Notify upper layers
            Messenger.Send<NotificationMessage, string>(
                new NotificationMessage("EndOfView"),
                NotificationMessageString);
        }

        /// <summary>
        /// Closes the dialog.
        /// </summary>
        private void OnCloseCommand()
        {
            // Notify upper layers
            Messenger.Send<NotificationMessage, string>(
                new NotificationMessage("EndOfView"),
                NotificationMessageString);
        }

        /// <summary>
        /// Closes the dialog if closing is allowed.
        /// </summary>
        private void CloseDialog()
        {
            // CanExecute mirrors EnableCloseButton, which PerformDeviceUpdate sets to true before
            // ViewReady calls this method.
            if (CloseCommand.CanExecute(null))
            {
                CloseCommand?.Execute(null);
            }
        }

        /// <summary>
        /// Closes the dialog and opens the simple firmware update dialog.
        /// </summary>
        private void CloseAndShowSimpleFirmwareUpdateDialog()
        {
            if (CloseCommand.CanExecute(null))
            {
                CloseCommand?.Execute(null);
                // The simple update dialog opens only when closing was allowed; otherwise neither
                // happens.
                View.ShowSimpleFirmwareUpdateDialog();
            }
        }

        private bool OnCanCancelCommand()
        {
            if (IsInDesignMode is false)
            {
                // Outside design mode, Cancel is available only while no run is executing.
                return !IsExecuting;
            }
            else
            {
                return true;
            }
        }

        private bool OnCanOkCommand()
        {
            return !IsExecuting;
        }

        private bool OnCanCloseCommand()
        {
            return EnableCloseButton;
        }


        /// <summary>
        /// Changes between full version (includes all details) and the Normal one with less detail.
        /// </summary>
        private void OnDetailsCommand(bool showFull)
        {
            if (showFull)
            {
                ShowFullDetails();
            }
            else
            {
                HideFullDetails();
            }
        }

        private bool OnCanDetailsCommand(bool showFull)
        {
            if (IsInDesignMode is false)
            {
                // Details becomes available once a run is no longer executing and at least one
                // progress entry was recorded; Report re-evaluates this after each entry.
                return IsExecuting is false && ReportValue.Any();
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the release notes file, if it exists.
        /// </summary>
        protected byte[] GetReleaseNotes(string? firmwareFile)
        {
            try
            {
                // File.Exists returns false for a null or empty path, so no path gives null.
                if (File.Exists(firmwareFile))
                {
                    // Reads the whole file into memory; any read error is swallowed below and the
                    // method returns null.
                    return File.ReadAllBytes(firmwareFile);
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Shows all processing steps that needs to be shown.
        /// </summary>
        private void ShowFullDetails()
        {
            // Builds the detail list from recorded progress. Entries with Severity not above 0 are
            // skipped, and an entry identical in text, level and severity to the last one used is
            // dropped, so two consecutive identical activity reports give one line.
            ProgressInfo? previousProgress = null;
            ProgressInfoViewModel? previousLine = null;
            ProgressDetails.Clear();
            _logger?.LogError("Showing details");
            try
            {
                var orderedProgress = ReportValue
                    .Where(p => p.Severity > 0);

                foreach (var progress in orderedProgress)
                {
                    if (previousProgress == null ||
                        previousProgress.StatusText != progress.StatusText ||
                        previousProgress.Level != progress.Level ||
                        previousProgress.Severity != progress.Severity)

                    {
                        // Each line receives the previous line it follows, which is the last one
                        // created even if that one was blank and not added.
                        var current = new ProgressInfoViewModel(progress, previousLine);

                        // Blank texts, such as the filler entries from SetParentProgresses, are
                        // not shown, but they still become the comparison point for the next
                        // entry.
                        if (!string.IsNullOrWhiteSpace(current.Text))
                        {
                            ProgressDetails.Add(current);

                            string logEntry = $"Details UI: {current.Text}";
                            _logger?.LogError(logEntry);
                        }

                        previousLine = current;
                        previousProgress = progress;
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the list keeps the lines added so far.
                _logger?.LogError("exception: { Exception }", ex);
            }

            _logger?.LogError("done ");
            
        }

        /// <summary>
        /// Clears the progress
        /// </summary>
        private void HideFullDetails()
        {
            ProgressDetails.Clear();
        }

        /// <summary>
        /// Add report details.
        /// </summary>
        /// <param name="value">Progress information to report</param>
        public void Report(ProgressInfo value)
        {
            // Missing parent levels are inserted first so the recorded history has no level gaps,
            // and then the entry itself is recorded.
            SetParentProgresses(value);
            ReportValue.Add(value);

            switch (value.Level)
            {
                case ProgressLevel.MainActivity:
                    // A main activity resets both lower texts, and an activity resets the detail
                    // text, so stale sub-texts never sit under a new parent.
                    DeviceUpdateMainActivity = value.StatusText ?? string.Empty;
                    DeviceUpdateSubActivity = string.Empty;
                    DeviceUpdateSubActivityDetail = string.Empty;
                    break;

                case ProgressLevel.Activity:
                    DeviceUpdateSubActivity = value.StatusText ?? string.Empty;
                    DeviceUpdateSubActivityDetail = string.Empty;
                    break;

                case ProgressLevel.Task:
                case ProgressLevel.Detail:
                    DeviceUpdateSubActivityDetail = value.StatusText ?? string.Empty;
                    break;
            }

            // A report with a percent makes the bar determinate at that value; one without makes
            // it indeterminate and leaves the last value.
            if (value.ProgressPercent.HasValue)
            {
                DeviceUpdateProgressBar = value.ProgressPercent.Value;
                DeviceUpdateProgressBarIsIndeterminate = false;
            }
            else
            {
                DeviceUpdateProgressBarIsIndeterminate = true;
            }

            // Mirrors progress to the console, indented 0, 3 or 6 spaces by level with a blank
            // line before each main activity. For example, an Activity "Flashing" at 42 percent
            // prints "   Flashing 42%".
            switch (value.Level)
            {
                case ProgressLevel.MainActivity:
                    Console.WriteLine();
                    break;

                case ProgressLevel.Activity:
                    Console.Write("   ");
                    break;

                case ProgressLevel.Task:
                case ProgressLevel.Detail:
                    Console.Write("      ");
                    break;
            }

            if (value.ProgressPercent.HasValue)
            {
                Console.WriteLine(string.Format("{0} {1:0}%", value.StatusText ?? string.Empty, value.ProgressPercent));
            }
            else
            {
                Console.WriteLine(value.StatusText ?? string.Empty);
            }

            // Re-evaluated on the dispatcher because the Details CanExecute depends on ReportValue
            // having entries.
            ApplicationHelper.InvokeOnDispatcher(() => DetailsCommand.NotifyCanExecuteChanged());
            
        }

        /// <summary>
        /// Adds missing parent progresses so that a new progress can be added.
        /// </summary>
        private void SetParentProgresses(ProgressInfo progress)
        {
            // Starts from the level of the last recorded entry, or Private when none exists, and
            // adds one empty Information entry per skipped level. For example, if the last level
            // is L and the new one is L+3, fillers at L+1 and L+2 are added; an equal, lower or
            // next level adds nothing.
            var level = ReportValue.LastOrDefault()?.Level ?? ProgressLevel.Private;
            while (progress.Level - level > 1)
            {
                level++;
                ReportValue.Add(new ProgressInfo(level, ProgressSeverity.Information, string.Empty, null));
            }
        }

        #endregion

        #region Interaction with IDeviceUpdateExtensionUser

        /// <summary>
        /// Collects the new values that differ from the old ones for device type, device serial,
        /// compressor type, compressor serial, refrigerant and cold plate valve type. The envelope
        /// values are not compared. With no difference it returns true without asking; otherwise it
        /// asks the user and returns true only for an OK.
        /// </summary>
        public bool CheckCommissioningConfirmed(string newDeviceType, string? oldDeviceType, string? newDeviceSerialNumber,
            string? oldDeviceSerialNumber, string newCompressorType, string? oldCompressorType,
            string newCompressorSerialNumber,
            string? oldCompressorSerialNumber, string newColdPlateValveType, string? oldColdPlateValveType, string newEnvelope, string? oldEnvelope, string newRefrigerant, string? oldRefrigerant)
        {
            var acceptRecommission = DeviceUpdateAnswer.Unanswered;
            // Keeps the dialog's buttons disabled while the commissioning check runs.
            IsExecuting = true;

            List<string> changedInfo = new();
            if (newDeviceType != oldDeviceType)
            {
                // Only the new value is listed. For example, a device type change from "A" to "B"
                // adds "B".
                changedInfo.Add(newDeviceType ?? "none");
            }

            if (newDeviceSerialNumber != oldDeviceSerialNumber)
            {
                // Serial numbers are prefixed, so "123" becomes "SN 123", and a null new serial
                // becomes "SN ".
                changedInfo.Add(newDeviceSerialNumber != null ? $"SN {newDeviceSerialNumber}" : "SN ");
            }

            if (newCompressorType != oldCompressorType)
            {
                changedInfo.Add(newCompressorType ?? "none");
            }

            if (newCompressorSerialNumber != oldCompressorSerialNumber)
            {
                changedInfo.Add(newCompressorSerialNumber != null ? $"SN {newCompressorSerialNumber}" : "SN ");
            }

            if (newRefrigerant != oldRefrigerant)
            {
                changedInfo.Add(newRefrigerant ?? "none");
            }

            if (newColdPlateValveType != oldColdPlateValveType)
            {
                changedInfo.Add(newColdPlateValveType ?? "none");
            }

            // For example, when every compared pair is equal the list stays empty and
            // recommissioning is confirmed without a dialog.
            if (changedInfo.Count == 0)
            {
                return true;
            }

            // For example, ["B", "SN 123"] becomes "B,SN 123"; any "⌀" character in the joined
            // text is shown as "none".
            var recommisInfo = string.Join(",", changedInfo).Replace("⌀", "none");

            // The answer is read right after this send. It counts only if the dialog callback has
            // run by then; otherwise acceptRecommission stays Unanswered and the method returns
            // false.
            ApplicationHelper.InvokeOnDispatcher(() =>
                Messenger.Send<MessageDialogMessage, string>(
                    new(Ixnemex.Best.Common.Properties.Resources.TextFirmwareUpdateStayConnectedCaptionString,
                        string.Format(Properties.Resources.TextLfcDeviceUpdateRecommission, recommisInfo),
                        MessageBoxButton.OKCancel,
                        result =>
                        {
                            if (result == MessageBoxResult.OK)
                            {
                                acceptRecommission = DeviceUpdateAnswer.Yes;
                            }
                            else
                            {
                                acceptRecommission = DeviceUpdateAnswer.No;
                            }
                        }),
                    NotificationMessageString));

            // Clears the version picker, release notes and note text once the question is done.
            ShowFirmwareReleaseNotes = false;
            ShowFirmwareVersionSelection = false;
            DeviceUpdateMessageboxNote = string.Empty;

            if (acceptRecommission == DeviceUpdateAnswer.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The user need to confirm to continue to do the update.
        /// </summary>
        /// <param name="suggestedNewVersion">The suggested firmware version to update to.</param>
        /// <param name="possibleVersions">Possible firmware releases to select from.</param>
        /// <param name="existingVersion">The firmware version the device is currently using.</param>
        /// <returns>Returns the selected new firmware info if update operation is accpeted, otherwise null or a new firmware
        /// </returns>
        public FirmwareInfo? GetNewFirmwareUserAcceptance(
          FirmwareInfo suggestedNewVersion,
          FirmwareInfo[] possibleVersions,
          FirmwareInfo existingVersion)
        {
            // Returns the chosen firmware only when the user accepts and any extra confirmation or
            // password check passes; otherwise it returns null. The UI flags are reset in finally
            // on every path.
            FirmwareInfo? newFirmwareVersion = null;

            try
            {
                // Enables OK and Cancel so the user can answer while this method waits.
                IsExecuting = false;
                // Accept is Unanswered
                _currentFirmwareVersion = existingVersion;
                // Compared below against each candidate's version to mark same-major-and-minor
                // choices.
                var currentFirmwareVersionParsed = new FirmwareVersion(existingVersion.MainModuleVersion);

                // Held while refilling so the bound view does not read a half-filled collection.
                lock (_firmwareLock)
                {
                    PossibleFirmwareVersions.Clear();
                    foreach (var possibleFirmwareVersion in possibleVersions)
                    {
                        var possibleFirmwareVersionParsed = new FirmwareVersion(possibleFirmwareVersion.MainModuleVersion);
                        // For example, with the current version at major 2, minor 3, build 10, a
                        // candidate 2.3 build 14 gives isMinor true and buildNumber 4. A candidate
                        // 2.4 gives false and null, and a missing build number on either side also
                        // gives null.
                        bool isMinor = possibleFirmwareVersionParsed.Major == currentFirmwareVersionParsed.Major &&
                            possibleFirmwareVersionParsed.Minor == currentFirmwareVersionParsed.Minor;
                        int? buildNumber = (isMinor && possibleFirmwareVersionParsed.BuildNumber != null && currentFirmwareVersionParsed.BuildNumber != null) 
                            ? possibleFirmwareVersionParsed.BuildNumber!.Value - currentFirmwareVersionParsed.BuildNumber!.Value
                            : null;
                        // The suggested flag compares the ToString forms of the candidate and the
                        // suggested firmware.
                        PossibleFirmwareVersions.Add(new LfcFirmwareVersionChoice(possibleFirmwareVersion, possibleFirmwareVersion.ToString() == suggestedNewVersion.ToString(), isMinor, buildNumber));
                    }

                    // When allowed, the single-file-transfer choice is appended after all real
                    // versions.
                    if (IsSingleFirmwareFileTransferAllowed)
                    {
                        PossibleFirmwareVersions.Add(LfcFirmwareVersionChoice.CreateSingleFirmwareFileTransfer());
                    }
                }

                // Set appropriate UI flags to show available options
                ShowFirmwareVersionSelection = PossibleFirmwareVersions.Count() > 1;

                // The version picker is shown only when there is more than one choice.
                // Preselection picks the choice whose main module version equals the suggested
                // one, else the first, else null, and the setter loads its release notes.
                var suggestedRelease = PossibleFirmwareVersions.FirstOrDefault(fw =>
                    fw.FirmwareInfo.MainModuleVersion == suggestedNewVersion.MainModuleVersion);
                SelectedFirmwareVersion = suggestedRelease ?? (PossibleFirmwareVersions.Any()
                    ? PossibleFirmwareVersions[0]
                    : null);

                // Notes are shown whenever the picker is shown, or when the selected choice's
                // notes file exists; a null path counts as absent.
                ShowFirmwareReleaseNotes = ShowFirmwareVersionSelection || File.Exists(SelectedFirmwareVersion?.FirmwareInfo.ReleaseNotesRtfFilePath);

                if (ShowFirmwareVersionSelection || ShowFirmwareReleaseNotes)
                {
                    // Polls every 1000 ms on the calling thread until the OK or Cancel command, or
                    // the stay-connected callback, changes the answer.
                    while (DeviceUpdateAccept == DeviceUpdateAnswer.Unanswered)
                    {
                        Thread.Sleep(1000);
                    }
                }
                else
                {
                    // Nothing to choose from, so the suggested version is accepted.
                    DeviceUpdateAccept = DeviceUpdateAnswer.Yes;
                }

                // Yes proceeds to the final confirmation. No, or any other answer, clears the
                // selection and leaves the result null.
                if (DeviceUpdateAccept == DeviceUpdateAnswer.Yes)
                {
                    if (SelectedFirmwareVersion != null)
                    {
                        // Test to see if user need more details
                        var selectedFirmwareParsed =
                            new FirmwareVersion(
                                LFCSystemInfo.GetBaseVersion(
                                    SelectedFirmwareVersion.FirmwareInfo.MainModuleVersion));

                        var currentDeviceVersionParsed = new FirmwareVersion(
                            LFCSystemInfo.GetBaseVersion(existingVersion.MainModuleVersion));

                        string? userDialogMessage = null;
                        DeviceUpdateAnswer acceptUpdate = DeviceUpdateAnswer.Unanswered;
                        // Only the first matching case applies, in this order: single-file
                        // transfer (no dialog, declined, so null is returned), password check,
                        // upgrade to a special version, update from a special version, downgrade,
                        // plain confirmation.
                        if (SelectedFirmwareVersion?.IsSingleFirmwareFileTransfer ?? false)
                        {
                            // Do not show dialog when asked for Single file transfer.
                            acceptUpdate = DeviceUpdateAnswer.No;
                        }
                        else if (NeedsDeviceUpdateUserPassword(SelectedFirmwareVersion.FirmwareInfo.MainModuleVersion, SelectedFirmwareVersion.FirmwareInfo.IsDowngrade, out var dialogText, out var expectedPassword))
                        {
                            // The password dialog is shown through the view, and its PasswordValid
                            // result is read after ShowDeviceUpdatePasswordDialog returns.
                            DeviceUpdatePasswordDialogViewModel vm = new(dialogText, expectedPassword);
                            View.ShowDeviceUpdatePasswordDialog(vm);
                            acceptUpdate = vm.PasswordValid ? DeviceUpdateAnswer.Yes : DeviceUpdateAnswer.No;
                        }
                        else if (SelectedFirmwareVersion?.FirmwareInfo.IsSpecialVersion ?? false)
                        {
                            userDialogMessage = Properties.Resources.FirmwareToSpecialVersionWarningText;
                        }
                        else if (existingVersion != null && existingVersion.IsSpecialVersion)
                        {
                            userDialogMessage = Properties.Resources.FirmwareFromSpecialVersionWarningText;
                        }
                        else if (SelectedFirmwareVersion.FirmwareInfo.IsDowngrade)
                        {
                            userDialogMessage = Ixnemex.Best.Common.Properties.Resources.FirmwareDowngradeWarningText;
                        }
                        else
                        { 
                            userDialogMessage =  String.Format(Properties.Resources.TextLfcDeviceUpdateToFirmwareVersion,
                                    SelectedFirmwareVersion?.FirmwareInfo.MainModuleVersion ?? "?");
                        }
                        if (!string.IsNullOrWhiteSpace(userDialogMessage))
                        {
                            // The callback sets acceptUpdate and IsExecuting. As with the
                            // recommission question, it takes effect only if it runs before the
                            // check below.
                            ApplicationHelper.InvokeOnDispatcher(() => Messenger.Send<MessageDialogMessage, string>(
                                new(Properties.Resources.TextLfcDeviceUpdateTitle,
                                     userDialogMessage,
                                    MessageBoxButton.OKCancel,
                                    result => {
                                        if (result == MessageBoxResult.OK)
                                        {
                                            acceptUpdate = DeviceUpdateAnswer.Yes;
                                            IsExecuting = true;
                                        }
                                        else
                                        {
                                            acceptUpdate = DeviceUpdateAnswer.No;
                                            IsExecuting = false;
                                        }
                                    }),
                                NotificationMessageString));
                        }

                        // Any answer other than Yes, including one still Unanswered, leaves the
                        // result null.
                        if (acceptUpdate == DeviceUpdateAnswer.Yes)
                        {
                            newFirmwareVersion = SelectedFirmwareVersion?.FirmwareInfo;
                        }
                    }
                }
                else
                {
                    // User did not want to choose Firmware file (so not to proceed with device update)
                    SelectedFirmwareVersion = null;
                }
            }
            finally
            {
                // Runs even when an exception escapes, so the picker and notes never stay visible
                // after the question.
                ShowFirmwareReleaseNotes = false;
                ShowFirmwareVersionSelection = false;
                DeviceUpdateMessageboxNote = string.Empty;
            }

            return newFirmwareVersion;
        }

        /// <summary>
        /// Shows a message to the user.
        /// </summary>
        /// <param name="userMessage">Message shown to the user</param>
        public void ShowUserMessage(string userMessage)
        {
            // The dialog has only an OK button and no callback, so the result is ignored.
            ApplicationHelper.InvokeOnDispatcher(() => Messenger.Send<MessageDialogMessage, string>(
                new(Properties.Resources.TextLfcDeviceUpdateTitle,
                    userMessage,
                    MessageBoxButton.OK,
                    null),
                NotificationMessageString));
        }

        /// <summary>
        /// Show message to user and wait for Yes or No type of response.
        /// </summary>
        /// <param name="userMessage">Message shown to the user</param>
        /// <param name="possibleChoices">Possible choices, for example Yes and No and optionally Cancel.</param>
        /// <returns>Choice of the user.</returns>
        public Ixnemex.LFC.DeviceUpdate.DeviceUpdating.UserChoice GetUserChoice(string userMessage, Ixnemex.LFC.DeviceUpdate.DeviceUpdating.UserChoice possibleChoices)
        {
            // YesNo maps to OK/Cancel buttons, and any other choice gives an OK-only box. Only an
            // OK result maps to Yes, so a Cancel, or no result by the time Send returns, gives No.
            MessageBoxButton buttons = MessageBoxButton.OK;
            if (possibleChoices == Ixnemex.LFC.DeviceUpdate.DeviceUpdating.UserChoice.YesNo)
            {
                buttons = MessageBoxButton.OKCancel;
            }

            MessageBoxResult? result = null;
            ApplicationHelper.InvokeOnDispatcher(() => Messenger.Send<MessageDialogMessage, string>(
                    new(Properties.Resources.TextLfcDeviceUpdateTitle,
                            userMessage,
                            buttons,
                    r => result = r),
                NotificationMessageString));

            if (result.HasValue)
            {
                if (result.Value == MessageBoxResult.OK)
                {
                    return Ixnemex.LFC.DeviceUpdate.DeviceUpdating.UserChoice.Yes;
                }
            }

            return Ixnemex.LFC.DeviceUpdate.DeviceUpdating.UserChoice.No;
        }

        /// <summary>
        /// Default: no password is needed. Overrides return true with the dialog text and expected
        /// password, and the password dialog then decides acceptance.
        /// </summary>
        protected virtual bool NeedsDeviceUpdateUserPassword(string selectedFirmwareVersion, bool isDowngrade, out string? dialogText, out string? expectedPassword)
        {
            dialogText = null;
            expectedPassword = null;
            return false;
        }


        /// <summary>
        /// Update release notes when the selected firmware changes.
        /// </summary>
        private void UpdateSelectedVersionReleaseNotes()
        {
            // Several paths may be gathered, but only the first is loaded. With no selection or
            // the single-file choice, the list stays empty and ReleaseNotesRtf becomes null.
            List<string> releaseNotes = new();
            if (SelectedFirmwareVersion != null && !SelectedFirmwareVersion.IsSingleFirmwareFileTransfer)
            {
                if (SelectedFirmwareVersion.IsCurrentVersion)
                {
                    // For the current version its own notes path is used, even when null or empty.
                    releaseNotes.Add(SelectedFirmwareVersion.FirmwareInfo.ReleaseNotesRtfFilePath);
                }
                // Add release notes from current version if not older to release notes
                // from new version.
                else if (_currentFirmwareVersion != null && new FirmwareVersion(SelectedFirmwareVersion.FirmwareInfo.MainModuleVersion) > new FirmwareVersion(_currentFirmwareVersion?.MainModuleVersion ?? "1.0.1"))
                {
                    // For a selection newer than the device firmware, this walks from the selected
                    // choice up to, but not including, the current version's choice. For example,
                    // with choices [3.0, 2.5, 2.0] and 2.0 on the device, selecting 3.0 gathers
                    // the 3.0 and 2.5 paths, and the first non-empty one is loaded.
                    foreach (var lfcFirmwareVersionChoice in PossibleFirmwareVersions
                                 .Where(v => !v.IsSingleFirmwareFileTransfer)
                                 .SkipWhile(fi => fi.FirmwareInfo.MainModuleVersion != SelectedFirmwareVersion.FirmwareInfo.MainModuleVersion)
                                 .TakeWhile(vs => vs.FirmwareInfo.MainModuleVersion != _currentFirmwareVersion?.MainModuleVersion))
                    {
                        if (!string.IsNullOrEmpty(lfcFirmwareVersionChoice?.FirmwareInfo.ReleaseNotesRtfFilePath))
                        {
                            releaseNotes.Add(lfcFirmwareVersionChoice.FirmwareInfo.ReleaseNotesRtfFilePath!);
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(SelectedFirmwareVersion.FirmwareInfo?.ReleaseNotesRtfFilePath))
                {
                    // Older or equal selections that are not the current version use their own
                    // notes path when it is non-empty.
                    releaseNotes.Add(SelectedFirmwareVersion.FirmwareInfo.ReleaseNotesRtfFilePath);
                }
            }

            // A missing or unreadable file, or no path at all, sets ReleaseNotesRtf to null.
            ReleaseNotesRtf = GetReleaseNotes(releaseNotes.FirstOrDefault());
        }

        #endregion

    }
}
