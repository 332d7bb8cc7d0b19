/*
 * Keeps the project side of ProjectContext in step with the device and the loaded parameters.
 * BuildProjectFromProductConfig assembles a Project from the product configuration and hooks
 * PropertyChanged on the parameters and registers it reads; CloseProject unhooks them, stops the
 * timer and disconnects. Parameter change notifications and write-status events keep three
 * membership collections current (DifferingHiddenParameters, differingParameters,
 * hiddenParameters), and RebuildParameterLists recomputes them from scratch. Device manager events
 * are re-raised with this context as sender, and connection changes drive alarm refresh,
 * reconnects, the device clock check and post-connect work. One DispatcherTimer, shared by two
 * tick handlers, carries the date-time extension's periodic work.
 */
using CommunityToolkit.Mvvm.Messaging;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Device;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.UI.Messages;
using Ixnemex.Best.Shared.Resources.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog.Csv;
using Ixnemex.Device;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Mapping.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ConnectionStatus = Ixnemex.Best.Common.Device.ConnectionStatus;

namespace Ixnemex.Best.Managers
{
    public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, MappingHandler.IDeviceRegisterAccessQuery, LoggedDataCsvExport.IRegisterAccessInfoProvider
    {
        void OnDeviceConnectionStatusChanged(object sender, ConnectionStatusChangedEventArgs e)
        {
            // On a successful connection, the download capability is copied from the device
            // manager, with false when there is none, and the settings the device actually
            // connected with replace the project's communication settings.
            if (e.Status == ConnectionStatus.Connected)
            {
                this.CanDownloadDatalog = this.DeviceManager?.CanDownloadDatalog ?? false;
                if (e.CommInfo != null)
                {
                    this.project.CommunicationSettings = e.CommInfo;
                }
            }

            // connectionType caches the last seen value, so alarms are refreshed and the change
            // event fires once per real change of connection type rather than on every status
            // event.
            if (this.DeviceConnectionType != this.connectionType)
            {
                this.connectionType = this.DeviceConnectionType;

                this.AlarmManager?.UpdateAlarms();

                this.deviceConnectionTypeChangedHandler?.Invoke(this, EventArgs.Empty);
            }
        }

        private static string CreateTempDirectory()
        {
            string path;
            // Random names are drawn until one does not exist yet, so an existing temp folder is
            // never reused.
            do
            {
                path = Path.Combine(Path.GetTempPath(), "BEST-" + Path.GetRandomFileName());
            } while (Directory.Exists(path));

            System.IO.DirectoryInfo di = Directory.CreateDirectory(path);

            // The trailing separator lets callers append a file name directly to the returned
            // path.
            path = path + Path.DirectorySeparatorChar;
            return path;
        }

        /// <summary>
        /// Checked via CommissioningDataTransferHandler first. For OCO projects there is also a
        /// check here for Commissioning Parameter read/write.
        /// </summary>
        /// <returns>True if Pending Commissioning changes found, otherwise false</returns>
        public bool PendingCommisioninRegisterChanges()
        {
            // Any writable register whose user value differs from its actual value counts as a
            // pending commissioning change; an empty register list gives false.
            var hasPendingRegisters = CurrentProject.WritableRegisters.Any(it => it.IsUserValueNotActual);
            if (hasPendingRegisters)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines the pending setup variant change of the current project
        /// </summary>
        /// <returns>PendingSetupVariantChange</returns>
        PendingSetupVariantChange ResolvePendingSetupVariantChange()
        {
            // Sets the calling thread's cultures before any extension code runs.
            this.languageService.UpdateCurrentThreadCultures();
            // invoke transfer extension first
            var transferExtensionPoints = this.extensionManager.GetTransferExtensionPoint(ExtensionGuid);
            var transferExtensionPoint = transferExtensionPoints?.CommissioningDataTransferHandler;

            // The extension's handler decides first; when there is no extension, no handler, or it
            // returns null, the decision falls back to SetupVariantManager.
            PendingSetupVariantChange setupVariant = transferExtensionPoint?.GetPendingSetupVariantChange(this) ??
                SetupVariantManager.PendingSetupVariantChanges();

            // Refer WORP-1596 for two following checks
            if (setupVariant != PendingSetupVariantChange.PendingCommissionChange)
            {
                if (PendingCommisioninRegisterChanges())
                {
                    setupVariant = PendingSetupVariantChange.PendingCommissionChange;
                }
            }

            return setupVariant;
        }


        public void RebuildParameterLists()
        {
            // All three collections are emptied first and then refilled per parameter, so the
            // result matches the current parameter state regardless of earlier incremental
            // updates.
            DifferingHiddenParameters.Clear();
            this.differingParameters.Clear();
            this.hiddenParameters.Clear();

            foreach (var parameter in CurrentProject.Parameters)
            {
                // Update hidden status
                UpdateHiddenParameterDiff(parameter);

                // Track parameters with user value
                UpdateUserValueSet(parameter);

                // Track parameters with error user value
                UpdateUserValueErrorSet(parameter);
            }
        }

        private void StartDateTimeSync()
        {
            // The timer is created even without a date-time extension, but it is only started, and
            // OnDateTimeTimerTick only attached, when an extension exists;
            // HandleDeviceConnectionStatus later attaches OnDateTimeSyncTick to this same timer.
            this.refreshTimer = new DispatcherTimer
            {
                Interval = new TimeSpan(0, 0, 1),
            };
            if (this.extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this) != null)
            {
                this.refreshTimer.Tick += this.OnDateTimeTimerTick;
                this.refreshTimer.Start();
            }
        }

        private void OnDateTimeTimerTick(object sender, EventArgs e)
        {
            // The extension is looked up again on each tick and the tick does nothing if it is no
            // longer available.
            var handling = this.extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this);
            if (handling == null)
            {
                return;
            }

            handling.UpdateDefaultDateTime(this.CurrentProject.Registers, this.IsConnected);
        }

