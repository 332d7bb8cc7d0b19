/*
 * Builds the RalraFen product configuration and device-log configuration, and supplies naming and
 * identification helpers keyed on the calibration controller parameter. GetProductConfig hashes
 * the Leloc XML to get a mapping identity and wraps the XML in a LelocDataProvider with
 * product-specific element rules. It then builds a LelocProductConfig from that provider and
 * publishes the derived mappings and collections into the caller's context registry.
 * GetDevicelogConfig pairs device functions with the embedded device-log resource and a
 * ValueValidator filled with range and exact-value checks per key. GetFileName and
 * GetInstallationIdentifier both use the _USER.Calibration.CtrID parameter id.
 */
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Datalog.Core;
// using Ixnemex.Datalog.Mapping.KAP.Devicelog;
// using Ixnemex.Datalog.Mapping.Legacy.Devicelog;
using Ixnemex.Mapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Text;
using Ixnemex.Core.SetupVariants.Generations;
using System.IO;
using System.Xml;
// using Ixnemex.RalraFen.Devicelog;
using FentazaFunctions = Ixnemex.DeviceLogDecoder.FentazaFunctions;

namespace Ixnemex.RalraFen
{
    public class ProductConfig
    {
        // calibration data
        private const string CalibrationDatumControllerSn = "_USER.Calibration.CtrID";

        /// <summary>
        /// Message key shared by every validator registered in AddValueValidators.
        /// </summary>
        private const string ValueValidationMessage = "Datalog/ValueValidation";

