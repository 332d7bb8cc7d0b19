/*
 * Backs the configuration view. It mirrors the configuration parameters the data service supplies,
 * filtered by user level, and decides whether a warning bar about differing hidden parameters is
 * shown. When the project context changes, it moves its event handlers and subscriptions from the
 * old context to the new one. Each source update from the new context's source tracker then
 * replaces the view-port cursor subscription. The device-busy, pending setup-variant and
 * differing-parameter flags each raise a change of IsWarningVisible when they flip, and the
 * details command opens either an extension's dialog or the view service's default one.
 */
namespace Ixnemex.Best.ViewModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Input;

    using CommunityToolkit.Mvvm.Input;
    using CommunityToolkit.Mvvm.Messaging;

    using Ixnemex.Best.Common;
    using Ixnemex.Best.Common.Device;
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Best.Common.UI.Services;
    using Ixnemex.Best.Common.UI.ViewModels.Models;
    using Ixnemex.Common.Observe;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.SetupVariants;
    using Ixnemex.Datalog.DataSource;

    using PropertyChangedMessage = CommunityToolkit.Mvvm.Messaging.Messages.PropertyChangedMessage<System.Collections.ObjectModel.ObservableCollection<Ixnemex.Best.Common.Models.ViewModelBase>>;

    /// <summary>
    /// Defines the ViewModel for the ConfigurationView.
    /// </summary>
    public partial class ConfigurationViewViewModel : CommunicationViewModel
    {
        /// <summary>
        /// Used only by ShowDetails, as the provider of the fallback details dialog.
        /// </summary>
        private readonly IViewService viewService;
        private static string name;

        /// <summary>
        /// Holds the subscription to the current context's source tracker; it is disposed and
        /// replaced on every project context change.
        /// </summary>
        private IDisposable differingParametersSubscription;
        /// <summary>
        /// Holds the cursor-tracker subscription of the latest source's view port; it is replaced
        /// on every source update and cleared on context change.
        /// </summary>
        private IDisposable viewPortCursorSubscription;

        private ObservableCollection<ParameterViewModel> parameters;

        /// <summary>
        /// These are the inputs to IsWarningVisible, which reads as (differing and (busy or pending
        /// or the AlwaysShowWarningBar setting)) or forced, because &amp;&amp; binds tighter than
        /// ||. For example, differing parameters with an idle device, no pending change and the
        /// setting off hide the bar, while the forced flag shows it regardless.
        /// </summary>
        private bool isDeviceBusy;
        private bool isPendingSetupVariantChange;
        private bool anyDifferingParameters;
        private bool forceShowWarnings;

        private RelayCommand detailsCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationViewViewModel"/> class.
        /// </summary>
        /// <param name="dataService">
        /// The data service to communicate with the configuration manager.
        /// </param>
        /// <param name="viewService">
        /// The view service to communicate with the main view.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="dataService" /> is <see langword="null" /> or <paramref name="viewService" /> is <see langword="null" />.
        /// </exception>
        public ConfigurationViewViewModel(IDataService dataService, IViewService viewService)
            : base(dataService)
        {
            // The base constructor has already received dataService by the time these checks run.
            if (dataService == null)
            {
                throw new ArgumentNullException(nameof(dataService));
            }

            if (viewService == null)
            {
                throw new ArgumentNullException(nameof(viewService));
            }

            this.viewService = viewService;

            Parameters = new ObservableCollection<ParameterViewModel>();

            // Each data change rebuilds Parameters from the data service's configuration view
            // model.
            dataService.DataChanged += this.HandleDataChanged;

            DetailsCommand = new RelayCommand(this.ShowDetails);
            WarningText = string.Empty;

            // Each message sent under the main-view token re-evaluates the localized texts;
            // Cleanup removes this registration.
            Messenger.Register<ConfigurationViewViewModel, MessageBase, string>(this, global::App.Bindings.ViewService.ShowMainViewMessageToken, (d, e) => d.OnNextView(e));
        }

        /// <summary>
        /// Gets the collection of parameters connected to this view.
        /// </summary>
        public ObservableCollection<ParameterViewModel> Parameters
        {
            get
            {
                return this.parameters;
            }

            set
            {
                this.parameters = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the warning should be displayed.
        /// </summary>
        public bool IsWarningVisible =>
            this.AnyDifferingParameters && (this.IsDeviceBusy || this.IsPendingSetupVariantChange || Properties.Settings.Default.AlwaysShowWarningBar) || this.ForceShowWarnings;

        private bool IsDeviceBusy
        {
            get
            {
                return this.isDeviceBusy;
            }

            set
            {
                // Notifying only on an actual change keeps repeated identical busy events from
                // re-raising IsWarningVisible.
                if (this.isDeviceBusy != value)
                {
                    this.isDeviceBusy = value;
                    this.RaisePropertyChanged(nameof(this.IsWarningVisible));
                }
            }
        }

        private bool IsPendingSetupVariantChange
        {
            get
            {
                return this.isPendingSetupVariantChange;
            }

            set
            {
                if (this.isPendingSetupVariantChange != value)
                {
                    this.isPendingSetupVariantChange = value;
                    this.RaisePropertyChanged(nameof(this.IsWarningVisible));
                }
            }
        }

        private bool AnyDifferingParameters
        {
            get
            {
                return this.anyDifferingParameters;
            }

            set
            {
                if (this.anyDifferingParameters != value)
                {
                    this.anyDifferingParameters = value;
                    this.RaisePropertyChanged(nameof(this.IsWarningVisible));
                }
            }
        }

        private bool ForceShowWarnings
        {
            get
            {
                return this.forceShowWarnings;
            }

            set
            {
                if (this.forceShowWarnings != value)
                {
                    this.forceShowWarnings = value;
                    this.RaisePropertyChanged(nameof(this.IsWarningVisible));
                }
            }
        }

        /// <summary>
        /// Gets the hidden parameter differences details command.
        /// </summary>
        public RelayCommand DetailsCommand
        {
            get
            {
                return this.detailsCommand;
            }

            private set
            {
                this.detailsCommand = value;
            }
        }

        private string warningText = string.Empty;

        public string WarningText
        {
            get { return warningText; }
            set { warningText = value; 
                // The localized text is derived from WarningText and has no setter of its own, so
                // it must be announced here too.
                RaisePropertyChanged(nameof(WarningText));
                RaisePropertyChanged(nameof(LocalizedWarningText));
            } 
        }

        /// <summary>
        /// Treats WarningText as a resource key; when no resource of that name exists, GetString
        /// returns null and the raw text is shown, so a key 'X' with no resource displays 'X'.
        /// </summary>
        public string LocalizedWarningText => Properties.Resources.ResourceManager.GetString(WarningText) ?? WarningText;




        private bool userValueColumnEnabled;

        public bool UserValueColumnEnabled
        {
            get {
                return userValueColumnEnabled;
            }
            set
            {
                if (userValueColumnEnabled != value)
                {
                    userValueColumnEnabled = value;
                    RaisePropertyChanged(nameof(UserValueColumnEnabled));
                }
            } 
        }

        #region Overrides

        /// <summary>
        /// Cleans up resources and event handlers.
        /// </summary>
        public override void Cleanup()
        {
            // Drops the messenger registration made in the constructor before the base cleanup
            // runs.
            this.Messenger.UnregisterAll(this);
            base.Cleanup();
        }

        /// <summary>
        /// Runs on each main-view message: it re-raises LocalizedWarningText so the resource lookup
        /// runs again, and refreshes error and read-only hint texts only on parameters that
        /// currently carry them.
        /// </summary>
        private void OnNextView(MessageBase d)
        {
            RaisePropertyChanged(nameof(LocalizedWarningText));

            foreach (var p in Parameters)
            {
                if (p.HasErrorHint)
                {
                    p.UpdateErrorText();
                }

                if (p.HasReadOnlyHint)
                {
                    p.UpdateReadOnlyHint();
                }
            }
        }

        /// <summary>
        /// Handles the ProjectContextChanged event.
        /// </summary>
        /// <param name="newProjectContext">
        /// The new project context.
        /// </param>
        /// <param name="oldProjectContext">
        /// The old project context.
        /// </param>
        /// <param name="e">
        /// The event arguments.
        /// </param>
        protected override void ProjectContextChanged(IProjectContext newProjectContext, IProjectContext oldProjectContext, EventArgs e)
        {
            // Subscriptions tied to the previous context are disposed and cleared first; the
            // null-conditional covers a first call where nothing is subscribed yet.
            this.viewPortCursorSubscription?.Dispose();
            this.viewPortCursorSubscription = null;

            this.differingParametersSubscription?.Dispose();
            this.differingParametersSubscription = null;

            // Unhooking the old context's events stops its busy, collection and setup-variant
            // events from reaching this instance after the switch.
            if (oldProjectContext != null)
            {
                oldProjectContext.DeviceManagerBusyChanged -= this.HandleDeviceManagerBusyChanged;
                oldProjectContext.DifferingHiddenParameters.CollectionChanged -= this.OnDifferingParametersChanged;
                oldProjectContext.SetupVariantManager.SetupVariantChanged -= this.HandleSetupVariantChanged;
            }

            if (newProjectContext != null)
            {
                newProjectContext.SetupVariantManager.SetupVariantChanged += this.HandleSetupVariantChanged;
                newProjectContext.DifferingHiddenParameters.CollectionChanged += this.OnDifferingParametersChanged;
                newProjectContext.DeviceManagerBusyChanged += this.HandleDeviceManagerBusyChanged;
                // Routes every source update to OnNextSource, which manages the cursor
                // subscription.
                this.differingParametersSubscription = newProjectContext.SourceSelector.SourceTracker.Subscribe(Observer.Create<SourceUpdate>(this.OnNextSource));
            }

            base.ProjectContextChanged(newProjectContext, oldProjectContext, e);

            // Calls the collection-changed handler once by hand, passing the new collection (or
            // null when there is no context) and null event args. This computes state derived from
            // the differing hidden parameters for the new context without waiting for a change
            // event.
            this.OnDifferingParametersChanged(newProjectContext?.DifferingHiddenParameters, null);

            // Re-read on every context change from the assembly customization setting.
            this.UserValueColumnEnabled = BestAssemblyCustomization.ConfigurationView__EnableUserValueColumnEnabled;
        }

        private void HandleSetupVariantChanged(object sender, SetupVariantEventArgs e)
        {
            // A variant change not made by the user clears the pending flag, so the warning then
            // depends only on the busy state, the setting or forcing.
            this.IsPendingSetupVariantChange = e.IsUserSetupVariantChange;
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Handles messages from the source tracker.
        /// </summary>
        /// <param name="update">The source tracker update.</param>
        public void OnNextSource(SourceUpdate update)
        {
            // Each update replaces the previous cursor subscription; an update without a view-port
            // service leaves none.
            this.viewPortCursorSubscription?.Dispose();
            this.viewPortCursorSubscription = null;

            if (update.ViewPortService != null)
            {
                this.viewPortCursorSubscription = update.ViewPortService.CursorTracker.Subscribe(Observer.Create<ViewPortCursorMessage>(this.OnCursorMessage));
            }
        }

        private void HandleDataChanged(object sender, EventArgs e)
        {
            // When this returns null, Parameters is left empty after the clear.
            var configurationViewModel = this.DataService.GetViewViewModel(ViewId.Configuration);

            this.Parameters.Clear();

            if (configurationViewModel != null)
            {
                foreach (var parameter in configurationViewModel.Parameters)
                {
                    // Only parameters whose UserLevel is at or below the application's current
                    // user level are shown; for example, with App.UserLevel 2, a level-3 parameter
                    // is skipped.
                    if (parameter.UserLevel <= App.UserLevel)
                    {
                        this.Parameters.Add(parameter);
                    }
                }
            }

        }

        private void HandleDeviceManagerBusyChanged(object sender, DeviceManagerBusyChangedEventArgs e)
        {
            // Any busy state other than Busy counts as not busy.
            this.IsDeviceBusy = e.BusyState == DeviceManagerBusyState.Busy;
        }

        private void ShowDetails()
        {
            // The differences mode is set before a dialog is chosen, so it is in place on both
            // paths.
            this.DataService.DifferencesDetailsMode = DifferenceMode.DefaultActalHidden;

            // An extension point registered for the project's extension GUID takes over only if it
            // reports a dialog for the current differing hidden parameters; the default dialog is
            // then skipped.
            var extensionPoint = this.ProjectManager.ExtensionManager.GetHiddenParameterDifferencesExtensionPoint(this.ProjectContext.ExtensionGuid);
            if (extensionPoint != null)
            {
                if (extensionPoint.HasDetailsDialog(this.ProjectContext.DifferingHiddenParameters))
                {
                    extensionPoint.ExecuteDetailsDialog();
                    return;
                }
            }

            // Fallback when there is no extension point, or it has no dialog for these parameters.
            this.viewService.ShowDetailsDialog(null);
        }

        #endregion

        #region Commands

        public ICommand ShowId
        {
            get
            {
                // A new command object is built on each get; it shows a confirmation box and, when
                // left Ctrl is held, a second box with the passed ID.
                return new RelayCommand<string>(
                s =>
                {
                    var result = MessageBox.Show("Copy to clipboard?");
                    if (Keyboard.IsKeyDown(Key.LeftCtrl))
                    {
                        var result2 = MessageBox.Show("ID: " + s + ".");
                    }
                });
            }
        }

        #endregion Commands
    }
}
