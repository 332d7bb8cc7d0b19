/*
 * Builds and hands out the application's view models and registers the services behind them in a
 * Microsoft.Extensions.DependencyInjection container reached through Locator.Current.
 * RegisterServices fills the service collection: in design mode it picks stub data, update and
 * logged-alarm services, otherwise the real ones, and in both cases it marks the long-lived view
 * models as singletons. Once the provider behind Locator.Current can resolve services, PostSetup
 * hooks the resource managers into the string resolver. After that, each locator property either
 * returns a registered singleton or builds a new instance on the spot. Every property catches
 * resolution failures, reports them through IError outside design mode and returns null.
 */
using System;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;

using Ixnemex.Device;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using System.Collections.Immutable;
using Ixnemex.Mapping;
using Ixnemex.DataFoundation;
using Ixnemex.Alarms;
using Ixnemex.Core.Mapping;
using Ixnemex.Datalog;
using System.Runtime.CompilerServices;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI;
using Ixnemex.Best.Common.UI.Services;
using System.Globalization;
using System.Windows;

[assembly: InternalsVisibleTo("BestWpfTest")]

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// Holds no state of its own, and every property reads Locator.Current at call time, so a
    /// locator instance always works against whatever provider is current when a property is read.
    /// Properties backed by GetService return the one shared instance registered in
    /// RegisterServices. Properties backed by ActivatorUtilities.CreateInstance produce a new view
    /// model on every read, with constructor arguments taken from the provider.
    /// </summary>
    public class ViewModelLocator
    {

        /// <summary>
        /// Initializes a new instance of the ViewModelLocator class.
        /// </summary>
        public ViewModelLocator()
        {
        }

        /// <summary>
        /// Gets the MainWindow property.
        /// </summary>
        public MainViewViewModel MainWindow
        {
            // Reading this property twice yields the same object, because MainViewViewModel is
            // registered as a singleton in RegisterServices.
            get
            {
                try
                {
                    // GetService returns null instead of throwing when a type has no registration,
                    // so a missing registration reaches the caller as null without passing through
                    // the catch block. Exceptions caught here come from constructing the view
                    // model or its dependencies.
                    return ServiceProviderServiceExtensions.GetService<MainViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    // In design mode the error service is never resolved, so a failure silently
                    // becomes a null view model. At run time the exception is reported with
                    // Development importance before the same null is returned.
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    // Callers must therefore cope with a null view model whenever construction
                    // fails.
                    return default(MainViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the OverviewView property.
        /// </summary>
        public OverviewViewViewModel OverviewView
        {
            get
            {
                try
                {
                    // Follows the singleton rule: the first read constructs OverviewViewViewModel
                    // and every later read returns that same object.
                    return ServiceProviderServiceExtensions.GetService<OverviewViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(OverviewViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the MonitoringView property.
        /// </summary>
        public MonitoringViewViewModel MonitoringView
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<MonitoringViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(MonitoringViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ConfigurationView property.
        /// </summary>
        public ConfigurationViewViewModel ConfigurationView
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<ConfigurationViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(ConfigurationViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the AlarmsView property.
        /// </summary>
        public AlarmsViewViewModel AlarmsView
        {
            get
            {
                try
                {
                    // AlarmsViewViewModel is a shared registered instance, so a change made
                    // through one reference is visible through every other reference obtained from
                    // this property.
                    return ServiceProviderServiceExtensions.GetService<AlarmsViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(AlarmsViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the LoggedAlarmsView property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.LoggedAlarmsViewViewModel LoggedAlarmsView
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.LoggedAlarmsViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.LoggedAlarmsViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the AlarmTypesView property.
        /// </summary>
        public AlarmTypesViewViewModel AlarmTypesView
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<AlarmTypesViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(AlarmTypesViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the DiagnosticsView property.
        /// </summary>
        public DiagnosticsViewViewModel DiagnosticsView
        {
            get
            {
                try
                {
                    // DiagnosticsViewViewModel is not registered, so GetService could not supply
                    // it. CreateInstance calls its constructor directly and fills each parameter
                    // from the provider, giving a fresh instance on each read, and nothing held by
                    // an earlier instance carries over.
                    return ActivatorUtilities.CreateInstance<DiagnosticsViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(DiagnosticsViewViewModel);
                }
            }
        }

        /// <summary>
        /// Exposes a new IQBusViewViewModel on every read, built the same way as DiagnosticsView,
        /// from constructor parameters resolved out of Locator.Current.
        /// </summary>
        public IQBusViewViewModel IQBusView
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<IQBusViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    // The target-typed default literal is null for this reference type, the same
                    // result the other getters return on failure.
                    return default;
                }
            }
        }

        /// <summary>
        /// Gets the ProjectPropertiesViewModel property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.ProjectPropertiesViewModel ProjectPropertiesViewModel
        {
            get
            {
                try
                {
                    // ProjectPropertiesViewModel is registered under the Views namespace, so this
                    // fully qualified lookup finds the singleton added in RegisterServices.
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.ProjectPropertiesViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.ProjectPropertiesViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ModbusDocViewViewModel property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.ModbusDocViewViewModel ModbusDocViewViewModel
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.ModbusDocViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.ModbusDocViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ReleaseNoteDocViewViewModel property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.ReleaseNoteDocViewViewModel ReleaseNoteDocViewViewModel
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.ReleaseNoteDocViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.ReleaseNoteDocViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the GeneralDocViewViewModel property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.GeneralDocViewViewModel GeneralDocViewViewModel
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.GeneralDocViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.GeneralDocViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the MaintenanceDocViewViewModel property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Views.MaintenanceDocViewViewModel MaintenanceDocViewViewModel
        {
            get
            {
                try
                {
                    return ServiceProviderServiceExtensions.GetService<Ixnemex.Best.ViewModel.Views.MaintenanceDocViewViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Views.MaintenanceDocViewViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the NewProjectDialog property.
        /// </summary>
        public NewProjectDialogViewModel NewProjectDialog
        {
            get
            {
                try
                {
                    // A new dialog view model on each read means every opened dialog starts from
                    // its constructor state, not from the values left by the previous dialog.
                    return ActivatorUtilities.CreateInstance<NewProjectDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(NewProjectDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the SettingsDialog property.
        /// </summary>
        public SettingsDialogViewModel SettingsDialog
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<SettingsDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(SettingsDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the HelpDialog property.
        /// </summary>
        public HelpDialogViewModel HelpDialog
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<HelpDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(HelpDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the AboutDialog property.
        /// </summary>
        public AboutDialogViewModel AboutDialog
        {
            get
            {
                try
                {
                    // AboutDialogViewModel is registered as a singleton, but this getter does not
                    // use that registration. CreateInstance always constructs a new object, so
                    // this property and GetService<AboutDialogViewModel> give different instances.
                    return ActivatorUtilities.CreateInstance<AboutDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(AboutDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the CustomerProductsUnlockDialog property.
        /// </summary>
        public CustomerProductsUnlockDialogViewModel CustomerProductsUnlockDialog
        {
            get
            {
                try
                {
                    // Unlike the other dialogs, this one goes through Resolve and so returns the
                    // singleton registered in RegisterServices, keeping its state between reads.
                    return Resolve<CustomerProductsUnlockDialogViewModel>();
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(CustomerProductsUnlockDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ConnectPasswordDialog property.
        /// </summary>
        public ConnectPasswordDialogViewModel ConnectPasswordDialog
        {
            get
            {
                try
                {
                    // ConnectPasswordDialogViewModel has no registration here, so each read
                    // creates an independent instance from its constructor.
                    return ActivatorUtilities.CreateInstance<ConnectPasswordDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(ConnectPasswordDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ConnectDialog property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Dialogs.ConnectDialogViewModel ConnectDialog
        {
            get
            {
                try
                {
                    // Resolved by its fully qualified Dialogs type. It is built fresh on every
                    // read, and its dependencies come from the provider.
                    return ActivatorUtilities.CreateInstance<Ixnemex.Best.ViewModel.Dialogs.ConnectDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Dialogs.ConnectDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the BluetoothDiscoverDialog property.
        /// </summary>
        public BluetoothDiscoverDialogViewModel BluetoothDiscoverDialog
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<BluetoothDiscoverDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(BluetoothDiscoverDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the ManageDataLogsDialog property.
        /// </summary>
        public ManageDataLogsDialogViewModel ManageDataLogsDialog
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<ManageDataLogsDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(ManageDataLogsDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the UpdateBestDialog property.
        /// </summary>
        public Ixnemex.Best.ViewModel.Dialogs.UpdateBestDialogViewModel UpdateBestDialog
        {
            get
            {
                try
                {
                    return ActivatorUtilities.CreateInstance<Ixnemex.Best.ViewModel.Dialogs.UpdateBestDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(Ixnemex.Best.ViewModel.Dialogs.UpdateBestDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Gets the RenameDataLogDialog property.
        /// </summary>
        public RenameDataLogDialogViewModel RenameDataLogDialog
        {
            get
            {
                try
                {
                    // As with AboutDialog, the singleton registration of
                    // RenameDataLogDialogViewModel is not used here, and each read constructs a
                    // new one.
                    return ActivatorUtilities.CreateInstance<RenameDataLogDialogViewModel>(Locator.Current);
                }
                catch (System.Exception ex)
                {
                    if (!ViewModelBase.IsInDesignModeStatic) Resolve<IError>().Report(ex, ErrorImportance.Development);
                    return default(RenameDataLogDialogViewModel);
                }
            }
        }

        /// <summary>
        /// Register the main application instances of the different view models.
        /// </summary>
        /// <param name="sc">The currently built Service Collection.</param>
        public static void RegisterServices(IServiceCollection sc)
        {
            // Enforces call order: Locator.Current must already exist when services are
            // registered, as the exception message states.
            if (Locator.Current == null)
            {
                throw new InvalidOperationException("Locator.Current == null. Create an instance of the Locator before creating the Service Collection.");
            }

            // Design mode swaps in design-time data and stubbed update and logged-alarm services,
            // so view models built in design mode receive these stub implementations.
            if (ViewModelBase.IsInDesignModeStatic)
            {
                sc.AddSingleton<IDataService, Services.DesignDataService>();
                sc.AddSingleton<Ixnemex.Common.UpdateService.IUpdateService, global::App.Bindings.UpdateServiceStub>();
                sc.AddSingleton<Services.ILoggedAlarmsDataService, global::App.Bindings.LoggedAlarmsStub>();
            }
            else
            {
                // Registered by type, so the container constructs DataService with its own
                // dependencies the first time IDataService is resolved.
                sc.AddSingleton<IDataService, Services.DataService>();

                // The factory runs only the first time IUpdateService is resolved, and its result
                // is kept as the singleton. The data service is therefore asked for the service
                // pack number once per provider.
                sc.AddSingleton<Ixnemex.Common.UpdateService.IUpdateService>(sp =>
                {
                    // sp is the provider doing the resolving, so the factory receives the same
                    // IDataService singleton as every other consumer.
                    var dataService = sp.GetService<IDataService>();
                    // The ProjectVersion lambda captures this number, so later changes to the data
                    // service's value are not seen by the update service.
                    var servicePackNumber = dataService.GetServicePackNumber();

                    return new Tordalio.UpdateService.TordalioUpdateService
                    {
                        UpdateSource = Ixnemex.Best.Properties.Resources.UpdateServiceBaseUrl,
                        UnitSystem = () => RegionInfo.CurrentRegion.IsMetric ? "Metric" : "Imperial",
                        CountryCode = () => RegionInfo.CurrentRegion.TwoLetterISORegionName,
                        Language = () => ServiceProviderServiceExtensions.GetService<ILanguageService>(sp).UiCulture.TwoLetterISOLanguageName,
                        UserKey = () => FingerPrint.Value(),
                        ProjectVersion = () => new Version(App.ApplicationVersion)
                            .Apply(d => servicePackNumber == 0 ? d.ToString() : string.Format("{0}.{1}.{2}.{3}", d.Major, d.Minor, d.Build, servicePackNumber))
                    };
                });

                // Together with the stub in the design-mode branch, this means the method
                // registers ILoggedAlarmsDataService whichever branch runs.
                sc.AddSingleton<Services.ILoggedAlarmsDataService, Services.LoggedAlarmsDataService>();
            }

            // These registrations follow the branch, so they apply in design mode and at run time
            // alike. Each listed view model is created once on first resolution and then shared by
            // every consumer.
            sc.AddSingleton<MainViewViewModel>();
            sc.AddSingleton<OverviewViewViewModel>();
            sc.AddSingleton<ConfigurationViewViewModel>();
            sc.AddSingleton<AlarmsViewViewModel>();
            sc.AddSingleton<Views.LoggedAlarmsViewViewModel>();
            sc.AddSingleton<AlarmTypesViewViewModel>();
            sc.AddSingleton<MonitoringViewViewModel>();
            sc.AddSingleton<Views.ProjectPropertiesViewModel>();
            sc.AddSingleton<Views.ModbusDocViewViewModel>();
            sc.AddSingleton<Views.GeneralDocViewViewModel>();
            sc.AddSingleton<Views.ReleaseNoteDocViewViewModel>();
            sc.AddSingleton<Views.MaintenanceDocViewViewModel>();
            // Of the dialog view models, only these three are registered. The remaining dialogs
            // and the diagnostics and IQBus views are built by ActivatorUtilities in their
            // getters.
            sc.AddSingleton<CustomerProductsUnlockDialogViewModel>();
            sc.AddSingleton<AboutDialogViewModel>();
            sc.AddSingleton<RenameDataLogDialogViewModel>();
        }

        /// <summary>
        /// Post setup steps for the view model level.
        /// </summary>
        public static void PostSetup()
        {
            // Needs a provider that can resolve IStringConstantResolver, so this must run after
            // RegisterServices and after the provider behind Locator.Current is available.
            var converter = ServiceProviderServiceExtensions.GetService<IStringConstantResolver>(Locator.Current);

            // The application's resources and then the core library's resources are registered, in
            // that order, with the same resolver instance.
            converter.RegisterResourceManager(Ixnemex.Best.Properties.Resources.ResourceManager);
            converter.RegisterResourceManager(Ixnemex.Core.Properties.Resources.ResourceManager);
        }

        private T Resolve<T>()
        {
            // Instance helper used by every getter for error reporting and by
            // CustomerProductsUnlockDialog. Like the direct GetService calls, it returns null for
            // an unregistered type.
            return ServiceProviderServiceExtensions.GetService<T>(Locator.Current);
        }

        /// <summary>
        /// Cleans up all the resources.
        /// </summary>
        public static void Cleanup()
        {
        }
    }
}