        /// <summary>
        /// Takes internal resource and creates a LelocProductConfig from it.
        /// </summary>
        /// <param name="getLelocResourceStream">A function for getting a FileStream to an Leloc file</param>
        /// <param name="contextRegistry">A context registry where we store all resource type dependent objects, that we may want to access later</param>
        /// <param name="setupId">The Setup Id</param>
        /// <param name="setupVariantGenerationService">A SetupVariantGenerationService</param>
        /// <param name="keepTextIds">If true, TermId of enums contains raw id ("8977.1234.00") flag. Normally, the extension does not need this.</param>
        /// <param name="applications">If not null, only these applications are allowed to be be selected.</param>
        /// <returns>A LelocProductConfig</returns>
        public static LelocProductConfig GetProductConfig(
            Func<Stream> getLelocResourceStream,
            IContextRegistry contextRegistry,
            string forcedLanguageId,
            int setupId,
            ISetupVariantGenerationService setupVariantGenerationService, 
            bool keepTextIds = false,
            IEnumerable<string> applications = null)
        {
            // The hash and the XML parse each read the content, so the delegate is called twice
            // and must return a new, unread stream on each call; a stream already consumed by the
            // hash could not be parsed again.
            string mappingEnvironment;
            using (var stream = getLelocResourceStream())
            {
                mappingEnvironment = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
            }
            using (var stream = getLelocResourceStream())
            {

#pragma warning disable CA2000 // LelocDataProvider should not be disposed on its own
                // The second stream is disposed as soon as the inner overload returns.
                return GetProductConfig(mappingEnvironment, XmlReader.Create(stream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
#pragma warning restore CA2000 // LelocDataProvider should not be disposed on its own
            }
        }

        /// <summary>
        /// Does the actual construction; the first overload only supplies the identity hash and the
        /// reader.
        /// </summary>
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
#pragma warning disable CA2000 // LelocDataProvider should not be disposed on its own => LelocDataProvider will be disposed when the LelocProductConfig is disposed
            // Element rules: the element named by Constants.OriginalRefrigerantEnum is not used;
            // an element is read-only unless its _USER.Data.Visibility value is exactly 1, so 0 or
            // 2 both mean read-only; no executive is ever treated as commissioning.
            var lDataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
            {
                // we don't have flags for this yet
                ExpertParameterFlagRequired = false,
                IsNotUsedFunc = element => element.GetAttribute("name", string.Empty) == Constants.OriginalRefrigerantEnum,
                IsReadOnlyFunc = element => element.ToInt("_USER.Data.Visibility") != 1,
                IsCommissioningFunc = executive => false,
            };
#pragma warning restore CA2000 // LelocDataProvider should not be disposed on its own

#pragma warning disable CA2000 // LelocProductConfig should not be disposed on its own
            // The delegate arguments return null and one argument is null, so those hooks get no
            // product data here; keepTextIds is forwarded to both the provider and the config.
            var productConfig = new LelocProductConfig(Constants.ProductName,
                lDataProvider,
                forcedLanguageId,
                setupId,
                () => null,
                parameters => null,
                parameters => null,
                null,
                setupVariantGenerationService,
                keepTextIds: keepTextIds);
#pragma warning restore CA2000 // LelocProductConfig should not be disposed on its own

            // Allowed applications are copied into an array once and stored only when a filter was
            // given; with null the key is not written at all.
            if (applications != null)
            {
                contextRegistry.SetValue(Leloc.DataProvider.Constants.AllowedApplications, applications.ToArray());
            }

            // The device functions go under the name the mapping configuration reads them by.
            contextRegistry.SetValue(Ixnemex.Mapping.Mapping.ContextValueNames.DeviceFunctions, productConfig.DeviceFunctions);
            // The parameter and register mappings are built from the collections of the finished
            // productConfig, so these registrations must come after its construction.
            contextRegistry.SetValue(Constants.ParameterMappings, lDataProvider.GetParameterMappings(productConfig.Parameters, productConfig.DeviceFunctions));
            contextRegistry.SetValue(Constants.RegisterMappings, lDataProvider.GetRegisterMappings(productConfig.Registers));
            // The identity is the hash from the first overload, or whatever string the caller
            // passed in.
            contextRegistry.SetValue(Mapping.LDAssemblyIdentity.Identity, identity);
            contextRegistry.SetValue(Leloc.DataProvider.Constants.REGISTERS, productConfig.Registers);
            contextRegistry.SetValue(Leloc.DataProvider.Constants.PARAMETERS, productConfig.Parameters);
            return productConfig;
        }

        /// <summary>
        /// Builds a new DevicelogConfig on each call from fresh device functions, the embedded
        /// DataFoundation resource and a newly filled validator; developer events are excluded and
        /// rows are timed by the Timestamp column.
        /// </summary>
        public static IDevicelogConfig GetDevicelogConfig()
        {
            var fentazaFunctions = new FentazaFunctions();

            var dataFoundationResource = DataFoundationResource.CreateFromInternalResource();

            var valueValidator = new ValueValidator();
            AddValueValidators(valueValidator);

            // The device-log stream is not disposed here; it is handed to the returned config.
            return new DevicelogConfig(fentazaFunctions.Functions, dataFoundationResource.DeviceLogResourceStream())
            {
                IncldeDeveloperEvents = false,
                TimestampColumnName = "Timestamp",
                ValueValidator = valueValidator
            };
        }

        /// <summary>
        /// Registers all device-log value checks, each one carrying the ValueValidationMessage key.
        /// </summary>
        private static void AddValueValidators(ValueValidator valueValidator)
        {
            // temperatures between -49.99 and 81.87
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Supply_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Extract_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Room_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Evaporator_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Condenser_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Thermo1_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Thermo2_Temp");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Supply_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Extract_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Room_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Evaporator_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Condenser_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Thermo1_Temp_raw");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Air.Thermo2_Temp_raw");
            // Suction pressure temperature uses the default range, while the discharge key on the
            // next call gets the wider -34.99 to 126.99 range.
            AddTemperatureValidators(valueValidator, "LOD.Operational.Suction.PressureTemperature");

            // temperatures between -34.99 and 126.99
            AddTemperatureValidators(valueValidator, "LOD.Operational.Discharge.PressureTemperature", -34.99, 126.99);

            // defrosting_input
            AddMinTemperatureValidator(valueValidator, "LOD.Operational.Input.DEF", 0.001);

            // physical_output
            AddMinTemperatureValidator(valueValidator, "LOD.Operational.Output.FAN_I", -1.001);

            // relays
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.MOT", 8);
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.DEF", 127);
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.PMP", 25.1);
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.VVK", 25.1);

            // relais K2-1-2
            AddTemperatureValidators(valueValidator, "LOD.Operational.Output.Status.FAN_I");
            AddTemperatureValidators(valueValidator, "LOD.Operational.Output.Status.FAN_I");

            // relais K3-4
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.EHE", 0);
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.AWL", 0);
            AddExactValueValidator(valueValidator, "LOD.Operational.Output.Status.SLV", 0);
        }

