/*
 * Exposes the project context's events and properties. Custom event accessors keep their handlers
 * in private delegate fields and update them with a lock-free compare-and-swap loop. Most
 * properties are thin reads over private fields or over the device manager, reconnect handler and
 * device handling objects. Setting CurrentProject hooks each register's property changes and the
 * device register access extension point, and setting DeviceManager routes its events to
 * forwarding handlers. The transfer flags combine connection state, the live-log cursor position,
 * the user level and device-handling permission checks.
 */
using BEST.Shared.Resources;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Ixnemex.Alarms.Core;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Best.Common.Services;
using Ixnemex.Best.Core.Managers.Project;
using Ixnemex.Common;
using Ixnemex.Communication;
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using Ixnemex.Datalog.Csv;
using Ixnemex.Datalog.DataSource;
using Ixnemex.Device.DeviceHandling;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using static Ixnemex.Mapping.Mapping.MappingHandler;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows.Controls;
using System.Xml.XPath;
using Localizer = Ixnemex.Common.Localizer;
using Ixnemex.Best.UI;

namespace Ixnemex.Best.Managers
{
    /// <summary>
    /// Handles all contextual info regarding the current project and
    /// session.
    /// </summary>
    public sealed partial class ProjectContext : IProjectContext,
        INotifyPropertyChanged,
        IDisposable,
        IParameterMappingHintProvider,
        IDeviceRegisterAccessQuery,
        LoggedDataCsvExport.IRegisterAccessInfoProvider
    {
        public event EventHandler<UpdateFirmwareEventArgs> UpdateFirmwareStateChanged
        {
            // Subscription goes through AddHandler and RemoveHandler, so concurrent add and remove
            // calls on the shared handler field do not overwrite each other.
            add => AddHandler(ref updateFirmwareEventHandlers, value);
            remove => RemoveHandler(ref updateFirmwareEventHandlers, value);
        }

        public event EventHandler<ProgressChangedEventArgs> UpdateFirmwareProgressChanged
        {
            add => AddHandler(ref firmwareUpdateProgressHandlers, value);
            remove => RemoveHandler(ref firmwareUpdateProgressHandlers, value);
        }

        public event EventHandler<DeviceManagerBusyChangedEventArgs> DeviceManagerBusyChanged
        {
            add => AddHandler(ref deviceManagerBusyChangedHandler, value);
            remove => RemoveHandler(ref deviceManagerBusyChangedHandler, value);
        }

        public event EventHandler<EventArgs> DeviceManagerCanCancelAsyncChanged
        {
            add => AddHandler(ref deviceManagerCanCancelAsyncChangedHandler, value);
            remove => RemoveHandler(ref deviceManagerCanCancelAsyncChangedHandler, value);
        }

        public event EventHandler<EventArgs> DeviceConnectionTypeChanged
        {
            add => AddHandler(ref deviceConnectionTypeChangedHandler, value);
            remove => RemoveHandler(ref deviceConnectionTypeChangedHandler, value);
        }

        public event Action<object, ParameterMappingHintTextIdUpdateEventArgs> ParameterMappingHintTextIdsUpdated
        {
            add => AddHandler(ref parameterMappingHintTextIdUpdateHandler, value);
            remove => RemoveHandler(ref parameterMappingHintTextIdUpdateHandler, value);
        }

        /// <summary>
        /// Adds value to the chain in handlers. It reads the chain, builds a combined delegate and
        /// publishes it with CompareExchange only if the field still holds the chain it read. If
        /// another thread changed the field in between, the loop retries with the newer chain.
        /// Delegate.Combine with a null side returns the other side, so the first subscriber
        /// becomes the whole chain.
        /// </summary>
        private static void AddHandler<T>(ref T handlers, T value) where T : class
        {
            T current = handlers;
            T previous;
            do
            {
                previous = current;
                T combined = Delegate.Combine(previous as Delegate, value as Delegate) as T;
                // CompareExchange returns the value that was in the field before the call. It
                // equals previous only when the swap took effect.
                current = Interlocked.CompareExchange(ref handlers, combined, previous);
            }
            while (!ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Uses the same retry loop as AddHandler, but with Delegate.Remove. If the chain becomes
        /// empty, the field is set to null. If the handler is not in the chain, the chain comes
        /// back unchanged and the swap still succeeds at once.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlers, T value) where T : class
        {
            T current = handlers;
            T previous;
            do
            {
                previous = current;
                T remaining = Delegate.Remove(previous as Delegate, value as Delegate) as T;
                current = Interlocked.CompareExchange(ref handlers, remaining, previous);
            }
            while (!ReferenceEquals(current, previous));
        }

        public IEnumerable<Choice<SetupItemDescription, Guid>> ChoiceChain
        {
            get => choiceChain;
            private set => choiceChain = value;
        }

        public ObservableCollection<Parameter> DifferingHiddenParameters
        {
            get => differingHiddenParameters;
            private set => differingHiddenParameters = value;
        }

        public bool IsConnected => DeviceManager.IsConnected;

        public bool IsReconnecting => reconnectHandler.IsReconnecting;

        public bool WillReconnectOnDisconnect => reconnectHandler.WillReconnectNowOnDisconnect;

        public TimeSpan ReconnectTimeLeft => reconnectHandler.ReconnectTimeLeft;

        public bool IsRunning => deviceHandling.IsDeviceRunning();

        /// <summary>
        /// Falls back to an empty string when deviceHandling is not set or yields no text.
        /// </summary>
        public string IsDeviceRunningText => deviceHandling?.IsDeviceRunningText ?? string.Empty;

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the name is the same.
        /// </summary>
        public string ProjectFileName
        {
            get => activeProjectName;
            set
            {
                activeProjectName = value;
                RaisePropertyChanged(nameof(ProjectFileName));
            }
        }

        public IProject CurrentProject
        {
            get => project;
            private set
            {
                // The identity check skips the work when the same project is assigned again.
                // Without it, each register would get OnProjectRegisterPropertyChanged attached a
                // second time and would forward every update twice.
                if (project == value)
                {
                    return;
                }

                project = value;

                // Open extension point if needed
                if (project != null)
                {
                    // Subscribe to device register access updates
                    deviceRegisterAccessExtension = extensionManager.GetDeviceRegisterAccessExtensionPoint(ExtensionGuid);
                    if (deviceRegisterAccessExtension != null)
                    {
                        // Clearing comes before subscribing, so only OnDeviceRegisterAccessChanged
                        // is attached after this call.
                        deviceRegisterAccessExtension.ClearDeviceRegisterAccessChangedSubscriptions();
                        deviceRegisterAccessExtension.DeviceRegisterAccessChanged += OnDeviceRegisterAccessChanged;
                    }

                    // Subscribe to register actual value updates
                    foreach (Register register in project.Registers)
                    {
                        // Each register feeds OnProjectRegisterPropertyChanged, which passes
                        // actual-value changes on to the extension point.
                        register.PropertyChanged += OnProjectRegisterPropertyChanged;
                    }
                }

                RaisePropertyChanged(nameof(CurrentProject));
            }
        }

        private void OnProjectRegisterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ActualValue changes are forwarded; notifications for other property names are
            // ignored. The sender is cast to Register, so only registers may raise this handler.
            // With no extension point, nothing is forwarded.
            if (e.PropertyName == nameof(RegisterNumeric.ActualValue))
            {
                deviceRegisterAccessExtension?.NotifyRegisterActualValueUpdated((Register)sender);
            }
        }

        public IAlarmManager AlarmManager
        {
            get => alarmManager;
            private set => alarmManager = value;
        }

        public IParameterManager ParameterManager
        {
            get => parameterManager;
            private set => parameterManager = value;
        }

        public IProductConfig ProductConfig
        {
            get => productConfig;
            private set => productConfig = value;
        }

        public Localizer Localizer
        {
            get => localizer;
            private set => localizer = value;
        }

        public string TempProjectDir => tempProjectDirPath;
        public string TempDatalogDir => tempDatalogDirPath;
        /// <summary>
        /// Computed on each read by joining the temporary project directory with the refrigerants
        /// subfolder name.
        /// </summary>
        public string TempRefrigerantDir => System.IO.Path.Combine(tempProjectDirPath, RefrigerantsDirectoryName);

        public IDeviceManager DeviceManager
        {
            get => deviceManager;
            private set
            {
                if (deviceManager == value)
                {
                    return;
                }

                deviceManager = value;

                // Handlers are attached only to a non-null manager. Assigning null just clears the
                // reference.
                if (deviceManager != null)
                {
                    deviceManager.ConnectionStatusChanged += HandleDeviceConnectionStatus;
                    deviceManager.ConnectProgressChanged += ForwardProgressChanged;
                    deviceManager.WriteStatusChanged += ForwardWritingValues;
                    deviceManager.ResetAllAlarmsStateChanged += ForwardResetAllAlarms;
                    deviceManager.SaveDataLogStateChanged += ForwardSaveDataLog;
                    deviceManager.SaveDataLogProgressChanged += ForwardFirmwareProgress;
                    deviceManager.UpdateFirmwareStateChanged += ForwardFirmwareUpdate;
                    deviceManager.UpdateFirmwareProgressChanged += ForwardReadProgress;
                    deviceManager.BusyStateChanged += ForwardDeviceManagerBusyChanged;
                    deviceManager.CanCancelAsyncChanged += ForwardGenericNotification;
                }
            }
        }

        private void OnDeviceRegisterAccessChanged(object sender, EventArgs e)
        {
            // Runs when the extension point reports an access change. The parameter manager
            // refreshes its register access, and nothing happens if no parameter manager is set.
            ParameterManager?.UpdateDeviceRegisterAccess();
        }

        public IDataLogManager DatalogManager => dataLogManager;

        public ISetupVariantManager SetupVariantManager
        {
            get => setupVariantManager;
            private set { setupVariantManager = value; }
        }

        public ITimeZoneManager TimeZoneManager
        {
            get => timeZoneManager;
            private set { timeZoneManager = value; }
        }

        public IApplicationService ApplicationService => applicationHost;

        /// <summary>
        /// Needs a connection plus the device-handling check. That check receives whether the
        /// current user level is at least Commissioning.
        /// </summary>
        public bool CanTransferDefaultValuesToDevice => IsConnected && deviceHandling.IsDeviceRegisterDefaultValueTransferAllowed(Parameter.UserLevel >= UserLevel.Commissioning);

        /// <summary>
        /// All five conditions must hold: a connection, a view port whose cursor is at the latest
        /// time, at least one differing parameter, either Commissioning level or no hidden
        /// parameters, and the device-handling permission. For example, a user below Commissioning
        /// with 3 differing and 1 hidden parameter gets false. With the same counts and 0 hidden
        /// parameters, the result depends on the remaining checks.
        /// </summary>
        public bool CanTransferUserValuesToDevice =>
            IsConnected &&
            viewPortService != null && viewPortService.Cursor.State == ViewPortTimeMarkerState.LatestTime &&
            differingParameters.Count > 0 &&
            (Parameter.UserLevel >= UserLevel.Commissioning || hiddenParameters.Count == 0) &&
            deviceHandling.IsDeviceRegisterUserValueTransferAllowed(Parameter.UserLevel >= UserLevel.Commissioning);

        public bool CanTransferActualValuesToUser => HasActualValues;

        public ISourceSelector SourceSelector => sourceSelector;
        public IViewPortService LivelogView => viewPortService;
        public ILivelog Livelog => CurrentProject?.LiveLog;
        /// <summary>
        /// True only when the selected source is the current project's live log and the view port
        /// cursor is at the latest time. A missing view port or a cursor in any other state gives
        /// false.
        /// </summary>
        public bool IsLiveLogging => SourceSelector.CurrentSource == Livelog && viewPortService != null && viewPortService.Cursor.State == ViewPortTimeMarkerState.LatestTime;

        public IEnumerable<CustomRefrigerant> CustomRefrigerants
        {
            get => customRefrigerants;
            set => customRefrigerants = value;
        }

        private bool HasActualValues
        {
            get => actualValuesFlag;
            set
            {
                // PropertyChanged is raised only when the value actually changes. Repeated
                // assignments of the same value stay silent.
                if (actualValuesFlag == value)
                {
                    return;
                }

                actualValuesFlag = value;
                RaisePropertyChanged(nameof(HasActualValues));
            }
        }

        /// <summary>
        /// Gives the two-letter ISO code of the UI culture, such as "en". Returns null when either
        /// the language service or its culture is missing.
        /// </summary>
        public string CurrentLanguageId => languageService?.UiCulture?.TwoLetterISOLanguageName;

        /// <summary>
        /// Returns null when there is no project or it has no communication settings.
        /// </summary>
        public ITransportConfig TransportConfig => project?.CommunicationSettings?.TransportConfig;

        public IProjectPropertyRegistry Properties => projectPropertyRegistry;

        public bool CanDownloadDatalog
        {
            get => canDownloadDatalog;
            private set => canDownloadDatalog = value;
        }

        public string ExtensionGuid
        {
            // Backs the extension point lookup in the CurrentProject setter. The private setter
            // means only this class assigns it.
            get => extensionGuid;
            private set => extensionGuid = value;
        }

        public IContextRegistry ContextRegistry => contextRegistry;
    }
}