        private Project BuildProjectFromProductConfig(
            Guid guid,
            int projectRef,
            string projectName,
            string communicationSettings)
        {
            IDictionary<int, SetupVariant> setupvariants = ProductConfig.GetSetupVariants();
            // Parameters and views are produced together through out arguments and passed
            // unchanged into the new Project.
            ProductConfig.GetParametersAndViews(out Parameter[] parameters, out View[] views);

            CommunicationInfo[] comInfos = this.extensionManager.GetCommunicationInfos(ExtensionGuid);
            // actualValuesFlag is reset for every newly built project.
            this.actualValuesFlag = false;

            // Subscribing to parameter changes for each parameter
            foreach (Parameter param in parameters)
            {
                // These subscriptions drive the incremental list updates in
                // OnParameterPropertyChanged; CloseProject removes them for the parameters and
                // registers of the current project.
                param.PropertyChanged += this.OnParameterPropertyChanged;
            }

            // Subscribing to parameter changes for each register
            foreach (Register register in ProductConfig.GetRegisters())
            {
                register.PropertyChanged += this.OnProjectPropertyChanged;
            }

            var overview = ProductConfig.OverviewConfiguration;
            // Create new project
            return new Project(guid,
                projectRef,
                projectName,
                ProductConfig.GetRegisters(),
                setupvariants,
                parameters,
                views,
                comInfos,
                communicationSettings,
                this.ContextRegistry,
                overview);
        }

        /// <summary>
        /// Closes current project.
        /// </summary>
        public void CloseProject(Exception e, IEnumerable<ProjectWarning> warnings)
        {
            // The timer is stopped and released before anything else, so no tick runs against a
            // project that is being torn down.
            this.refreshTimer?.Stop();
            this.refreshTimer = null;

            SetupVariantManager.SetupVariantChanged -= this.OnSetupVariantChanged;

            // Handlers are removed while CurrentProject is still set, because it is cleared only
            // at the end of this method.
            if (this.project != null)
            {
                foreach (Parameter param in this.CurrentProject.Parameters)
                {
                    param.PropertyChanged -= this.OnParameterPropertyChanged;
                }

                foreach (Register register in this.CurrentProject.Registers)
                {
                    register.PropertyChanged -= this.OnProjectPropertyChanged;
                }
            }

            ProjectFileName = string.Empty;

            // The disconnect task is not awaited, so the manager and project are cleared while
            // disconnecting may still be in progress.
            _ = this.DisconnectAsync();
            this.ParameterManager = null;
            this.CurrentProject = null;
        }

        /// <summary>
        /// Finds Parameter with specified Id and returns it as a ParameterNumeric if it exist,
        /// otherwise returns null.
        /// </summary>
        private ParameterNumeric FindNumericParameter(string parameterId)
        {
            ParameterNumeric parameter = null;

            if (this.project != null)
            {
                // The loop does not stop at the first match: with duplicate ids the last one wins,
                // and a match that is not a ParameterNumeric yields null through the as cast.
                foreach (var item in this.project.Parameters)
                {
                    if (item.Id == parameterId)
                    {
                        parameter = item as ParameterNumeric;
                    }
                }
            }

            return parameter;
        }

