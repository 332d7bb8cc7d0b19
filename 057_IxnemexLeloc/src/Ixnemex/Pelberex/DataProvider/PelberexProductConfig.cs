/*
 * Builds one product's configuration from a data provider: enum types, units, registers,
 * parameters, setup variants, device functions, alarms, views and firmware are loaded once in the
 * chosen language and keyed by id, and then the default setup is applied. Applying setup variants
 * resets each numeric register's limits and default to its device values. It then layers register
 * setups chosen by feature generations, which are evaluated through a trigger input resolver built
 * on register and parameter lookups. Registers that act as device function enablers are subscribed
 * to, so that a change recomputes FunctionEnabled on the registers of the affected functions.
 * Clone gives the copy new register and parameter instances but shares the other loaded data.
 * Changing the language writes reloaded text into the existing objects in place.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Core;
// using Ixnemex.Core.Language; (namespace exists in no part; nothing of it is used)
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.AppConfiguration; (namespace exists in no part; nothing of it is used)
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Models.Firmware;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
// using Ixnemex.Core.Tracing; (namespace exists in no part; nothing of it is used)
// using Ixnemex.Core.XML; (namespace exists in no part; nothing of it is used)
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Ixnemex.Leloc;
using PelberexDataProvider = Ixnemex.Leloc.DataProvider.LelocDataProvider;

namespace Ixnemex.Leloc.DataProvider
{
    public partial class LelocProductConfig : IProductConfig, System.IDisposable
    {
        /// <summary>
        /// Kept so that Clone can pass it on and language changes can reload text.
        /// </summary>
        private readonly PelberexDataProvider _pelberexDataProvider;
        /// <summary>
        /// Enum types in the current language; UpdateLocalizedData renames the values of these same
        /// instances rather than replacing the dictionary, so parameters built on them see the new
        /// names.
        /// </summary>
        private ImmutableDictionary<int, EnumType> enumTypes;
        private string languageId;
        /// <summary>
        /// Units keyed by id; passed to the register and parameter loaders so those objects use
        /// these unit instances.
        /// </summary>
        private ImmutableDictionary<string, Unit> units;

        /// <summary>
        /// The order of loading matters: units come before registers and parameters, registers
        /// before the default setup and variants, enum types before parameters, and parameters
        /// before views. The resolver and enabler subscriptions must exist before the final
        /// SelectSetupVariant call, which evaluates feature generations and writes register limits.
        /// </summary>
        public LelocProductConfig(string productName, PelberexDataProvider pelberexDataProvider, string languageId, int setupId,
            System.Func<string> getProductTypeFunc, System.Func<IEnumerable<Parameter>, string> getProductSerialFunc, System.Func<IEnumerable<Parameter>, string> getDeviceSerialFunc,
            System.Func<System.Func<string, Ixnemex.Core.Models.Register>, System.Func<string, Ixnemex.Core.Models.Parameter>, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver> triggerInputResolverFactory,
            Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false, Ixnemex.Core.SetupVariants.Generations.SerialNumberComparerDelegate customSerialNumberComparer = null,
            ICalibrationDataConsumer calibrationDataConsumer = null,
            IEnumerable<string> productSerialNumberChangeRegisterIds = null)
        {
            // The provider is the only data source, so a null provider is rejected at once.
            if (pelberexDataProvider == null)
            {
                throw new System.ArgumentNullException(nameof(pelberexDataProvider));
            }

            // Null, empty or whitespace language ids are rejected here, whereas the LanguageId
            // setter falls back to a fixed id instead.
            if (string.IsNullOrWhiteSpace(languageId))
            {
                throw new System.ArgumentException(nameof(languageId));
            }

            _productName = productName;

            // The provider's application ids are kept as the register ids used for product type
            // comparison; Clone copies them explicitly.
            this._productTypeComparisonRegisterIds = pelberexDataProvider.ApplicationIds;

            _pelberexDataProvider = pelberexDataProvider;
            this.languageId = languageId;
            _keepTextIds = keepTextIds;

            // keepTextIds is passed to every text-bearing loader so all collections agree on
            // whether text ids or localized names are used.
            enumTypes = _pelberexDataProvider.EnumTypes(this.languageId, keepTextIds).ToImmutableDictionary();
            units = _pelberexDataProvider.Units(this.languageId, keepTextIds).ToImmutableDictionary();

            // Keyed by register id; ToDictionary throws on a duplicate id.
            registers = _pelberexDataProvider.Registers(setupId, units)
                .ToDictionary(r => r.Id);

            // The default setup is derived from the registers just loaded, so it must follow them.
            defaultSetup = _pelberexDataProvider.GetDefaultSetup(this.registers.Values, setupId);

            this.pelberexSetupVariants = _pelberexDataProvider.SetupVariants(setupId, registers);

            deviceFunctions = _pelberexDataProvider.GetDeviceFunctions();

            // Parameters are built with the enum types and units already loaded; duplicate ids
            // throw here too.
            parameters = _pelberexDataProvider.Parameters(this.languageId, enumTypes, units, keepTextIds)
                .ToDictionary(p => p.Id);

            alarmCategories = _pelberexDataProvider.AlarmCategories(this.languageId, keepTextIds);
            // Reads the AlarmCategories property, which returns the field assigned on the previous
            // line, so these two steps must stay in this order.
            alarmTypes = _pelberexDataProvider.AlarmTypes(this.languageId, AlarmCategories, keepTextIds);

            // Views are built against the current parameter instances, so views refer to the same
            // objects that Parameters exposes.
            views = _pelberexDataProvider.Views(this.languageId, parameters.Values, keepTextIds).AsEnumerable();

            var firmware = _pelberexDataProvider.GetFirmware(this.languageId, keepTextIds);

            _firmware = firmware;

            this._productTypeFunc = getProductTypeFunc;
            this._productSerialFunc = getProductSerialFunc;
            this._deviceSerialFunc = getDeviceSerialFunc;

            this.setupVariantGenerationService = setupVariantGenerationService;
            this.calibrationDataConsumer = calibrationDataConsumer;
            this._productSerialNumberChangeRegisterIds = productSerialNumberChangeRegisterIds;

            // The overview starts with three fixed client views; Clone shares this object rather
            // than rebuilding it.
            this.OverviewConfiguration = new Ixnemex.Core.Models.OverviewConfiguration();
            this.OverviewConfiguration.AddClientView(OverviewPosition.Center, ViewId.Motor);
            this.OverviewConfiguration.AddClientView(OverviewPosition.LeftUp, ViewId.Analog);
            this.OverviewConfiguration.AddClientView(OverviewPosition.LeftLow, ViewId.General);

            // Both lookups return null for unknown ids instead of throwing, and read the
            // dictionaries at call time.
            System.Func<string, Ixnemex.Core.Models.Register> registerLookup = id => registers.TryGetValue(id, out var r) ? r : null;
            System.Func<string, Ixnemex.Core.Models.Parameter> paramLookup = id => parameters.TryGetValue(id, out var p) ? p : null;

            this._triggerInputResolverFactory = triggerInputResolverFactory;
            this._customSerialNumberComparer = customSerialNumberComparer;

            // A factory that is missing or returns null falls back to the default resolver, which
            // wraps the same lookups together with the product name and the optional serial number
            // comparer.
            this.setupVariantTriggerInputResolver = triggerInputResolverFactory?.Invoke(registerLookup, paramLookup)
                ?? new DefaultTriggerInputResolver(new DeviceTriggerInputInfo(registerLookup, paramLookup, productName, customSerialNumberComparer));

            // The lookup reads this.languageId on every call, so a later LanguageId change also
            // affects text returned through the resolver.
            if (keepTextIds)
            {
                this.setupVariantTriggerInputResolver.CompressorTextLookup = id => pelberexDataProvider.LocalizedName(id, this.languageId);
            }

            // Needs registers and deviceFunctions to be assigned first, because it subscribes to
            // the enabler registers among them.
            CheckEnableDependen();

            // An empty id list means that only the default setup is applied on top of the device
            // values.
            var setupVariantIds = new int[0];

            // At start set Product default values directly (standard without selecting a custom setup variant).
            bool result = SelectSetupVariant(setupVariantIds);


        }

        public string ProductName => _productName;

        /// <summary>
        /// Setting a language always triggers a full text reload, even when the value is unchanged.
        /// </summary>
        public string LanguageId
        {
            get => languageId;
            set
            {
                // An unsupported language id is replaced by the fixed fallback id rather than
                // rejected.
                this.languageId = _pelberexDataProvider.SupportedLanguages.Contains(value) ? value : "DK";
                UpdateLocalizedData();
            }
        }

        /// <summary>
        /// Exposes the same unit instances that registers and parameters reference, so renaming
        /// units shows up everywhere.
        /// </summary>
        public ImmutableDictionary<string, Unit> Units => units.ToImmutableDictionary();
        public PelberexDataProvider DataProvider => _pelberexDataProvider;

        public Ixnemex.Core.Models.OverviewConfiguration OverviewConfiguration { get; set; }

        public IDictionary<string, Parameter> Parameters => parameters;
        public IDictionary<string, Register> Registers => registers;
        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public IDictionary<int, PelberexDataProvider.LelocSetupVariant> SetupVariants => pelberexSetupVariants;

        public IEnumerable<DeviceFunction> DeviceFunctions => deviceFunctions;
        public IEnumerable<AlarmCategory> AlarmCategories => alarmCategories;
        public IEnumerable<AlarmType> AlarmTypes => alarmTypes;

        public Firmware Firmware => _firmware;
        /// <summary>
        /// Falls back to a fixed product type literal when no delegate was supplied or it returns
        /// null.
        /// </summary>
        public string ProductType => this._productTypeFunc?.Invoke() ?? "asb25";

        /// <summary>
        /// Subscribes once to each distinct register id named by any enabler of any device
        /// function; ids with no matching register are skipped.
        /// </summary>
        private void CheckEnableDependen()
        {
            // Hook up changed events so we can check if the registers id enables dependent registers
            var enablerRegisters = this.DeviceFunctions.SelectMany(f => f.Enablers).Select(e => e.RegisterId).Distinct();
            foreach (string registerId in enablerRegisters)
            {
                if (this.registers.TryGetValue(registerId, out var register))
                {
                    register.PropertyChanged += this.RH_ChangedProperty;
                }
            }
        }

        /// <summary>
        /// Only Register senders are handled; other senders are ignored.
        /// </summary>
        private void RH_ChangedProperty(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is Register register)
            {
                HandleDeviceFunctionEnablerRegisterChange(register, e.PropertyName, this.registers, this.DeviceFunctions);
            }
        }

        /// <summary>
        /// Static, so it works on any register set. It reacts only to UserValue and HasUserValue
        /// changes, or to ActualValue changes while no user value is set, since the actual value
        /// only counts then. Example: register R belongs to F1 and F2, and the changed register
        /// enables only F1. If F1 turns disabled but F2 is still enabled, R.FunctionEnabled stays
        /// true.
        /// </summary>
        public static void HandleDeviceFunctionEnablerRegisterChange(Register enablerRegister, string propertyName, IDictionary<string, Register> registers, IEnumerable<DeviceFunction> deviceFunctions)
        {
            if (propertyName == nameof(RegisterNumeric.UserValue) ||
                propertyName == nameof(Register.HasUserValue) ||
                (propertyName == nameof(RegisterNumeric.ActualValue) && !enablerRegister.HasUserValue))
            {
                // Save current status of device functions and check which we affect
                Dictionary<Register, List<DeviceFunction>> registerFunctionMapping = new Dictionary<Register, List<DeviceFunction>>();

                // Holds each affected function's CheckEnable result, so each function is evaluated
                // once even when it shares registers with others.
                Dictionary<DeviceFunction, bool> functionEnableStatuses = new Dictionary<DeviceFunction, bool>();
                // Only functions that have an enabler on the changed register start the search.
                foreach (var f in deviceFunctions.Where(f => f.Enablers.Any(e => e.RegisterId == enablerRegister.Id)))
                {
                    foreach (string id in f.RegisterIds)
                    {
                        if (registers.TryGetValue(id, out var register))
                        {
                            if (!registerFunctionMapping.ContainsKey(register))
                            {
                                // Maps the register to every function that contains it, not just
                                // the triggering one, so a register shared with an unrelated
                                // enabled function stays enabled. The list always includes the
                                // function that led here.
                                registerFunctionMapping.Add(register, deviceFunctions.Where(function => function.RegisterIds.Any(registerId => registerId == register.Id)).ToList());
                            }
                        }
                    }
                }

                // Distinct makes CheckEnable run once per function, even when a function appears
                // in many registers' lists.
                foreach (DeviceFunction function in registerFunctionMapping.Values.SelectMany(x => x).Distinct())
                {
                    functionEnableStatuses[function] = function.CheckEnable(registers);
                }

                // Check the relevant functions for state change
                foreach (KeyValuePair<Register, List<DeviceFunction>> kvp in registerFunctionMapping)
                {
                    Register register = kvp.Key;
                    List<DeviceFunction> deviceFunctions1 = kvp.Value;

                    // A register is enabled when at least one function containing it is enabled.
                    register.FunctionEnabled = deviceFunctions1.Any(deviceFunction =>
                    {
                        return functionEnableStatuses.TryGetValue(deviceFunction, out var enabled) && enabled;
                    });
                }
            }
        }

        /// <summary>
        /// The internal constructor gives the copy new register and parameter instances but shares
        /// enum types, units, setups, variants, functions, alarms, views, firmware and the
        /// generation service with this instance.
        /// </summary>
        public IProductConfig Clone()
        {
            LelocProductConfig clonedConfig = new LelocProductConfig(this.ProductName, _pelberexDataProvider, languageId, this.registers.Values, this.parameters.Values,
                enumTypes, units, this.defaultSetup, this.pelberexSetupVariants, this.DeviceFunctions, AlarmCategories, AlarmTypes, this.views, this.Firmware, this.setupVariantGenerationService,
                this.setupVariantTriggerInputResolver, this._triggerInputResolverFactory, customSerialNumberComparer: this._customSerialNumberComparer, keepTextIds: this._keepTextIds)
            {

                // Copy Non-IdModel fields:
                _productTypeComparisonRegisterIds = this._productTypeComparisonRegisterIds,
                _productTypeFunc = this._productTypeFunc,
                _productSerialFunc = this._productSerialFunc,
                _deviceSerialFunc = this._deviceSerialFunc,
                calibrationDataConsumer = this.calibrationDataConsumer,
                _productSerialNumberChangeRegisterIds = this._productSerialNumberChangeRegisterIds,
            };

            // The overview configuration is shared by reference, so changes to it through either
            // instance affect both.
            clonedConfig.OverviewConfiguration = OverviewConfiguration;

            // This runs after the initializer has set the serial delegates and calibration
            // consumer, so calibration data can apply. The copy's limits and defaults are reset to
            // the default setup; any variants applied to the original are not reapplied.
            clonedConfig.SelectSetupVariant(new int[0]);

            return clonedConfig;
        }

        #region Functions

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns a read-only snapshot list; later dictionary changes are not reflected, but the
        /// Register objects themselves are shared.
        /// </summary>
        public IEnumerable<Register> GetRegisters()
        {
            return this.registers.Values.ToList().AsReadOnly();
        }

        /// <summary>
        /// Applies the register setup values of the default setup and the specified setup variant ids.
        /// </summary>
        /// <param name="setupVariantIds">The ids for the setup variants whose values should be applied.</param>
        /// <returns>True if the default setup and all specified setup variants could be applied.</returns>
        public static bool SelectSetupVariant(IEnumerable<int> setupVariantIds, IDictionary<int, PelberexDataProvider.LelocSetupVariant> setupVariants,
            SetupVariantBundleRef[] defaultSetup, IDictionary<string, Register> registers,
            IEnumerable<(string name, IEnumerable<int> ids)> featureGenerations, out List<int> invalidSetupVariantIds)
        {
            // Filled with the ids of variants whose setups could not all be selected.
            invalidSetupVariantIds = new List<int>();

            if (setupVariantIds == null)
            {
                throw new System.ArgumentNullException(nameof(setupVariantIds));
            }

            // Set to product default values
            foreach (RegisterNumeric r in registers.Values.OfType<RegisterNumeric>())
            {
                r.MinValue = r.DeviceMinValue;
                r.MaxValue = r.DeviceMaxValue;
                r.DefaultValue = r.DeviceDefaultValue;
            }

            // Only numeric registers take min, max and default setups; text registers are ignored
            // here.
            var registerLookup = registers.Values
                           .OfType<RegisterNumeric>()
                           .ToDictionary(r => r.Id, r => r);

            // Setups for unknown or non-numeric registers are skipped. Each of min, max and
            // default is overwritten only when the setup provides it, so later setups override
            // earlier ones field by field. Example: the default sets max 100 and a variant sets
            // only min 10, giving min 10 and max 100.
            void applySetups(IEnumerable<RegisterSetup> setups, Dictionary<string, RegisterNumeric> lookup)
            {
                foreach (var setup in setups)
                {
                    if (!lookup.ContainsKey(setup.RegisterId)) continue;

                    var target = lookup[setup.RegisterId];
                    if (target == null) continue;

                    if (setup.TryGetMin(out var min)) target.MinValue = min;
                    if (setup.TryGetMax(out var max)) target.MaxValue = max;
                    if (setup.TryGetDefault(out var def)) target.DefaultValue = def;
                }
            }

            // The default bundle references are grouped by bundle id into the shape
            // SelectRegisterSetups expects; its setups go in before any variant.
            applySetups(
                SelectRegisterSetups(
                    featureGenerations,
                    defaultSetup.GroupBy(b => b.Id)
                        .ToDictionary(d => d.Key, c => c.AsEnumerable()),
                    out bool defaultIsSuccess),
                registerLookup);

            // Variants are applied in the given order, so later ids win on conflicting fields. An
            // id missing from setupVariants throws KeyNotFoundException.
            foreach (int id in setupVariantIds)
            {
                // Whatever setups were selected are applied even when the selection fails; the id
                // is only recorded as invalid.
                applySetups(SelectRegisterSetups(featureGenerations, setupVariants[id].BundleReferences, out var isSuccess), registerLookup);

                if (!isSuccess)
                {
                    invalidSetupVariantIds.Add(id);
                }
            }

            // True only when the default setup and every listed variant succeeded; an empty list
            // with a successful default gives true.
            if (defaultIsSuccess)
            {
                return !invalidSetupVariantIds.Any();
            }

            return false;
        }

        /// <summary>
        /// Checks only when all default values are being transferred, or when a user value is set
        /// on any of the registers listed for serial number changes. The comparison with true
        /// treats a null id list as no change.
        /// </summary>
        public bool AreCalibrationDataMissing(bool transferringAllDefaultValues, out (string Desktop, string Mobile) missingCalibrationDataDesktopMessage, out (string Desktop, string Mobile) missingCalibrationDataMobileMessage)
        {
            if (transferringAllDefaultValues || _productSerialNumberChangeRegisterIds?.Any(id => registers.TryGetValue(id, out var register) && register.HasUserValue) == true)
            {
                var productSerial = this._productSerialFunc?.Invoke(this.parameters.Select(p => p.Value)) ?? "";
                // Without a product serial or a calibration consumer nothing is checked, and the
                // method reports nothing missing.
                if (!string.IsNullOrEmpty(productSerial) && calibrationDataConsumer != null)
                {
                    if (calibrationDataConsumer.ShouldCheckCalibrationDataStatus(this.parameters))
                    {
                        var calibrationDataStatus = calibrationDataConsumer.DetermineCalibrationDataStatus(productSerial);
                        // Any status other than SerialExist counts as missing and yields the
                        // consumer's desktop and mobile message pairs.
                        if (calibrationDataStatus != CalibrationDataStatus.SerialExist)
                        {
                            missingCalibrationDataDesktopMessage = calibrationDataConsumer.GetDesktopMessage(calibrationDataStatus);
                            missingCalibrationDataMobileMessage = calibrationDataConsumer.GetMobileMessage(calibrationDataStatus);

                            return true;
                        }
                    }
                }
            }

            // Both outputs get empty tuples whenever nothing is reported missing.
            missingCalibrationDataDesktopMessage = (string.Empty, string.Empty);
            missingCalibrationDataMobileMessage = (string.Empty, string.Empty);

            return false;
        }

        /// <summary>
        /// Checks the register and parameters in the set of setup variants.
        /// </summary>
        /// <param name="setupVariantIds">The setup variant IDs.</param>
        /// <returns>False if any setup variants contains invalid possibilities.</returns>
        public bool CheckSetupVariant(IEnumerable<int> setupVariantIds, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver customTriggerInputResolver, out IEnumerable<string> unsupportedFeatures)
        {
            // Evaluates the feature generations with the caller's resolver if one is given,
            // otherwise with this instance's resolver. Registers are not modified by this check.
            var evaluatedFeatures = this.setupVariantGenerationService.EvaluateDeep(customTriggerInputResolver ?? this.setupVariantTriggerInputResolver);

            foreach (int id in setupVariantIds)
            {
                // Stops at the first failing variant, leaving unsupportedFeatures set by that
                // failing selection. An unknown id throws KeyNotFoundException.
                var regSetups = SelectRegisterSetups(evaluatedFeatures, pelberexSetupVariants[id].BundleReferences, out var isSuccess, out unsupportedFeatures);
                if (!isSuccess) return false;
            }

            // On success, and for an empty id list, no unsupported features are reported.
            unsupportedFeatures = Enumerable.Empty<string>();

            return true;
        }

        /// <summary>
        /// Applies the register setup values of the default setup and the specified setup variant ids.
        /// </summary>
        /// <param name="setupVariantIds">The ids for the setup variants whose values should be applied.</param>
        /// <returns>True if the default setup and all specified setup variants could be applied.</returns>
        public bool SelectSetupVariant(IEnumerable<int> setupVariantIds)
        {
            // Check the setup variant
            var success = SelectSetupVariant(setupVariantIds, this.pelberexSetupVariants, this.defaultSetup, this.registers,
                this.setupVariantGenerationService.EvaluateDeep(this.setupVariantTriggerInputResolver), out var invalidSetupVariantIds);
            // Calibration values are applied after the setup defaults, so calibrated defaults take
            // precedence over setup-derived ones.
            if (success)
            {
                // If success update the calibration data

                if (!(calibrationDataConsumer is null))
                {
                    var productSerial = _productSerialFunc?.Invoke(parameters.Select(kvp => kvp.Value)) ?? "";
                    if (!string.IsNullOrEmpty(productSerial))
                    {
                        var calibrationDataSet = calibrationDataConsumer.GetCalibrationData(productSerial);
                        // Each calibration value replaces the default of its register through
                        // UpdateCalibrationData; a null data set is skipped.
                        calibrationDataSet?.CalibrationValues.Iterate(c => UpdateCalibrationData(c));
                    }
                }
            }
            else
            {
                // We couldn't enable all setup variants - notify user
                foreach (string registerId in invalidSetupVariantIds.Select(id => this.pelberexSetupVariants[id]).SelectMany(v => v.TriggerItems).Select(i => i.RegisterId))
                {
                    if (this.registers.TryGetValue(registerId, out var register))
                    {
                        register.UserValueCombinationValid = false;
                    }
                }
            }

            return success;
        }

        public IDictionary<int, Ixnemex.Core.SetupVariants.SetupVariant> GetSetupVariants()
        {
            // Builds a new dictionary, with each variant cast to the base setup variant type.
            return this.pelberexSetupVariants.ToDictionary(kvp => kvp.Key, kvp => (Ixnemex.Core.SetupVariants.SetupVariant)kvp.Value);
        }

        /// <summary>
        /// Both outputs are array snapshots of the current parameter and view instances.
        /// </summary>
        public void GetParametersAndViews(out Parameter[] parameters, out View[] views)
        {
            parameters = this.parameters.Values.ToArray();
            views = this.views.ToArray();
        }

        public AlarmType[] GetAlarmTypes()
        {
            return this.alarmTypes.ToArray();
        }

        /// <summary>
        /// Returns an empty string for every info name.
        /// </summary>
        public string GetDatabaseInfo(DatabaseInfo infoName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Backed by an array that starts empty; it is not copied by Clone.
        /// </summary>
        public string[] ParametersExcludedForCopy { get => ExcludedFromCopyArray; set => ExcludedFromCopyArray = value; }

        /// <summary>
        /// A missing delegate, or a serial that is empty or only whitespace, yields null.
        /// </summary>
        public string GetProductSerial(IEnumerable<Parameter> parameters)
        {
            var sn = this._productSerialFunc?.Invoke(parameters) ?? "";
            return string.IsNullOrWhiteSpace(sn) ? null : sn;
        }

        /// <summary>
        /// Same rule as GetProductSerial, using the device serial delegate.
        /// </summary>
        public string GetDeviceSerial(IEnumerable<Parameter> parameters)
        {
            var sn = this._deviceSerialFunc?.Invoke(parameters) ?? "";
            return string.IsNullOrWhiteSpace(sn) ? null : sn;
        }

        /// <summary>
        /// Delegates the choice of register setups from the bundle groups, based on the evaluated
        /// feature generations, to FeatureGenerationSelector.
        /// </summary>
        public static IEnumerable<RegisterSetup> SelectRegisterSetups(IEnumerable<(string name, IEnumerable<int> ids)> featureGenerations,
            IDictionary<string, IEnumerable<Ixnemex.Core.SetupVariants.SetupVariantBundleRef>> bundleRefGroups,
            out bool isSuccess)
        {
            return FeatureGenerationSelector.SelectRegisterSetups(featureGenerations, bundleRefGroups, out isSuccess);
        }

        /// <summary>
        /// Same selection, but it also reports the features that could not be supported.
        /// </summary>
        public static IEnumerable<RegisterSetup> SelectRegisterSetups(IEnumerable<(string name, IEnumerable<int> ids)> featureGenerations,
            IDictionary<string, IEnumerable<Ixnemex.Core.SetupVariants.SetupVariantBundleRef>> bundleRefGroups,
            out bool isSuccess, out System.Collections.Generic.IEnumerable<string> unsupportedFeatures)
        {
            return FeatureGenerationSelector.SelectRegisterSetups(featureGenerations, bundleRefGroups, out isSuccess, out unsupportedFeatures);
        }

        #endregion

        /// <summary>
        /// Reloads each collection in the current language, inner-joins it to the existing objects
        /// by id, and copies only text into the existing objects, so anything holding references
        /// sees new names. Items present on only one side are ignored.
        /// </summary>
        private void UpdateLocalizedData()
        {
            var reEnumTypes = _pelberexDataProvider.EnumTypes(LanguageId, _keepTextIds);

            var etQuery = from olda in this.enumTypes
                          join reEn in reEnumTypes
                          on olda.Key equals reEn.Key
                          select new { Old = olda.Value, New = reEn.Value };

            foreach (var et in etQuery)
            {
                foreach (var valueName in et.New.ValueNames)
                {
                    // Each enum value's name is updated by its value, keeping the existing
                    // EnumType instance.
                    et.Old.SetName(valueName.Value, valueName.Name);
                }
            }

            var reUnits = _pelberexDataProvider.Units(LanguageId, _keepTextIds);

            var uQuery = from olda in this.units
                         join reUn in reUnits
                         on olda.Key equals reUn.Key
                         select new { Old = olda.Value, New = reUn.Value };

            // ToList runs the join to completion before unit names are changed.
            foreach (var u in uQuery.ToList())
            {
                u.Old.Name = u.New.Name;
            }

            // Fresh parameters are built on the existing enum types and units; only Name and
            // HelpText are copied back.
            var reParams = _pelberexDataProvider.Parameters(this.languageId, enumTypes, units, _keepTextIds);

            var paramQuery = from oldp in this.parameters.Values
                             join reP in reParams
                             on oldp.Id equals reP.Id
                             select new { Old = oldp, New = reP };

            foreach (var paramup in paramQuery)
            {
                paramup.Old.Name = paramup.New.Name;
                paramup.Old.HelpText = paramup.New.HelpText;
            }

            // Views are joined by id, and within each view the groups are joined by id, so groups
            // added or removed in the reload are not reflected.
            var reViews = _pelberexDataProvider.Views(this.languageId, parameters.Values, _keepTextIds);

            var viewQuery = from reView in reViews
                            join oldview in this.views
                            on reView.Id equals oldview.Id
                            select new { New = reView, Old = oldview };

            foreach (var v in viewQuery)
            {
                v.Old.Name = v.New.Name;
                var groupQuery = from oldg in v.Old.Groups.ToList()
                                 join gr in v.New.Groups
                                 on oldg.Id equals gr.Id
                                 select new { Old = oldg, New = gr };
                foreach (var g in groupQuery)
                {
                    g.Old.Name = g.New.Name;
                    g.Old.HelpText = g.New.HelpText;
                }
            }

            var alarmCategories = _pelberexDataProvider.AlarmCategories(this.languageId, _keepTextIds).ToList();
            foreach (AlarmCategory category in alarmCategories)
            {
                // SingleOrDefault throws if two existing categories share an id; categories that
                // are not found are skipped.
                var editAlarmCategory = this.AlarmCategories.SingleOrDefault(c => c.Id == category.Id);
                if (null != editAlarmCategory)
                    editAlarmCategory.Name = category.Name;
            }


            { // Setup AlarmTypes
                List<AlarmType> alarmTypesNew = new List<AlarmType>();
                var alarmTypes = _pelberexDataProvider.AlarmTypes(this.languageId, _keepTextIds).ToList();
                foreach (AlarmType type in alarmTypes)
                {
                    // Matched by AlarmTypeId; SingleOrDefault throws on duplicates, and reloaded
                    // types with no match are dropped.
                    var editAlarmType = this.AlarmTypes.SingleOrDefault(c => c.AlarmTypeId == type.AlarmTypeId);
                    if (null != editAlarmType)
                    {
                        editAlarmType.Description = type.Description;
                        editAlarmType.DetailDescription = type.DetailDescription;
                        // Severity causes are replaced wholesale by the reloaded set rather than
                        // merged.
                        editAlarmType.SeverityCauses.Clear();
                        type.SeverityCauses.Iterate(c => editAlarmType.SeverityCauses.Add(c.Key, c.Value));


                        // Both the existing and the freshly loaded instance are collected, so both
                        // receive the change notification below.
                        alarmTypesNew.Add(editAlarmType);
                        alarmTypesNew.Add(type);
                    }
                }

                foreach (var t in alarmTypesNew)
                {
                    t.NotifyCausesAndDiagnosticsStepsChanged();
                }
            }
        }

        /// <summary>
        /// Built in either constructor from the factory or the default resolver; used for every
        /// feature generation evaluation.
        /// </summary>
        private Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver setupVariantTriggerInputResolver;
        private Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService;
        private readonly bool _keepTextIds;
        private readonly string _productName;
        /// <summary>
        /// Bundle references of the default setup, grouped by bundle id each time variants are
        /// applied.
        /// </summary>
        private readonly SetupVariantBundleRef[] defaultSetup;
        private readonly IDictionary<string, Register> registers;
        /// <summary>
        /// Shared by reference between an instance and its clones.
        /// </summary>
        private readonly IDictionary<int, PelberexDataProvider.LelocSetupVariant> pelberexSetupVariants;
        private readonly IDictionary<string, Parameter> parameters;
        private readonly IEnumerable<View> views;
        public readonly Firmware _firmware;
        private readonly IEnumerable<DeviceFunction> deviceFunctions;
        private readonly IEnumerable<AlarmCategory> alarmCategories;
        private readonly IEnumerable<AlarmType> alarmTypes;
        /// <summary>
        /// Copied into clones by the object initializer in Clone.
        /// </summary>
        IEnumerable<string> _productTypeComparisonRegisterIds;
        System.Func<string> _productTypeFunc;
        System.Func<IEnumerable<Parameter>, string> _productSerialFunc;
        System.Func<IEnumerable<Parameter>, string> _deviceSerialFunc;

        /// <summary>
        /// Starts empty, so by default no parameters are excluded from copying.
        /// </summary>
        private string[] ExcludedFromCopyArray = new string[] { };

        private ICalibrationDataConsumer calibrationDataConsumer = null;

        /// <summary>
        /// Used by Clone. Registers and parameters are rebuilt through the numeric or text copy
        /// constructors, so the copy's values change independently. All other collections are taken
        /// by reference.
        /// </summary>
        internal LelocProductConfig(string productName, PelberexDataProvider pelberexDataProvider,
            string languageId,
            IEnumerable<Register> registers,
            IEnumerable<Parameter> parameters,
            ImmutableDictionary<int, EnumType> enumTypes,
            ImmutableDictionary<string, Unit> units,
            SetupVariantBundleRef[] defaultSetup,
            IDictionary<int, PelberexDataProvider.LelocSetupVariant> pelberexSetupVariants,
            IEnumerable<DeviceFunction> deviceFunctions,
            IEnumerable<AlarmCategory> alarmCategories,
            IEnumerable<AlarmType> alarmTypes,
            IEnumerable<View> views,
            Firmware firmware, ISetupVariantGenerationService setupVariantGenerationService, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver customTriggerInputResolver,
            System.Func<System.Func<string, Ixnemex.Core.Models.Register>, System.Func<string, Ixnemex.Core.Models.Parameter>, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver> triggerInputResolverFactory,
            Ixnemex.Core.SetupVariants.Generations.SerialNumberComparerDelegate customSerialNumberComparer = null, bool keepTextIds = false)
        {
            _productName = productName;
            _pelberexDataProvider = pelberexDataProvider;
            this.languageId = languageId;
            _keepTextIds = keepTextIds;

            this.enumTypes = enumTypes;
            this.units = units;

            // Keyed by id like in the public constructor; only RegisterNumeric and RegisterText
            // have a copy branch.
            this.registers = registers
                .Select(r => r is RegisterNumeric numeric ? (Register)new RegisterNumeric(numeric) : r is RegisterText text ? new RegisterText(text) : null)
                .ToDictionary(r => r.Id);

            this.defaultSetup = defaultSetup;

            this.pelberexSetupVariants = pelberexSetupVariants;

            this.deviceFunctions = deviceFunctions;

            this.parameters = parameters
                .Select(p => p is ParameterNumeric numeric ? (Parameter)new ParameterNumeric(numeric) : p is ParameterText text ? new ParameterText(text) : null)
                .ToDictionary(p => p.Id);

            this.alarmCategories = alarmCategories;
            this.alarmTypes = alarmTypes;

            this.views = views;

            this._firmware = firmware;

            this.setupVariantGenerationService = setupVariantGenerationService;

            this._triggerInputResolverFactory = triggerInputResolverFactory;
            this._customSerialNumberComparer = customSerialNumberComparer;

            // Uses the lookup methods below, which read this instance's copied dictionaries, so
            // the resolver sees the clone's registers and parameters.
            this.setupVariantTriggerInputResolver = triggerInputResolverFactory?.Invoke(registerLookup, paramLookup)
                ?? new DefaultTriggerInputResolver(new DeviceTriggerInputInfo(registerLookup, paramLookup, productName, customSerialNumberComparer));

            if (keepTextIds)
            {
                this.setupVariantTriggerInputResolver.CompressorTextLookup = id => pelberexDataProvider.LocalizedName(id, this.languageId);
            }

            // Subscribes the copied enabler registers, so the clone recomputes FunctionEnabled on
            // its own registers.
            CheckEnableDependen();
        }

        /// <summary>
        /// Returns null for an unknown id; used as a method group by the internal constructor's
        /// resolver.
        /// </summary>
        private Ixnemex.Core.Models.Register registerLookup(string productId) => registers.TryGetValue(productId, out var register) ? register : null;
        private Ixnemex.Core.Models.Parameter paramLookup(string parameterId) => parameters.TryGetValue(parameterId, out var param) ? param : null;

        public Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver SetupVariantTriggerInputResolver => this.setupVariantTriggerInputResolver;

        private IEnumerable<string> _productSerialNumberChangeRegisterIds = null;
        private readonly System.Func<System.Func<string, Ixnemex.Core.Models.Register>, System.Func<string, Ixnemex.Core.Models.Parameter>, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolver> _triggerInputResolverFactory = null;
        private Ixnemex.Core.SetupVariants.Generations.SerialNumberComparerDelegate _customSerialNumberComparer = null;


        /// <summary>
        /// Resolver info for the default resolver: it hands the lookups and device name to the base
        /// class and exposes the optional comparer, which may be null.
        /// </summary>
        private class DeviceTriggerInputInfo : Ixnemex.Core.SetupVariants.Generations.TriggerInputResolverInfoBase, Ixnemex.Core.SetupVariants.Generations.ITriggerInputResolverInfo
        {
            private readonly Ixnemex.Core.SetupVariants.Generations.SerialNumberComparerDelegate _customSerialNumberComparer;

            public DeviceTriggerInputInfo(System.Func<string, Ixnemex.Core.Models.Register> registerLookup,
                System.Func<string, Ixnemex.Core.Models.Parameter> parameterLookup, string deviceName,
                Ixnemex.Core.SetupVariants.Generations.SerialNumberComparerDelegate customSerialNumberComparer

                ) : base(registerLookup, parameterLookup, deviceName)
            {
                this._customSerialNumberComparer = customSerialNumberComparer;
            }

            public override SerialNumberComparerDelegate CustomSerialNumberComparer => this._customSerialNumberComparer;
        }

        /// <summary>
        /// Calibration values for register ids not in this configuration are ignored.
        /// </summary>
        private void UpdateCalibrationData(CalibrationValue calibrationValue)
        {
            if (registers.ContainsKey(calibrationValue.RegisterId))
            {
                registers[calibrationValue.RegisterId].SetDefaultValue(calibrationValue.CalibratedDefaultValue);
            }
        }
    }
}
