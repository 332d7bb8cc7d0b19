namespace Ixnemex.Best.Managers
{
    using Ixnemex.Best.Common.Extension;
    using Ixnemex.Best.Common.Models;
    using Ixnemex.Common;
    using Ixnemex.Common.Collections;
    using Ixnemex.Common.Extensions;
    using Ixnemex.Communication;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Core.Models;
    using Ixnemex.Datalog;
    using Ixnemex.Datalog.Csv;
    using Ixnemex.Datalog.DataSource;
    using Ixnemex.Device.DateTime;
    using Ixnemex.Mapping.Mapping;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;

    /// <summary>
    /// Central object handling the state of a connection.
    /// </summary>
    public sealed partial class ProjectContext : IProjectContext, INotifyPropertyChanged, IDisposable, IParameterMappingHintProvider, MappingHandler.IDeviceRegisterAccessQuery, LoggedDataCsvExport.IRegisterAccessInfoProvider
    {
        /// <summary>
        /// Handles the project property changed event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">The event arguments containing state details.</param>
        void OnProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Handles the registers collection changed event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">The event arguments containing collection change details.</param>
        void OnRegistersChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged("PasswordProtected");
        }

        /// <summary>
        /// Handles the parameters collection changed event.
        /// </summary>
        /// <param name="sender">The object that sent the event.</param>
        /// <param name="e">The event arguments containing collection change details.</param>
        void OnParametersChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged("PasswordProtected");
        }

        void OnSetupVariantChanged(object sender, Ixnemex.Core.SetupVariants.SetupVariantEventArgs e)
        {
            // Ensure that configuration profile is in sync with selected setup variant
            ProductConfig.SelectSetupVariant(e.SetupVariantIds);
        }

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged.Raise(this, propertyName);
        }

        public void Dispose()
        {
            (ParameterManager as IDisposable)?.Dispose();
            ParameterManager = null;

            // Stop the date and time timer if running
            if (refreshTimer?.IsEnabled == true)
            {
                refreshTimer.Stop();
                refreshTimer.Tick -= OnDateTimeTimerTick;
                refreshTimer = null;
            }

            registerProvider?.Dispose();
            registerProvider = null;

            viewPortService?.Dispose();

            if (sourceSelector.CurrentSource is IDisposable)
                ((IDisposable)sourceSelector.CurrentSource)?.Dispose();
            Livelog.Dispose();
        }

        #region IDeviceRegisterAccessQuery

        /// <summary>
        /// Returns whether the current user level is sufficient to read the specified device register.
        /// </summary>
        public bool HasDeviceRegisterReadAccess(string registerId)
        {
            var accessExtensionPoint = extensionManager.GetDeviceRegisterAccessExtensionPoint(ExtensionGuid);
            if (accessExtensionPoint == null)
                return true;

            var register = project.GetRegister<Register>(registerId);
            if (register != null)
                return accessExtensionPoint.HasDeviceRegisterReadAccess(register);

            return false;
        }

        /// <summary>
        /// Returns whether the current user level is sufficient to write the specified device register.
        /// </summary>
        public bool HasDeviceRegisterWriteAccess(string registerId)
        {
            var accessExtensionPoint = extensionManager.GetDeviceRegisterAccessExtensionPoint(ExtensionGuid);
            if (accessExtensionPoint == null)
                return true;

            var register = project.GetRegister<Register>(registerId);
            if (register != null)
                return accessExtensionPoint.HasDeviceRegisterWriteAccess(register);

            return false;
        }


        #endregion

        #region IParameterMappingHintProvider

        public DeviceConnectionType DeviceConnectionType
        {
            get
            {
                if (IsConnected == false)
                    return DeviceConnectionType.Unknown;

                string transportConfigType = TransportConfig.GetType().Name;
                if (string.Equals(transportConfigType, nameof(TransportConfigCom)) || string.Equals(transportConfigType, nameof(TransportConfigStub)))
                    return DeviceConnectionType.CableDirect;

                if (string.Equals(transportConfigType, nameof(TransportConfigTcp)))
                    return DeviceConnectionType.Network;

                if (string.Equals(transportConfigType, "TransportConfigBt"))
                    return DeviceConnectionType.WirelessDirect;

                return DeviceConnectionType.Network;
            }
        }

        /// <summary>
        /// Returns whether there is a connect password set.
        /// If <c>true</c>, the user must enter the connect password again when connecting.
        /// This indicator doesn't tell us whether the connect password has been entered successfully yet or not.
        /// </summary>
        public bool IsConnectPasswordRequired
        {
            get
            {
                var transportConfigType = TransportConfig?.GetType().Name;
                if (string.Equals(transportConfigType, "TransportConfigBt") ||
                    string.Equals(transportConfigType, nameof(TransportConfigTcp)))
                {
                    return true;
                }

                return false;
            }
        }

        #endregion

        #region LoggedDataCsvExport.IRegisterAccessInfoProvider

        public LoggedDataCsvExport.IRegisterAccessInfoProvider CsvExportRegisterAccessInfoProvider
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Get information on whether a device register associated with a given parameter should be accessible for the current user.
        /// </summary>
        public IEnumerable<Register> GetRegistersWithActualValueMappingToParameter(Parameter parameter)
        {
            return ParameterManager.GetRegistersWithActualValueMappingToParameter(parameter);
        }

        /// <summary>
        /// Get information on whether a device register should be accessible for the current user by whether the register has a mapping to a parameter that is visible to the current user.
        /// </summary>
        public bool IsRegisterUserReadAccessible(string registerId)
        {
            // current project
            var p = CurrentProject;
            var register = p?.SafeGetRegister<Register>(registerId);
            if (register == null)
                return false;

            return ParameterManager.IsRegisterActualValueMappingToVisibleParameters(register, true);
        }

        #endregion

        public IEnumerable<Parameter> GetParametersDependingOnEitherRegister(ItemProperty targetProperty, (string registerId, ItemProperty registerProperty)[] sourceRegisterProperties)
        {
            var p = ParameterManager;
            if (p == null)
                return null;

            return p.GetParametersDependingOnEitherRegister(targetProperty, sourceRegisterProperties);
        }

        public IEnumerable<(Parameter.ParameterReadOnlyReason reason, ModelId modelId)> GetSuggestedParameterReadOnlyReasons(Parameter parameter)
        {
            var p = ParameterManager;
            return p?.GetSuggestedParameterReadOnlyReasons(parameter) ?? Enumerable.Empty<(Parameter.ParameterReadOnlyReason parameterReadOnlyReason, ModelId modelId)>();
        }

        /// <summary>
        /// Returns a list of hint text ids for a specified property of an existing Parameter
        /// </summary>
        /// <remarks>The Parameter needs to already exist in the current project (as we need a Parameter)</remarks>
        /// <param name="parameterId">The id of a parameter</param>
        /// <param name="property">The property for which to return hint texts</param>
        /// <returns>List of hint text ids that relate to the specified Parameter property</returns>
        public IEnumerable<string> GetCurrentParameterHintTextIds(string parameterId, ItemProperty property)
        {
            return ParameterManager.GetCurrentParameterHintTextIds(parameterId, property) ?? Enumerable.Empty<string>();
        }

        public IEnumerable<string> GetCurrentParameterHintTexts(string parameterId, ItemProperty property)
        {
            if (ParameterManager == null || extensionManager == null)
                return Enumerable.Empty<string>();

            var hintTexts = ParameterManager.GetCurrentParameterHintTextIds(parameterId, property);

            var hints = hintTexts?.Select(ResolveResourceString);
            return hints ?? Enumerable.Empty<string>();

            /// <summary>
            /// Retrieves the string representation of a resource.
            /// </summary>
            /// <param name="s">The identifier of the resource.</param>
            /// <returns>The string representation of the resource.</returns>
            string ResolveResourceString(string s)
            {
                return extensionManager.GetResourceString(s, this);
            }
        }

        public bool ValidateUserValues(out IEnumerable<string> problems)
        {
            problems = null;
            // Now allow for an extension to do some additional validation.
            var transfer = extensionManager.GetTransferExtensionPoint(ExtensionGuid);
            if (transfer == null)
                return true;

            return transfer.ValidateUserValues(CurrentProject.Parameters, out problems);
        }

        /// <summary>
        /// Sets the actual value of the register identified by the given key.
        /// </summary>
        void SetRegisterActualValue(KeyValuePair<string, object> eventArgsUserValue)
        {
            Ixnemex.Core.Models.RegisterExtension.SetActualValue(CurrentProject.Registers.First(x => x.Id == eventArgsUserValue.Key), eventArgsUserValue.Value);
        }

        void SetParameterActualValue(KeyValuePair<string, object> eventArgsUserValue)
        {
            Ixnemex.Core.Models.ParameterExtensions.SetActualValue(CurrentProject.Parameters.First(x => x.Id == eventArgsUserValue.Key), eventArgsUserValue.Value);
        }


        /// <summary>
        /// Writes the current time to the device clock when the user confirmed the update.
        /// </summary>
        /// <param name="result">The result of the confirmation message box.</param>
        async void HandleDeviceTimeUpdateAsync(MessageBoxResult result)
        {
            if (result != MessageBoxResult.Yes)
                return;


            // Set the device clock to the current time
            var handler = extensionManager.GetDateTimeHandlingExtensionPoint(ExtensionGuid, this);
            var updatedRegisters = handler?.UpdateDeviceTime(CurrentProject.Registers, DateTime.Now);

            if (updatedRegisters == null)
                return;

            await WriteSetPartsAsync(new List<List<(Register, object, bool)>>()
            {
                updatedRegisters.Select(d => (d.Item1, d.Item2, false)).ToList()
            });
        }

        public class HasActualValueLookup
        {
            Dictionary<string, bool> valuesById = new Dictionary<string, bool>();

            public bool this[string id]
            {
                get
                {
                    return valuesById.GetNullableValue(id).GetValueOrDefault();
                }
                set
                {
                    if (valuesById.ContainsKey(id))
                    {
                        valuesById[id] = value;
                        return;
                    }

                    valuesById.Add(id, value);
                }
            }

            public bool Any()
            {
                return valuesById.Values.Any(x => x);
            }
        }
    }
}