        /// <summary>
        /// adds or removes a parameter to DifferingHiddenParameters list depends on paramters properties
        /// </summary>
        /// <param name="parameter">it can be null</param>
        private void UpdateHiddenParameterDiff(Parameter parameter)
        {
            if (parameter == null)
            {
                return;
            }

            // Only parameters hidden at the current user level are considered; for a visible
            // parameter the list is left as it is.
            if (parameter.IsParameterHidden(Parameter.UserLevel))
            {
                // A hidden parameter is listed when it is editable, does not ignore diffs, and
                // either its default differs from the actual value or its user value differs from
                // actual or default, in each case only if no visible configuration parameter
                // already maps that value.
                if ((parameter.IsDefaultValueNotActual && !parameter.IgnorePropertyDiffs && !parameter.ReadOnly && !this.ParameterManager.IsParameterDefaultValueMappedInVisibleConfigParameter(parameter)) ||
                    ((parameter.IsUserValueNotActual || parameter.IsUserValueNotDefault) && !parameter.IgnorePropertyDiffs && !parameter.ReadOnly && !this.ParameterManager.IsParameterUserValueMappedInVisibleConfigParameter(parameter)))
                {
                    if (!parameter.IgnorePropertyDiffs && !parameter.ReadOnly)
                    {
                        // Contains before Add keeps each parameter in the list at most once.
                        if (!this.DifferingHiddenParameters.Contains(parameter))
                        {
                            this.DifferingHiddenParameters.Add(parameter);
                        }
                    }

                    return;
                }

                // Reached only for hidden parameters that no longer meet the conditions above.
                _ = this.DifferingHiddenParameters.Remove(parameter);
            }
        }

        private void UpdateUserValueSet(Parameter parameter)
        {
            if (parameter == null || this.differingParameters == null)
            {
                return;
            }

            // differingParameters holds exactly the parameters that currently have a user value;
            // the Contains check prevents duplicates.
            if (parameter.HasUserValue)
            {
                if (!this.differingParameters.Contains(parameter))
                {
                    this.differingParameters.Add(parameter);
                }
            }
            else
            {
                _ = this.differingParameters.Remove(parameter);
            }
        }

        private void UpdateUserValueErrorSet(Parameter parameter)
        {
            if (parameter == null || this.hiddenParameters == null)
            {
                return;
            }
            // hiddenParameters holds the parameters whose user value error is anything other than
            // Ok.
            if (parameter.UserValueError != Parameter.ValueError.Ok)
            {
                if (!this.hiddenParameters.Contains(parameter))
                {
                    this.hiddenParameters.Add(parameter);
                }
            }
            else
            {
                _ = this.hiddenParameters.Remove(parameter);
            }
        }

        private void OnDateTimeSyncTick(object sender, EventArgs e)
        {
            var handling = this.extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this);
            DateTime? currentDeviceDateTime;
            if (handling != null)
            {
                // The device time is read only through the date-time extension; without it the
                // check is skipped for this tick.
                currentDeviceDateTime = handling.GetDeviceDateTime(this.project.Registers, this.IsConnected);
            }
            else
            {
                currentDeviceDateTime = null;
            }