        /// <summary>
        /// Each min or max helper adds one more validator for the key; AddTemperatureValidators
        /// calls both for the same key.
        /// </summary>
        private static void AddMinTemperatureValidator(ValueValidator valueValidator, string key, double min)
        {
            valueValidator.AddValueValidation(key, new Ixnemex.Datalog.Core.ValueValidationMin(min, ValueValidationMessage));
        }

        private static void AddMaxTemperatureValidator(ValueValidator valueValidator, string key, double max)
        {
            valueValidator.AddValueValidation(key, new Ixnemex.Datalog.Core.ValueValidationMax(max, ValueValidationMessage));
        }

        /// <summary>
        /// Without explicit bounds the range is -49.99 to 81.87; the discharge key passes -34.99
        /// and 126.99 instead and so gets a minimum check at -34.99 and a maximum check at 126.99.
        /// </summary>
        private static void AddTemperatureValidators(ValueValidator valueValidator, string key, double min = -49.99, double max = 81.87)
        {
            AddMinTemperatureValidator(valueValidator, key, min);
            AddMaxTemperatureValidator(valueValidator, key, max);
        }

        private static void AddExactValueValidator(ValueValidator valueValidator, string key, double value)
        {
            valueValidator.AddValueValidation(key, new Ixnemex.Datalog.Core.ValueValidationExact(value, ValueValidationMessage));
        }

        /// <summary>
        /// The result is the timestamp formatted as yyMMdd_HHmmss (two-digit year, 24-hour clock,
        /// 13 characters), optionally followed by an underscore and the controller id; for example,
        /// with a CtrID of "C7" the name ends in "_C7".
        /// </summary>
        public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters)
        {
            var sb = new StringBuilder();
            sb.Append(dateTime.ToString("yyMMdd_HHmmss"));
            // A null parameter list yields just the timestamp.
            if (parameters != null)
            {
                const string CalibrationDatumControllerSn = "_USER.Calibration.CtrID";
                // Only the first parameter with this id is examined; if it is missing or is not a
                // ParameterText, the as-cast gives null and nothing is appended.
                var ctrIdParameter = parameters.FirstOrDefault(p => p.Id == CalibrationDatumControllerSn);
                // A null or empty text value also counts as uncalibrated, so the suffix is left
                // off.
                if (!string.IsNullOrEmpty((ctrIdParameter as ParameterText)?.ActualValue))
                {
                    // device is calibrated -> add calibrationDatumControllerSn
                    _ = sb.AppendFormat("_{0}", ((ParameterText)ctrIdParameter).ActualValue);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns an identifier that maps the key SN to the calibration controller parameter id,
        /// the same parameter whose value GetFileName appends as a suffix.
        /// </summary>
        public static InstallationIdentifier GetInstallationIdentifier()
        {
            const string CalibrationDatumControllerSn = "_USER.Calibration.CtrID";
            var installationIdentifier = new InstallationIdentifier();
            installationIdentifier.AddIdKeyRelation("SN", CalibrationDatumControllerSn);
            return installationIdentifier;
        }
    }
}
