/*
 * Builds the SE-i1 product configuration from a Leloc XML resource and publishes it, along with
 * data derived from it, into a shared context registry. The stream overload reads the resource
 * twice: once to hash it into an identity, and once to parse it. It then hands off to the
 * XmlReader overload. That overload configures a LelocDataProvider with delegates that classify
 * controls and wraps it in a LelocProductConfig. It then adjusts a few parameters and writes
 * mappings, the hash, device-identification data, alarm detection and finally the config itself to
 * the registry. UpdateFlexibleRefrigerantSupport reads the "COMPRESSORTYPE" registry entry, so it
 * needs that entry to be set first.
 */
namespace Ixnemex.SE_i1
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Xml;
    using Common.Collections;
    using Core.Logic;
    using Core.Mapping;
    using Core.Models;
    using Core.Models.CalibrationData;
    using Core.Models.DeviceFunctions;
    using Core.Properties;
    using Core.SetupVariants;
    using Core.SetupVariants.Generations;
    using Data.Refrigerant;
    // using DataProvider;
    using Datalog.Decorators;
    using ICP;
    using Leloc.DataProvider;
    using Mapping;
    using Resolvers;
    using Shared;
    using Shared.TORDALIO;
    using Support;
    using System.Xml.XPath;
    using VariantHandling;

    public class ProductConfig
    {
        /// <summary>
        /// The factory is called twice and each stream is disposed after use, so it must return a
        /// fresh stream over the same content, readable from the start, on every call. The first
        /// stream only feeds the identity hash.
        /// </summary>
        public static LelocProductConfig GetProductConfig(
            Func<Stream> getLelocResourceStream,
            IContextRegistry contextRegistry,
            string forcedLanguageId,
            int setupId,
            ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false,
            IEnumerable<string> applications = null)
        {
            string identity;

            using (var stream = getLelocResourceStream.Invoke())
            {
                identity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
            }

            using (var stream = getLelocResourceStream())
            {
                // The XmlReader is created over the second stream, and that stream is disposed as
                // soon as this call returns, so the reader is only usable during the call.
                return GetProductConfig(
                    identity,
                    XmlReader.Create(stream),
                    contextRegistry,
                    forcedLanguageId,
                    setupId,
                    setupVariantGenerationService,
                    keepTextIds,
                    applications);
            }
        }

        public static LelocProductConfig GetProductConfig(
            string identity,
            XmlReader xmlReader,
            IContextRegistry contextRegistry,
            string forcedLanguageId,
            int setupId,
            ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false,
            IEnumerable<string> applications = null)
        {
            // Reads the control name from the eSyncView child's name, and the checks below compare
            // against that. SelectSingleNode returns null when no eSyncView child exists, and
            // GetAttribute would then throw.
            Func<XPathNavigator, string> nameFunc = l =>
                l.SelectSingleNode("eSyncView").GetAttribute("name", string.Empty);

            // Exact, case-sensitive ids handed to the provider through IsCommissioningFunc;
            // "L30366" is also the refrigerant id used by GetInstallationIdentifier.
            HashSet<string> commissioningIds = new HashSet<string>
            {
                "L30366",
                "RefName",
                "SysEvaporatorBlowerFilterDirtyThreshold",
                "D2InverterFanFilterDirtyThreshold"
            };

            // IsReadOnlyFunc marks a field read-only when it is locked or view-only.
            // IncludeDefaultValueFunc drops the listed control names case-insensitively but tests
            // the "SYS_" prefix with the default case-sensitive comparison, and it calls nameFunc
            // up to eleven times per navigator.
            LelocDataProvider lelocDataProvider = new LelocDataProvider(
                xmlReader,
                keepTextIds,
                applications)
            {
                IsReadOnlyFunc = l =>
                {
                    // This match is case-sensitive, so a control named "combobox" falls through to
                    // the attribute checks below.
                    if (nameFunc(l).Equals("ComboBox"))
                    {
                        // A ComboBox is never read-only, whatever its locked or viewonly
                        // attributes say.
                        return false;
                    }

                    // The locked attribute is trimmed before comparison but viewonly is not, so
                    // "true " counts as locked yet not as viewonly. The delegate returns true when
                    // the field is locked or view-only.
                    return l.GetAttribute("locked", string.Empty).Trim() == "true"
                           || l.GetAttribute("viewonly", string.Empty) == "true";
                },
                IsArtificialFunc = l => l.StartsWith("Artificial_"),
                IsCommissioningFunc = commissioningIds.Contains,
                IncludeDefaultValueFunc = l =>
                    string.Compare(nameFunc(l), "CustomText", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_GroupList", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_GroupNav", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_MenuList", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_MenuNav", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_PageList", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_PageNav", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "Artificial_ResourceTree", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "UnresolvedControlName1", StringComparison.OrdinalIgnoreCase) != 0
                    && string.Compare(nameFunc(l), "UnresolvedControlName2", StringComparison.OrdinalIgnoreCase) != 0
                    && !nameFunc(l).StartsWith("SYS_")
            };

            // The two value getters are passed as method groups and read parameters later through
            // the config. Serial numbers are compared with SerialNumber.Compare, passing false as
            // its third argument.
            LelocProductConfig impl = new LelocProductConfig(
                "Sei1",
                lelocDataProvider,
                forcedLanguageId,
                1,
                () => Core.Properties.Resources.ProductTypeCompressor,
                GetHasEvValue,
                GetDeviceTypeValue,
                (registry, fn) => new Sei1TriggerInputResolver(registry, fn),
                setupVariantGenerationService,
                keepTextIds,
                (s1, s2) => SerialNumber.Compare(s1, s2, false),
                null,
                ProductLocalization.Default);

            // The same id is also excluded from copying further down.
            string lifetimeid = "L30775";

            // Ten seconds expressed in ticks: 10 × 10,000,000 = 100,000,000.
            const double tolerance = 10 * TimeSpan.TicksPerSecond;
            // Ids that are missing or not numeric yield null and are filtered out, so neither
            // parameter has to exist.
            foreach (var p in new[] { lifetimeid, "SaveSystemLoggingPeriod" }
                .Select(n => impl.Parameters.GetValue(n) as ParameterNumeric).Where(x => x != null))
            {
                // Differences for these two parameters are computed as date-times within the
                // ten-second tolerance.
                p.CustomParameterDifferencesFunction = prm => ((ParameterNumeric)prm).UpdateDifferencesDateTime(tolerance);
            }

            // With no application list, any ApplicationFilters value already in the registry is
            // left as it is.
            if (applications != null)
            {
                contextRegistry.SetValue(DataProviderContextKeys.ApplicationFilters, applications.ToArray());
            }

            contextRegistry.SetValue(
                SetupVariantContextRegistryKeys.RuntimeSelectorSupportedDeviceFunctions,
                impl.DeviceFunctions);

            // Mappings are built from the config's current parameters and device functions, before
            // UpdateRegisters runs.
            contextRegistry.SetValue(
                DataProviderContextKeys.ParameterMappings,
                lelocDataProvider.GetParameterMappings(impl.Parameters, impl.DeviceFunctions));

            contextRegistry.SetValue(
                DataProviderContextKeys.RegisterMappings,
                lelocDataProvider.GetRegisterMappings(impl.Registers));

            // The identity is the resource hash when called through the stream overload; otherwise
            // it is whatever string the caller passed.
            contextRegistry.SetValue(
                DataProviderContextKeys.XmlHash,
                identity);
            // STP1 and Superheat are added only after both mapping sets were computed, so neither
            // appears in those mappings.
            UpdateRegisters(impl);
            impl.ParametersExcludedForCopy = new[] { "SetpointLimits", lifetimeid };

            // LINQ First throws InvalidOperationException if no parameter key ends with "RefName".
            // The stored value is later cast to EnumType by UpdateFlexibleRefrigerantSupport.
            contextRegistry["COMPRESSORTYPE"] = impl.Parameters.First(p => p.Key.EndsWith("RefName")).Value.Enum;

            // Update FRS for SE-i1
            UpdateFlexibleRefrigerantSupport(
                contextRegistry,
                impl.Parameters.Select(k => k.Value),
                false);

            // Update the product config DI parameter to core DI settings
            contextRegistry.SetValue(
                DeviceIdentificationContextKeys.Settings,
                impl.Registers);

            contextRegistry.SetValue(
                DeviceIdentificationContextKeys.DeviceIdentificationParameters,
                impl.Parameters);
            // Alarm detection is registered as a factory over the config's alarm types, not as a
            // ready detector.
            contextRegistry.SetValue(
                AlarmDetectionContextKeys.AlarmDetection,
                new LivelogIxnemexAlarmIndexedDetectionDecorator.Factory(
                    impl.AlarmTypes,
                    10,
                    "Alarm_AlarmName"));


            // Write the product config as a dependency for a setup
            contextRegistry.SetValue(SetupContextRegistryKeys.ProductConfig, impl);

            // The config is stored in the registry only after every other entry, so anything
            // resolving it finds those entries already set.
            return impl;
        }

        /// <summary>
        /// A user-entered value takes precedence over the actual value. The result is null when no
        /// "HasEV" parameter exists or it is not a ParameterText.
        /// </summary>
        private static string GetHasEvValue(IEnumerable<Parameter> parameters)
        {
            ParameterText parameter = parameters.FirstOrDefault(p => p.Id == "HasEV") as ParameterText;
            if (parameter != null && parameter.HasUserValue)
            {
                return parameter.UserValue;
            }

            return parameter?.ActualValue;
        }

        /// <summary>
        /// Same precedence as GetHasEvValue, applied to the "eSyncDeviceType" parameter.
        /// </summary>
        private static string GetDeviceTypeValue(IEnumerable<Parameter> parameters)
        {
            ParameterText parameter = parameters.FirstOrDefault(p => p.Id == "eSyncDeviceType") as ParameterText;
            if (parameter != null && parameter.HasUserValue)
            {
                return parameter.UserValue;
            }

            return parameter?.ActualValue;
        }

        /// <summary>
        /// Matches on Id ending in "RefName", whereas GetProductConfig matches on the dictionary
        /// key. The registry entry must hold an EnumType or the cast throws InvalidCastException.
        /// GetProductConfig passes false for allowAllRefrigerant.
        /// </summary>
        public static void UpdateFlexibleRefrigerantSupport(
            IContextRegistry contextRegistry,
            IEnumerable<Parameter> parameters,
            bool allowAllRefrigerant)
        {
            var numericParameter = parameters.OfType<ParameterNumeric>().Where(x => x.Id.EndsWith("RefName"))
                .ToList();
            EnumType refrigerantEnum = (EnumType)contextRegistry["COMPRESSORTYPE"];
            UniversalRefrigerants.UpdateRefrigerantEnumTypes(
                numericParameter,
                refrigerantEnum,
                LegacyRefrigerantConverter.FromLegacyId,
                allowAllRefrigerant);
        }

        /// <summary>
        /// Unwraps the optional localizer to a plain reference, with None becoming null, and
        /// delegates to the ICP implementation.
        /// </summary>
        public static string GetFileName(
            DateTimeOffset dateTime,
            IEnumerable<Parameter> parameters,
            Common.Functional.Option<Common.Localizer> localizer)
        {
            return ICP.ProductConfig.GetFileName(
                dateTime,
                parameters,
                localizer.Match(() => null, l => l));
        }

        /// <summary>
        /// Builds a new identifier on every call, relating three parameter ids to their keys.
        /// </summary>
        public static InstallationIdentifier GetInstallationIdentifier()
        {
            InstallationIdentifier returnValue = new InstallationIdentifier();
            returnValue.AddIdKeyRelation("L30366", "TAC.Refr");
            returnValue.AddIdKeyRelation("CS_SerialNo", "TAC.SerNr");
            returnValue.AddIdKeyRelation("eSyncDeviceType", "TAC.Type");
            return returnValue;
        }

        /// <summary>
        /// Adds two locally defined numeric parameters to impl.Parameters, keyed by their Id and
        /// built with the same trailing arguments 10, 101 and true. Only STP1 carries an enum type,
        /// taken from CompressorStatus.
        /// </summary>
        private static void UpdateRegisters(LelocProductConfig impl)
        {
            ParameterNumeric pn = new ParameterNumeric(
                "STP1",
                "STP1",
                null,
                CompressorStatus.CreateEnumType(),
                "Setpoint temperature",
                null,
                null,
                null,
                10,
                101,
                true);
            impl.Parameters.Add(pn.Id, pn);

            pn = new ParameterNumeric(
                "Superheat",
                "Superheat",
                null,
                null,
                "Degress C",
                null,
                null,
                null,
                10,
                101,
                true);
            impl.Parameters.Add(pn.Id, pn);
        }
    }
}