            if (currentDeviceDateTime != null)
            {
                // The handler detaches itself once a device time is obtained, so the clock
                // comparison runs once per connection rather than every second.
                this.refreshTimer.Tick -= this.OnDateTimeSyncTick;

                // Show dialog if difference between PC time > 2h
                var oldTime = new TimeSpan(Math.Abs(currentDeviceDateTime.Value.Ticks - DateTime.Now.Ticks));

                if (oldTime >= TimeSpan.FromHours(2))
                {
                    var message = Core.Properties.Resources.RtcUnsyncText1 + Environment.NewLine + Core.Properties.Resources.RtcUnsyncText2;

                    // The dialog is sent through the weak reference messenger, and a Yes/No answer
                    // is passed to HandleDeviceTimeUpdateAsync.
                    _ = WeakReferenceMessenger.Default.Send(new MessageDialogMessage(
                        Core.Properties.Resources.RtcUnsyncCaption, message, MessageBoxButton.YesNo, this.HandleDeviceTimeUpdateAsync));
                }
            }
        }

        private void HandleDeviceConnectionStatus(object sender, ConnectionStatusChangedEventArgs e)
        {

            // The status is cast between the two ConnectionStatus enums by underlying value, so
            // both must keep the same numbering.
            this.deviceHandling?.ConnectionStatusChanged((Ixnemex.Device.ConnectionStatus)e.Status);

            if (e.Status == ConnectionStatus.Disconnected)
            {
                // Connection loss is handled before a possible reconnect attempt, which is started
                // without awaiting.
                this.HandleConnectionLost();

                if (this.WillReconnectOnDisconnect)
                {
                    _ = this.ConnectAsync(false, null);
                }
            }
            else if (e.Status == ConnectionStatus.Connected)
            {
                this.HandleDeviceConnectSuccess();

                // The clock check is attached only when the timer exists and the date-time
                // extension is present; the timer must also be running for it to fire.
                if (this.extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this) != null && this.refreshTimer != null)
                {
                    this.refreshTimer.Tick += this.OnDateTimeSyncTick;
                }

                // A missing firmware extension or empty version string leaves fwVersion null for
                // the post-connect work.
                string devFwVersion = this.extensionManager.GetFirmwareInfoExtensionPoint(this.ExtensionGuid)?.CurrentFirmwareVersion ?? string.Empty;
                Version fwVersion = null;
                if (!string.IsNullOrEmpty(devFwVersion))
                {
                    fwVersion = new Version(devFwVersion);
                }

                // Posted asynchronously so the post-connect work runs after this status handler,
                // and the ConnectionStatusChanged dispatch below, have finished.
                ApplicationHelper.BeginInvokeOnDispatcher(() => this.HandlePostEventsOnDeviceConnect(fwVersion));
            }

            // The transport configuration follows the latest status event, and becomes null when
            // the event carries no communication info.
            if (this.deviceRegisterAccessExtension != null)
            {
                this.deviceRegisterAccessExtension.TransportConfig = e?.CommInfo?.TransportConfig;
            }

            // Bindings on Context are refreshed for every status, not only on connect or
            // disconnect.
            this.RaisePropertyChanged("Context");
            // Invoke on GUI-thread to allow actions to modify GUI components.
            ApplicationHelper.InvokeOnDispatcher(() => this.ConnectionStatusChanged?.Invoke(this, e));
        }

        private void ForwardProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This and the following handlers re-raise device manager events with ProjectContext
            // as the sender.
            this.ConnectionProgressChanged?.Invoke(this, e);
        }

        private void ForwardSaveDataLog(object sender, SaveDataLogEventArgs e)
        {
            this.SaveDataLogStateChanged?.Invoke(this, e);
        }

        private void ForwardFirmwareProgress(object sender, ProgressChangedEventArgs e)
        {
            this.SaveDataLogProgressChanged?.Invoke(this, e);
        }

        private void ForwardFirmwareUpdate(object sender, UpdateFirmwareEventArgs e)
        {
            this.updateFirmwareEventHandlers?.Invoke(this, e);

            // After a firmware update that completed, with or without a result, Thread.Sleep
            // blocks the raising thread for four seconds before a reconnect is started without
            // awaiting.
            if (e.SubState == UpdateFirmwareState.UpdateFirmwareCompletedOk || e.SubState == UpdateFirmwareState.UpdateFirmwareDoneNoResult)
            {
                Thread.Sleep(4000);
                _ = this.Reconnect(null);
            }
        }

        private void ForwardReadProgress(object sender, ProgressChangedEventArgs e)
        {
            this.firmwareUpdateProgressHandlers?.Invoke(this, e);
        }

        private void ForwardWritingValues(object sender, WritingValuesEventArgs e)
        {
            this.WriteStatusChanged?.Invoke(this, e);

            // Every write state except the start rebuilds the parameter lists, so values written,
            // failed or cancelled are reflected in the collections.
            if (e.SubState != WritingState.WritingValuesStarted)
            {
                this.RebuildParameterLists();
            }
        }

        private void ForwardDeviceManagerBusyChanged(object sender, DeviceManagerBusyChangedEventArgs e)
        {
            this.deviceManagerBusyChangedHandler?.Invoke(this, e);
        }

        private void ForwardGenericNotification(object sender, EventArgs e)
        {
            this.deviceManagerCanCancelAsyncChangedHandler?.Invoke(this, e);
        }

        private void ForwardResetAllAlarms(object sender, ResetAllAlarmsEventArgs e)
        {
            this.ResetAllAlarmsStatusChanged?.Invoke(this, e);
        }

        private void OnParameterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // when any of these changes, differing hidden parameter list must be updated
            if (e.PropertyName == "WriteOnlyKvMask"
                || e.PropertyName == "DefaultValue_DEVICE"
                || e.PropertyName == "ActualValue_DEVICE"
                || e.PropertyName == "UserValue")
            {
                UpdateHiddenParameterDiff(sender as Parameter);
            }

            if (e.PropertyName == "UserValue")
            {
                UpdateUserValueSet(sender as Parameter);
            }

            if (e.PropertyName == "UserValueError")
            {
                UpdateUserValueErrorSet(sender as Parameter);
            }

            if (e.PropertyName == "ActualValue" || e.PropertyName == "DefaultValue")
            {
                var parameter = sender as Parameter;
                // The lookup is keyed by parameter id, so each parameter has a single entry that
                // is overwritten on every ActualValue or DefaultValue change.
                if (parameter != null)
                {
                    // A parameter counts only while it has an actual value and is not read-only.
                    // Its entry is kept even when false, and HasActualValues is true only while
                    // at least one entry is true.
                    this.actualValueLookup[parameter.Id] = parameter.HasActualValue && !parameter.ReadOnly;
                    this.HasActualValues = this.actualValueLookup.Any();
                }
            }
        }
    }
}
