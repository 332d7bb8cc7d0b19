namespace Ixnemex.Device.DeviceHandling
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using Ixnemex.Common.Extensions;
    using Ixnemex.Common.Logging;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Core.Models;
    using Ixnemex.Core.SetupVariants;
    using Ixnemex.Core.SetupVariants.Generations;
    using Ixnemex.Mapping.Mapping;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// The device handling base defines default implementation for rules related to 
    /// transferring user and default values between Reader and device.
    /// </summary>
    public abstract class DeviceHandlingBase : IDeviceHandling
    {
        private readonly ILogger _logger = ApplicationLogging.CreateLogger(nameof(DeviceHandlingBase));

        /// <summary>
        /// Reference to register that has the information about the Feature Generation active for the device
        /// </summary>
        protected readonly Register _featureGenProductRegister;

        /// <summary>
        /// Reference to register that has the information about the Feature Generation active for the device
        /// </summary>
        protected readonly Register _featureGenSerialNoRegister;

        /// <summary>
        /// All parameters for this device
        /// </summary>
        protected readonly IDictionary<string, Parameter> _parameters;

        /// <summary>
        /// All register for this device
        /// </summary>
        protected readonly IDictionary<string, Register> _registers;

        /// <summary>
        /// The parameter manager responsible for handling parameters and registers on this device.
        /// </summary>
        protected readonly IParameterManager _parameterManager;

        /// <summary>
        /// Service used to generate setup variants
        /// </summary>
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;

        /// <summary>
        /// String containing the Register Id for the register on the device that contains the device sw version.
        /// </summary>
        private string _fwVersionRegisterId;

        /// <summary>
        /// Text describing whether the device is running.
        /// </summary>
        private string _isDeviceRunningText;

        /// <summary>
        /// Manager used to manage setup variant configuration
        /// </summary>
        private ISetupVariantManager _setupVariantManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceHandlingBase"/> class.
        /// </summary>
        /// <param name="featureGenProductRegisterId"> Register Id of the feature generation product register. </param>
        /// <param name="featureGenSerialNoRegisterId"> Register Id of the feature generation serial no. register. </param>
        /// <param name="fwVersionParameterId"> The Id of the parameter for firmware version. </param>
        /// <param name="parameters"> The parameters loaded from csv file. </param>
        /// <param name="registers"> The registers loaded from the csv file </param>
        /// <param name="parameterManager"> The parameter manager. </param>
        /// <param name="setupVariantGenerationService">the setup variant generation service </param>
        public DeviceHandlingBase(
            string featureGenProductRegisterId,
            string featureGenSerialNoRegisterId,
            string fwVersionParameterId,
            IDictionary<string, Parameter> parameters,
            IDictionary<string, Register> registers,
            IParameterManager parameterManager,
            ISetupVariantGenerationService setupVariantGenerationService)
        {
            this._fwVersionRegisterId = fwVersionParameterId;
            this._parameters = parameters;
            this._registers = registers;
            this._parameterManager = parameterManager;
            // Null ids leave the feature-generation register references null. Ids not found in the
            // register table also leave them null, which turns off the product and serial change
            // detection.
            if (featureGenProductRegisterId != null)
            {
                registers.TryGetValue(featureGenProductRegisterId, out this._featureGenProductRegister);
            }

            if (featureGenSerialNoRegisterId != null)
            {
                registers.TryGetValue(featureGenSerialNoRegisterId, out this._featureGenSerialNoRegister);
            }

            this._setupVariantGenerationService = setupVariantGenerationService;
        }

        /// <inheritdoc/>
        public event EventHandler TransferAllowedChanged;

        /// <inheritdoc/>
        public event EventHandler IsDeviceRunningChanged;

        /// <inheritdoc/>
        public string IsDeviceRunningText
        {
            get => this._isDeviceRunningText;
            protected set => this._isDeviceRunningText = value;
        }

        /// <summary>
        /// Gets a value indicating whether retries should be used when transferring write sets to device.
        /// Default  false.
        /// </summary>
        public virtual bool UseRetryWhenTransferringWriteSetsToDevice => false;

        /// <inheritdoc/>
        public ISetupVariantManager SetupVariantManager
        {
            get
            {
                return this._setupVariantManager;
            }

            set
            {
                this._setupVariantManager = value;
            }
        }

        /// <inheritdoc/>
        public IEnumerable<string> GetParametersTransferAllowed(bool isExpertLevel)
        {
            List<string> parameters = new List<string>();

            if (!this.IsDeviceGeneralValueTransferAllowed(isExpertLevel))
            {
                return parameters;
            }

            // find parameters where value can be transfered
            foreach (Parameter p in this._parameters.Values)
            {
                if (this.IsDeviceParameterValueTransferAllowed(p, isExpertLevel))
                {
                    parameters.Add(p.Id);
                }
            }

            // Distinct removes repeated ids when several dictionary entries hold parameters with
            // the same Id.
            return parameters.Distinct().ToList();
        }

        /// <inheritdoc/>
        public bool IsParameterTransferAllowed(string parameterId, bool isExpertLevel)
        {
            if (!this.IsDeviceGeneralValueTransferAllowed(isExpertLevel))
            {
                return false;
            }

            // Unknown parameter ids are refused rather than thrown.
            if (this._parameters.TryGetValue(parameterId, out var parameter))
            {
                return this.IsDeviceParameterValueTransferAllowed(parameter, isExpertLevel);
            }
            else
            {
                return false;
            }
        }

        /// <inheritdoc/>
        public bool IsDeviceRegisterDefaultValueTransferAllowed(bool isExpertLevel)
        {
            if (!this.IsDeviceGeneralValueTransferAllowed(isExpertLevel))
            {
                return false;
            }

            // With no differing writable items, All returns true, so the transfer is allowed.
            bool res =
                this._parameters.Values.Where(p => p.IsDefaultValueNotActual && !p.ReadOnly).All(p => this.IsDeviceParameterValueTransferAllowed(p, isExpertLevel)) &
                this._registers.Values.Where(p => p.IsDefaultValueNotActual).All(p => this.IsDeviceRegisterValueTransferAllowed(p, isExpertLevel));

            return res;
        }

        /// <inheritdoc/>
        public bool IsDeviceRegisterUserValueTransferAllowed(bool isExpertLevel)
        {
            if (!this.IsDeviceGeneralValueTransferAllowed(isExpertLevel))
            {
                return false;
            }

            bool res =
                this._parameters.Values.Where(p => p.IsUserValueNotActual && !p.ReadOnly).All(p => this.IsDeviceParameterValueTransferAllowed(p, isExpertLevel)) &
                this._registers.Values.Where(p => p.IsUserValueNotActual).All(p => this.IsDeviceRegisterValueTransferAllowed(p, isExpertLevel));

            return res;
        }

        /// <summary>
        /// Checks whether transfer is allowed for a device parameters.
        /// </summary>
        /// <param name="parameter"> The parameter. </param>
        /// <param name="isExpertLevel"> A bool defining whether or not expert level is active. </param>
        /// <returns> True if transfer is allowed. </returns>
        protected virtual bool IsDeviceParameterValueTransferAllowed(Parameter parameter, bool isExpertLevel)
        {
            // In expert level, or while the device is stopped, every parameter may be transferred
            // without checking its registers.
            if (isExpertLevel || !this.IsDeviceRunning())
            {
                return true;
            }
            else if (this._parameterManager == null)
            {
                return false;
            }

            // Find all registers with a user value depending on the parameter
            IEnumerable<Register> registers = this._parameterManager.GetRegistersWithUserValueDependingOnParameter(parameter);
            // A parameter with no dependent user-value registers is always allowed.
            if (registers.Any())
            {
                return registers.All(p => this.IsDeviceRegisterValueTransferAllowed(p, isExpertLevel));
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks whether transfer is allowed for a device register.
        /// </summary>
        /// <param name="register"> The register. </param>
        /// <param name="isExpertLevel"> A bool defining whether or not expert level is active. </param>
        /// <returns> True if transfer is allowed. </returns>
        protected virtual bool IsDeviceRegisterValueTransferAllowed(Register register, bool isExpertLevel)
        {
            return true;
        }

        /// <summary>
        /// Checks whether transfer in General is allowed.
        /// </summary>
        /// <returns> True if it is allowed. </returns>
        protected virtual bool IsDeviceGeneralValueTransferAllowed(bool isExpertLevel)
        {
            return true;
        }

        /// <summary>
        /// Check whether this connection is expert level or device is not running
        /// </summary>
        /// <param name="isExpertLevel"> A bool defining whether or not expert level is active. </param>
        /// <returns> True if it is allowed. </returns>
        protected bool IsExpertLevelOrDeviceStopped(bool isExpertLevel)
        {
            if (isExpertLevel || !this.IsDeviceRunning())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether or not the device is running (i.e. logging).
        /// </summary>
        /// <returns> True if running; otherwise false. </returns>
        public virtual bool IsDeviceRunning()
        {
            return false;
        }

        /// <inheritdoc/>
        public IEnumerable<IEnumerable<(Register, object, bool)>> GetDefaultValueTransferWriteSets(TransferHiddenOption transferHidden, IEnumerable<string> registerList = null)
        {
            List<IEnumerable<(Register, object, bool)>> sets = new List<IEnumerable<(Register, object, bool)>>();

            // add changed registers
            var changedRegisters = this._registers.Values
                .Where(src => !src.ReadOnly && src.IsDefaultValueNotActual)
                .Where(r => this._parameterManager.IsRegisterDefaultValueMappedToNotIgnoredDiffParameters(
                    r,
                    transferHidden.HasFlag(TransferHiddenOption.Visible),
                    transferHidden.HasFlag(TransferHiddenOption.Hidden)))
                .Where(r =>
                {
                    bool isMappedFromVisible = this._parameterManager.IsRegisterValueMappedFromVisibleConfigParameters(r, ItemProperty.UseOncePerSet);
                    return (transferHidden.HasFlag(TransferHiddenOption.Hidden) && !isMappedFromVisible) ||
                           (transferHidden.HasFlag(TransferHiddenOption.Visible) && isMappedFromVisible);
                })
                .Where(r => registerList != null ? registerList.Contains(r.Id) : true)
                .Select(r => (
                    r,
                    value: r.GetDefaultValue(),
                    isDefaultValue: true));

            sets.Add(changedRegisters);

            return this.ModifyWriteSets(sets.AsEnumerable(), transferHidden, TransferType.DefaultValues);
        }

        /// <inheritdoc/>
        public IEnumerable<IEnumerable<(Register, object, bool)>> GetUserValueTransferWriteSets(TransferHiddenOption transferHidden)
        {
            List<IEnumerable<(Register, object, bool)>> sets = new List<IEnumerable<(Register, object, bool)>>();

            // add changed registers
            sets.Add(this.GetWriteSetForChangedRegisters(transferHidden));

            return this.ModifyWriteSets(sets.AsEnumerable(), transferHidden, TransferType.UserValues);
        }

        /// <summary>
        /// Modifies write sets that are respects "chunking", e.g. must be kept together.
        /// </summary>
        /// <param name="writeSets">The write sets to be modified.</param>
        /// <param name="transferHidden">Indicates which parameters to include with respect to whether they are visible or hidden.</param>
        /// <param name="transferType">Indicates whether User or Default values should be transferred.</param>
        /// <returns>A collection of write sets.</returns>
        protected virtual IEnumerable<IEnumerable<(Register, object, bool)>> ModifyWriteSets(IEnumerable<IEnumerable<(Register, object, bool)>> writeSets, TransferHiddenOption transferHidden, TransferType transferType)
        {
            return writeSets;
        }

        /// <summary>
        /// Get the delay to wait between each chunk in WriteSets.
        /// </summary>
        /// <returns>Number of milliseconds to wait between each chunk.</returns>
        public virtual int WriteSetsDelayBetweenChunks()
        {
            return 0;
        }

        /// <summary>
        /// Obsolete. Use <see cref="IDeviceHandling.GetUserValueTransferWriteSets"/>.
        /// </summary>
        /// <param name="transferHidden">What type of hidden values to add.</param>
        /// <returns>Values to write.</returns>
        [Obsolete("Use GetUserValueTransferWriteSets instead, as it supports dividing registers into chunks")]
        public IEnumerable<(Register, object, bool)> GetUserValueTransferWriteSet(TransferHiddenOption transferHidden)
        {
            List<IEnumerable<(Register, object, bool)>> sets = new List<IEnumerable<(Register, object, bool)>>();

            // add changed registers
            sets.Add(this.GetWriteSetForChangedRegisters(transferHidden));

            // Flattens all chunks into one sequence, which loses the chunk boundaries that
            // ModifyWriteSets may have set up.
            return this.ModifyWriteSets(sets.AsEnumerable(), transferHidden, TransferType.UserValues).SelectMany(s => s);
        }

        /// <summary>
        /// Checks whether or not the device 1/1 fw version (<see cref="_fwVersionRegisterId"/>) is lower than or equal to the specified version.
        /// </summary>
        /// <param name="latestFwVersion"> The version to check against. </param>
        public bool IsFirmwareKnown(Version latestFwVersion)
        {
            // The check may return null when the version is not yet read or cannot be parsed. Only
            // an explicit false counts as unknown firmware.
            var hasValue = this.IsFirmwareKnownCheck(latestFwVersion);

            // Not false means it is known firmware
            return hasValue != false;
        }

        /// <summary>
        /// Async version of <see cref="IsFirmwareKnown"/>
        /// </summary>
        /// <param name="latestFwVersion"> The version to check against. </param>
        /// <returns> True unless the device reports a newer firmware version. </returns>
        public async Task<bool> IsFirmwareKnownAsync(Version latestFwVersion)
        {
            // The check is polled every 500 ms for up to about 30 seconds, until it gives a
            // definite answer. If the version never becomes readable, the result falls back to
            // known (true) so the caller is not blocked.
            return await Task.Run(async () =>
            {
                DateTime startTime = DateTime.UtcNow;
                do
                {
                    var datErr = this.IsFirmwareKnownCheck(latestFwVersion);
                    if (datErr.HasValue)
                    {
                        return datErr.Value;
                    }
                    await Task.Delay(500);
                } while (DateTime.UtcNow.Subtract(startTime).TotalSeconds < 30);
                // default to true. We don't know if its true of false, but at least it didn't say false.
                return true;
            });
        }

        /// <summary>
        /// Checks whether or not the device are in errors state
        /// </summary>
        public bool HasDeviceDatalogError()
        {
            // An undecided (null) error state counts as no error in the synchronous call; it is
            // never retried here.
            return this.InternalHasDeviceDatalogError() ?? false;
        }

        public Task<bool> HasDeviceDatalogErrorAsync()
        {
            // The error state is polled every 500 ms for up to about 30 seconds. A result that
            // stays undecided is reported as no error.
            return Task.Run(async () =>
            {
                DateTime startTime = DateTime.UtcNow;
                do
                {
                    var datErr = this.InternalHasDeviceDatalogError();
                    if (datErr.HasValue)
                    {
                        return datErr.Value;
                    }
                    await Task.Delay(500);
                } while (DateTime.UtcNow.Subtract(startTime).TotalSeconds < 30);
                // default to false. We don't know if its true of false, but at least it didn't say true.
                return false;
            });
        }

        /// <summary>
        /// Can be used to update values in sub-classes e.g. after the connection to the device is made.
        /// </summary>
        /// <param name="Status"> The connection status. </param>
        public virtual void ConnectionStatusChanged(ConnectionStatus Status)
        {
            switch (Status)
            {
                case ConnectionStatus.Connecting:
                    if (!string.IsNullOrEmpty(this._fwVersionRegisterId))
                    {
                        if (this._registers.TryGetValue(this._fwVersionRegisterId, out Register fwvReg))
                        {
                            RegisterText fwvRegText = fwvReg as RegisterText;
                            if (fwvRegText != null)
                            {
                                // The cached firmware text is cleared on every new connection.
                                // Version checks then report undecided until the new device's
                                // value is read, instead of comparing against the previous device.
                                fwvRegText.ActualValue = null;
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Gets an <see cref="IEnumerable{(Register, object)}"/>, which will cause the device to erase stored datalogs.
        /// </summary>
        /// <remarks>
        /// The function must be overridden, if the device supports deleting logs, and the erase command is different from just writing all registers marked with <see cref="Register.ResetAtEraseDatalog"/>.
        /// If the function returns an empty collection, the erase datalog button will be disabled
        /// </remarks>
        /// <returns>An empty collection.</returns>
        public virtual IEnumerable<(Register, object)> GetDevicelogEraseWriteSet()
        {
            return Enumerable.Empty<(Register, object)>();
        }

        /// <summary>
        /// Creates a write set entry holding the user value of the register.
        /// </summary>
        private (Register, object, bool) NotValueTransferAllowed(Register register)
        {
            RegisterText textRegister = register as RegisterText;
            if (textRegister == null)
            {
                if (register is RegisterNumeric numericRegister)
                {
                    return (register, numericRegister.UserValue, false);
                }

                // Only text and numeric registers carry a user value that can be sent.
                throw new Exception(string.Format(Strings.NotIntendedHandlingOfObjectTypeTemplate, register.GetType().Name, nameof(NotValueTransferAllowed)));
            }

            return (register, textRegister.UserValue, false);
        }

        /// <summary>
        /// Creates a write set entry holding the default value of the register.
        /// </summary>
        private (Register, object, bool) InternalGetDefaultValue(Register register)
        {
            RegisterText textRegister = register as RegisterText;
            if (textRegister == null)
            {
                if (register is RegisterNumeric numericRegister)
                {
                    return (register, numericRegister.DefaultValue, true);
                }

                // Only text and numeric registers carry a default value that can be sent.
                throw new Exception(string.Format(Strings.NotIntendedHandlingOfObjectTypeTemplate, register.GetType().Name, nameof(InternalGetDefaultValue)));
            }

            return (register, textRegister.DefaultValue, true);
        }

        /// <summary>
        /// Checks whether or not the device 1/1 fw version (<see cref="_fwVersionRegisterId"/>) is lower than or equal to the specified version.
        /// </summary>
        /// <param name="latestFwVersion"> The version to check against. </param>
        protected virtual bool? IsFirmwareKnownCheck(Version latestFwVersion)
        {
            bool? ret = null;
            // No firmware version to check against: treat the firmware as known
            if (string.IsNullOrEmpty(this._fwVersionRegisterId) || latestFwVersion == null)
            {
                return true;
            }

            // Any parse or conversion failure, e.g. a number too large for Int32, is swallowed and
            // yields null (undecided), not false.
            try
            {
                // The firmware id is looked up in the parameter table here, while
                // ConnectionStatusChanged clears it from the register table. Both dictionaries
                // must therefore use the same id.
                if (this._parameters.TryGetValue(this._fwVersionRegisterId, out Parameter parameter))
                {
                    ParameterText parameterText = parameter as ParameterText;
                    if (parameterText != null)
                    {
                        if (!string.IsNullOrEmpty(parameterText.ActualValue))
                        {
                            // The dots are unescaped, so any single character separates the parts,
                            // e.g. "3.1.12" and "3-1-12" both match. Group 3 captures one or more
                            // digits. A string like "3.1" does not match and leaves the result
                            // undecided (null).
                            Match m = Regex.Match(parameterText.ActualValue, @"(\d+).(\d+).(\d+)");
                            if (m.Success)
                            {
                                // Each part is compared in order and the first difference decides.
                                // Example: device "3.2.5" against latest 3.1 gives major equal and
                                // minor 1 < 2, so false (unknown, newer firmware).
                                int major = Convert.ToInt32(m.Groups[1].Value, CultureInfo.InvariantCulture);
                                int compMajor = latestFwVersion.Major.CompareTo(major);
                                if (compMajor != 0)
                                {
                                    return compMajor >= 0;
                                }

                                int minor = Convert.ToInt32(m.Groups[2].Value, CultureInfo.InvariantCulture);
                                int compMinor = latestFwVersion.Minor.CompareTo(minor);
                                if (compMinor != 0)
                                {
                                    return compMinor >= 0;
                                }
                                else if (!string.IsNullOrEmpty(m.Groups[3].Value) && latestFwVersion.Build >= 0)
                                {
                                    int build = Convert.ToInt32(m.Groups[3].Value, CultureInfo.InvariantCulture);
                                    return latestFwVersion.Build.CompareTo(build) >= 0;
                                }

                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        /// <summary>
        /// Can be overridden in devices. Returns a null value if the device cannot be quired for errors.
        /// The async caller retries for max 30 seconds to get a valid value, with 500ms between tries.
        /// </summary>
        protected virtual bool? InternalHasDeviceDatalogError()
        {
            return false;
        }

        /// <summary>
        /// Raises <see cref="IsDeviceRunningChanged"/> followed by <see cref="TransferAllowedChanged"/>.
        /// Exceptions thrown by subscribers are ignored.
        /// </summary>
        protected void RaiseIsDeviceRunningChangedEvent()
        {
            // Each event is raised in its own try block. A throwing subscriber of the first event
            // therefore does not keep the second from being raised.
            EventHandler handler = this.IsDeviceRunningChanged;
            try
            {
                handler?.Invoke(this, new EventArgs());
            }
            catch
            {
            }

            handler = this.TransferAllowedChanged;
            try
            {
                handler?.Invoke(this, new EventArgs());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns an <see cref="IEnumerable{(Register, object, bool)}"/> containing the changed user values to write,
        /// together with the default values of registers that must be reset because of changed setup variants.
        /// </summary>
        protected IEnumerable<(Register, object, bool)> GetWriteSetForChangedRegisters(TransferHiddenOption transferHidden)
        {
            bool isChangingProduct = false,
                 isChangingSerialNo = false;

            // add changed registers
            var writeSet = this._registers.Values
                .Where(r => r.HasUserValue)
                .Where(r => !r.ReadOnly)
                .Where(src =>
                {
                    // When neither flag is set, no user value passes. When both are set, every
                    // writable register with a user value passes.
                    bool isMappedFromVisible = this._parameterManager.IsRegisterValueMappedFromVisibleConfigParameters(src, ItemProperty.UseOncePerSetVisibleParameter);
                    return (transferHidden.HasFlag(TransferHiddenOption.Hidden) && !isMappedFromVisible) ||
                           (transferHidden.HasFlag(TransferHiddenOption.Visible) && isMappedFromVisible);
                })
                .Select(r => this.NotValueTransferAllowed(r))
                .ToList();

            // Check if we need to set product or serial no
            if (this._featureGenProductRegister != null)
            {
                isChangingProduct = writeSet.Any(r => r.Item1 == this._featureGenProductRegister);
            }

            if (this._featureGenSerialNoRegister != null)
            {
                isChangingSerialNo = writeSet.Any(r => r.Item1 == this._featureGenSerialNoRegister);
            }

            // A variant counts as changed when any register in its trigger group exists in this
            // device and holds a pending user value. Trigger register ids unknown to this device
            // are skipped, not treated as errors. Requires SetupVariantManager to be assigned
            // before calling.
            Ixnemex.Core.SetupVariants.SetupVariant[] changedVariants
                = this.SetupVariantManager
                    .Variants
                    .Values.SelectMany(vd => vd.Values)
                    .Where(v => v.TriggerGroup.RegisterIds
                        .Any(rid => this._registers.TryGetValue(rid, out var register)
                            && register.HasUserValue))
                    .ToArray();

            HashSet<string> variantBundleRegisterIds = new HashSet<string>();

            // Get registers that defines a setup variant
            foreach (var variant in changedVariants)
            {
                foreach (var bundleRef in variant.BundleReferences.Values.SelectMany(i => i))
                {
                    // Only register setups with a real numeric default are collected. Setups
                    // without a default, or with a NaN default, have no value to reset to and are
                    // left out.
                    foreach (var registerId in bundleRef.RegisterSetups.Where(rs => HasNumericDefault(rs)).Select(rs => rs.RegisterId))
                    {
                        variantBundleRegisterIds.Add(registerId);
                    }
                }
            }

            // Product or serial no. changes trigger the generations of all variants
            if (isChangingProduct | isChangingSerialNo)
            {
                foreach (var variant in this.SetupVariantManager.Variants.Values.SelectMany(vd => vd.Values))
                {
                    foreach (var bundleRef in variant.BundleReferences.Values.SelectMany(i => i).Where(i => i.Generation.HasValue))
                    {
                        var feature = this._setupVariantGenerationService.Generations.Features
                            .FirstOrDefault(f => f.Name == bundleRef.Generation.Value.Feature);
                        if (feature != null &&
                            feature.Generations.Any(g =>
                                (isChangingProduct && g.ProductTriggers.Any()) ||
                                (isChangingSerialNo && g.SerialTriggers.Any())))
                        {
                            foreach (var registerId in bundleRef.RegisterSetups.Where(rs => HasNumericDefault(rs)).Select(rs => rs.RegisterId))
                            {
                                variantBundleRegisterIds.Add(registerId);
                            }
                        }
                    }
                }
            }

            // Reset registers belonging to changed setup variants to their default values
            var resetSet = this._registers.Values
                .Where(r => (variantBundleRegisterIds.Contains(r.Id) || (r.ResetAtSetupVariantChange && changedVariants.Any())) &&
                            r.IsDefaultValueNotActual &&
                            !r.ReadOnly &&
                            r.Active)
                .Select(r => this.InternalGetDefaultValue(r))
                .ToArray();

            // Register entries already in the write set keep their user value; only registers not
            // yet present get a default-value entry appended. The check is by reference on Item1,
            // so the same register never appears twice in one set.
            writeSet.AddRange(resetSet.Where(t => !writeSet.Any(w => w.Item1 == t.Item1)));

            return writeSet.AsEnumerable();
        }

        /// <summary>
        /// Checks whether the register setup has a numeric default value.
        /// </summary>
        private static bool HasNumericDefault(RegisterSetup registerSetup)
        {
            // A missing default, a null default, or NaN all count as no numeric default.
            return registerSetup.TryGetDefault(out double? defaultValue)
                && defaultValue.HasValue
                && !double.IsNaN(defaultValue.Value);
        }
    }
}
