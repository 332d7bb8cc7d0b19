/*
 * Main window view model that holds title, status-bar, progress and slider state, exposes the
 * window's commands, and connects service events to that state. The constructor rejects a null
 * view, update, export, extension-manager or project-context-provider service. It then subscribes
 * to project, cloud login, export, IQBUS and settings changes and creates the menu and toolbar
 * commands. It also registers messenger handlers that send notification text to message boxes or
 * to the project open and save handlers. Title and ConnectionSettings are recomputed on each read
 * from the current project and the connectionStatus and connectionMessage fields. Update
 * availability travels from the update service's event through the dispatcher into
 * IsBestUpdateAvailable.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reactive.Subjects;
using System.Threading;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Common.UI.Services;
using Ixnemex.Best.IQBUS;
using Ixnemex.Best.Properties;
using Ixnemex.Common.Logging;
using Ixnemex.Common.UpdateService;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device;
using Microsoft.Extensions.Logging;
using Timer = System.Timers.Timer;
using ConnectionStatus = Ixnemex.Best.Common.Device.ConnectionStatus;

namespace Ixnemex.Best.ViewModel
{
    public partial class MainViewViewModel : CommunicationViewModel, IProgress<int>
    {
        
        private bool bestUpdateAvailable;

        /// <summary>
        /// Raises PropertyChanged only when the value really changes, so repeated update checks
        /// with the same outcome do not refresh bindings.
        /// </summary>
        public bool IsBestUpdateAvailable
        {
            get => bestUpdateAvailable;
            set
            {
                if (value != bestUpdateAvailable)
                {
                    bestUpdateAvailable = value;
                    RaisePropertyChanged(nameof(IsBestUpdateAvailable));
                }
            }
        }

        private void OnUpdateAvailable(object sender, UpdateEventArgs updateEventArgs)
        {
            // The setter runs through the dispatcher, so the property change is raised on the UI
            // thread whatever thread fires the event; any result other than NewVersionAvailable
            // clears the flag.
            ApplicationHelper.BeginInvokeOnDispatcher(() => { IsBestUpdateAvailable = updateEventArgs.Result == UpdateEventArgs.UpdateResult.NewVersionAvailable; });
        }

        RelayCommand updateBestCommand;
        /// <summary>
        /// Created on first access and cached by ??=, so every binding gets the same instance;
        /// CanRequestBestUpdate decides whether it is enabled.
        /// </summary>
        public RelayCommand UpdateBestFromStatusBarCommand => updateBestCommand ??= new RelayCommand(RequestBestUpdate, CanRequestBestUpdate);

        #region Properties

        /// <summary>
        /// Null when either the project context or its current project is missing; Title and
        /// ConnectionSettings use this to choose their fallback text.
        /// </summary>
        private IProject CurrentProject => ProjectContext?.CurrentProject;

        public string Title
        {
            get
            {
                if (CurrentProject != null)
                {
                    var communicationString = GetIdentifier();

                    // GetFileName strips the directory, so a project saved as plant.bpj gives a
                    // title like "plant.bpj - <identifier> - <window title>".
                    var fileName = Path.GetFileName(ProjectContext.ProjectFileName);
                    return fileName + " - " + communicationString + " - " + Ixnemex.Best.Properties.Resources.TitleMainWindowString;
                }

                // Without a project only the window title resource is shown, or an empty string if
                // that resource is null.
                return Ixnemex.Best.Properties.Resources.TitleMainWindowString ?? string.Empty;
            }
        }

        /// <summary>
        /// Gets the connect button caption.
        /// </summary>
        /// <value>
        /// The connect button caption.
        /// </value>
        public string ConnectButtonCaption =>
            (ProjectContext != null) && ProjectContext.IsConnected
                ? Ixnemex.Best.Common.Properties.Resources.ButtonDisconnectString
                : Ixnemex.Best.Common.Properties.Resources.ButtonConnectString;

        /// <summary>
        /// Gets the export button caption.
        /// </summary>
        /// <value>
        /// The export button caption.
        /// </value>
        public string ExportButtonCaption => Ixnemex.Best.Properties.Resources.ButtonExportString;

        /// <summary>
        /// Gets the connection settings.
        /// </summary>
        /// <value>
        /// The connection settings.
        /// </value>
        public string ConnectionSettings
        {
            get
            {
                switch (connectionStatus)
                {
                    case ConnectionStatus.Connecting:
                        // Appends an ellipsis only when it is missing: "Connecting" becomes
                        // "Connecting...", while "Connecting..." is returned unchanged.
                        return connectionMessage.EndsWith("...") ? connectionMessage : connectionMessage + "...";

                    case ConnectionStatus.Connected:
                        // When the project has communication settings, their string form follows
                        // the connected text, as in "Connected: <settings>"; otherwise only the
                        // connected text is shown.
                        return CurrentProject?.CommunicationSettings is not null
                            ? $"{Ixnemex.Best.Properties.Resources.TextConnectedString}: {CurrentProject.CommunicationSettings}"
                            : Ixnemex.Best.Properties.Resources.TextConnectedString;

                    case ConnectionStatus.Disconnected:
                        return Ixnemex.Best.Properties.Resources.TextDisconnectedString;

                    default:
                        // Any status other than the three handled here throws, so a new
                        // ConnectionStatus member needs its own case before this property is read
                        // with it.
                        throw new ApplicationException("Unknown ConnectionStatus");
                }
            }
        }
        #endregion

        static readonly ILogger logger = ApplicationLogging.CreateLogger<MainViewViewModel>();
        static readonly string[] defaultDataLogIds = { "", "", "", "", "", "", "", "", "" };

        static int startupDelayMs;
        static int pollIntervalMs;
        static int maxRetryCount;
        static string titleSuffix;

        private string progressText;
        private int progressPercentage;
        private int grayOutCount;
        private bool progressVisible;
        private bool windowButtonsEnabled;
        private bool progressIndeterminate;
        private bool progressCancelRequested;
        private int selectedTabIndex;
        private ConnectionStatus connectionStatus;
        private string connectionMessage;

        readonly IViewService viewService;
        readonly IExtensionManager extensionManager;
        readonly ICloudService cloudService;
        readonly IExportService exportService;
        readonly IDevicePasswordChangeService passwordChangeService;
        readonly IProjectContextProvider projectContextProvider;

        /// <summary>
        /// Each handle ends its subscription when disposed.
        /// </summary>
        IDisposable windowTrackerSubscription;
        IDisposable cursorSubscription;
        IDisposable sourceTrackerSubscription;
        IDisposable incrementalUpdateSubscription;
        IDisposable firmwareUpdateGrayOutScope;
        IDisposable progressGrayOutScope;

        IViewPortService viewPortService;
        Action cancelAction;
        Timer elapsedTimer;
        string servicePackLabel;
        long progressNumeric;
        long progressNumericMax;
        ProgressIndication progressState;
        bool usingCustomLeLoc;
        double sliderValue;
        double sliderMinimum;
        double sliderMaximum;
        bool sliderEnabled;
        bool sliderFollow;
        /// <summary>
        /// Rx subject that both receives time markers and publishes them to its subscribers.
        /// </summary>
        Subject<ViewPortTimeMarker> timeMarkerSubject;
        private int selectedMonitoringTabIndex;
        private bool isIQBusViewVisible;
        private ObservableCollection<string> dataLogIds;
        private bool hasLiveLog;
        private string selectedDataLogId;
        private bool isSliderVisible;
        private bool testVersionValue;
        private bool forceNormalVersionValue;
        private bool developmentVersionValue;

        #region Commands

        private RelayCommand<RoutedPropertyChangedEventArgs<double>> sliderValueChangedCommand;
        private RelayCommand sliderNextCommand;
        private RelayCommand sliderPreviousCommand;
        private RelayCommand newProjectCommandField;
        private RelayCommand openProjectMenuCommandField;
        private RelayCommand openProjectCommandField;
        private RelayCommand openProjectFromCloudCommandField;
        private RelayCommand saveProjectMenuCommandField;
        private RelayCommand saveProjectCommandField;
        private RelayCommand saveProjectToCloudCommandField;
        private RelayCommand myTordalioCommandField;
        private RelayCommand connectDisconnectCommandField;
        private RelayCommand dataLogMenuCommandField;
        private RelayCommand<string> selectedItemCommand;
        private RelayCommand downloadDataLogCommandField;
        private RelayCommand manageDataLogsCommandField;
        private RelayCommand updateFirmwareCommandField;
        private RelayCommand settingsCommandField;
        private RelayCommand transferCommandField;
        private RelayCommand resetAlarmsCommandField;
        private RelayCommand selfTestCommandField;
        private RelayCommand deviceAccessCommand;
        private RelayCommand aboutCommand;
        private RelayCommand cloudProfileCommand;
        private RelayCommand cloudLogoutCommand;
        private RelayCommand loadedCommand;
        private RelayCommand closeCommand;
        private RelayCommand cancelCommand;
        private RelayCommand exportCommand;
        #endregion

        #region Constructor
        public MainViewViewModel(
            IDataService dataService,
            IViewService viewService,
            IUpdateService updateService,
            IExtensionManager extensionManager,
            ICloudService cloudService,
            IDevicePasswordChangeService passwordChangeService,
            IExportService exportService,
            IProjectContextProvider projectContextProvider,
            IIQBUSService iQBUSService)
            : base(dataService)
        {
            // With AutoReset false the timer fires once, 2000 ms after each start, and must be
            // started again for another tick; its Elapsed handler is attached further down.
            elapsedTimer = new Timer
            {
                AutoReset = false,
                Interval = 2000
            };
            // The slider starts out following the newest data and is hidden until shown.
            sliderFollow = true;
            timeMarkerSubject = new Subject<ViewPortTimeMarker>();
            isSliderVisible = false;
            // The null checks run before any event subscription, so a rejected argument leaves no
            // handler attached to the other services.
            if (viewService is null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            if (updateService is null)
            {
                throw new ArgumentNullException(nameof(updateService));
            }

            if (exportService is null)
            {
                throw new ArgumentNullException(nameof(exportService));
            }

            this.viewService = viewService;
            if (extensionManager is null)
            {
                throw new ArgumentNullException(nameof(extensionManager));
            }

            this.extensionManager = extensionManager;
            this.cloudService = cloudService;
            this.exportService = exportService;
            if (projectContextProvider is null)
            {
                throw new ArgumentNullException(nameof(projectContextProvider));
            }

            this.projectContextProvider = projectContextProvider;
            this.passwordChangeService = passwordChangeService;

            // Project status, cloud login state, export subscriptions and IQBUS properties all
            // feed this view model through these handlers.
            ProjectManager.ProjectStatusChanged += ProjectManager_ProjectStatusChanged;
            this.cloudService.LoggedInStateChanged += OnProjectStateChanged;
            exportService.SubscriptionsChanged += OnExportCanExecuteChanged;
            iQBUSService.PropertyChanged += OnIqBusPropertyChanged;

            // Assigned through the property rather than the field, so bindings receive a change
            // notification for the new collection.
            DataLogIds = new ObservableCollection<string>();
            progressVisible = false;
            windowButtonsEnabled = false;
            selectedTabIndex = 0;
            // Starting Disconnected with an empty message makes ConnectionSettings show the
            // disconnected text until the status changes.
            connectionStatus = ConnectionStatus.Disconnected;
            connectionMessage = string.Empty;

            // Elapsed handler for the one-shot timer configured above.
            elapsedTimer.Elapsed += OnReconnectTimerElapsed;

            #region Create commands

            // The Send... handlers ask the main window for the dialog or menu their token names.
            NewProjectCommand = new RelayCommand(SendNewProjectMessage);
            OpenProjectCommand = new RelayCommand(SendOpenProjectMessage);
            OpenProjectFromCloudCommand = new RelayCommand(EnsureCloudLoginAndOpen);
            SaveProjectMenuCommand = new RelayCommand(SendSaveProjectAsMessage);
            // Commands given a second delegate are enabled only while that predicate returns true;
            // the others are always enabled.
            SaveProjectCommand = new RelayCommand(SaveProject, CanSaveOrTransfer);
            SaveProjectToCloudCommand = new RelayCommand(SaveProjectToCloud, CanSaveProjectToCloud);
            MyTordalioCommand = new RelayCommand(ShowCloudFilesDialog);
            SettingsCommand = new RelayCommand(SendSettingsMessage);
            ConnectDisconnectCommand = new RelayCommand(ConnectOrChoosePort, CanConnectOrDisconnect);
            TransferCommand = new RelayCommand(SendTransferMessage, CanTransferValues);
            ResetAlarmsCommand = new RelayCommand(ResetAllAlarms, CanResetAlarms);
            SelfTestCommand = new RelayCommand(SendSelfTestMessage, CanRunSelfTest);
            DeviceAccessCommand = new RelayCommand(SendChangePasswordMessage, CanChangeDevicePassword);
            OpenProjectMenuCommand = new RelayCommand(SendProjectFileHistoryMessage);
            DataLogMenuCommand = new RelayCommand(RefreshDataLogIds);
            DownloadDataLogCommand = new RelayCommand(DownloadDatalog, CanDownloadDatalog);
            ManageDataLogsCommand = new RelayCommand(SendManageDataLogsMessage);
            UpdateFirmwareCommand = new RelayCommand(UpdateFirmware, CanUpdateFirmware);
            AboutCommand = new RelayCommand(SendAboutMessage);
            CloudProfileCommand = new RelayCommand(SendCloudOrLogin);
            // Reuses the instance exposed as LogoutCommand, so both bindings share one command and
            // its enabled state.
            CloudLogoutCommand = LogoutCommand;
            LoadedCommand = new RelayCommand(OnLoaded);
            CloseCommand = new RelayCommand(DisconnectProject);
            CancelCommand = new RelayCommand(CancelProgress, CanCancelProgress);
            ExportCommand = new RelayCommand(ExecuteExport, CanExportProject);

            // Each registration is keyed by a string token, and the static lambdas capture
            // nothing: the recipient arrives as ctx, so no closure holds this instance.
            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this,
                                           Data.Messages.ShowInformationMessage,
                                           static (ctx, message) => Messages.ShowInformation(message.Notification));

            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this,
                                        Data.Messages.ShowErrorMessage,
                                        static (ctx, message) => Messages.ShowError(message.Notification));

            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this,
                                        Data.Messages.ShowWarningMessage,
                                        static (ctx, message) => Messages.ShowWarning(message.Notification));

            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this,
                                        Data.Messages.ShowConfirmationMessage,
                                        static (ctx, message) => Messages.ShowConfirmation(message.Notification));

            // The file names the main window's open and save-as dialogs send back, and the project
            // file the cloud dialog downloaded (its "Close" notification only closes that dialog).
            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this, Constants.MessageTokens.OpenProjectFileName, static (ctx, message) => _ = ctx.HandleNotificationAsync(message));
            // Saving runs synchronously, while opening returns a task that is discarded, so the
            // open handlers return before the project has finished loading.
            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this, Constants.MessageTokens.SaveProjectAsFileName, static (ctx, message) => ctx.SaveProjectFromNotification(message));
            // The cloud dialog sends "Close" only to close itself; any other text is treated as a
            // downloaded project file to open.
            Messenger.Register<MainViewViewModel, NotificationMessage, string>(this, "ProjectBrowse", static (ctx, message) => { if (message.Notification != "Close") _ = ctx.HandleNotificationAsync(message); });


            progressIndeterminate = false;

            #endregion


            // Lets the view model react when application settings change.
            Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Default_PropertyChanged);

            // Data changes from the data service reach OnAlarmManagerChanged.
            dataService.DataChanged += new EventHandler<EventArgs>(OnAlarmManagerChanged);

            var servicePackVersion = dataService.GetServicePackNumber();
            // A service pack number of 3 gives "SP3"; zero or a negative number leaves the label
            // empty.
            this.ServicePackVersion = servicePackVersion > 0 ? $"SP{servicePackVersion}" : string.Empty;

            // hook update-events 
            updateService.UpdateAvailable += OnUpdateAvailable;
            // The handler above is attached before the check starts, so a result that arrives
            // quickly is not missed; with the setting off, no check is started here.
            if (Settings.Default.AutoLookForNewVersion is true)
            {
                // The token comes from a source that is never kept, so this check cannot be
                // cancelled; its outcome arrives only through UpdateAvailable.
                _ = updateService.CheckNowAsync(new CancellationTokenSource().Token); // fire & forget
            }
        }

        #endregion
    }
}
