/*
 * Builds the LFC 100 product configuration from an embedded XML definition, adjusts some of its
 * registers and parameters, and publishes the results into a context registry. It also builds
 * timestamped configuration file names and extracts an embedded firmware ZIP. The stream overload
 * hashes the resource to get an identity, then passes a fresh reader to the main overload. The
 * main overload configures a LelocDataProvider with naming predicates and wraps it in a
 * LelocProductConfig. It then tunes defaults and difference functions, adds helper parameters and
 * writes mappings, registers, parameters and the identity into the registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Ixnemex.Core.Models;
using System.Linq;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Datalog.Decorators;
using Ixnemex.LFC100.VariantHandling;
using Ixnemex.Mapping;
using Ixnemex.Shared.TORDALIO;
using Ixnemex.Leloc;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Common;
using Ixnemex.Common.Collections;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using System.Globalization;
using Ixnemex.Datalog;
using Ixnemex.Leloc.DataProvider;

namespace Ixnemex.LFC100
{
    /// <summary>
    /// Provides methods relevant to the product config
    /// </summary>
    public class ProductConfig
    {
        #region Public methods

        /// <summary>
        /// Gets the product config from leloc.
        /// </summary>
        /// <param name="keepTextIds">if set to <c>true</c> [keep texts ids].</param>
        /// <param name="applications">The applications.</param>
        public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // The resource is opened twice: once to hash it into the identity and once, from its
            // start again, to feed the XML reader.
            string identity;
            using (var resourceInfoStream = Lfc100DataFoundation.LelocResourceStream())
                identity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(resourceInfoStream);

            // The stream is disposed as soon as the inner call returns, so all reading of the XML
            // must happen inside that call.
            using (var stream = Lfc100DataFoundation.LelocResourceStream())
                return GetProductConfig(identity, System.Xml.XmlReader.Create(stream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService,
                keepTextIds, applications);         
        }
        /// <summary>
        /// The identity is stored in the registry as ProductDefinitionIdentity. When applications
        /// is non-null, it is also copied into an array under FirstApplications.
        /// </summary>
        public static IProductConfig GetProductConfig(string identity, 
            System.Xml.XmlReader xmlReader,
            IContextRegistry contextRegistry, 
            string forcedLanguageId, 
            int setupId, 
            ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false,
            IEnumerable<string> applications = null)
        {
            // Builds a qualified name from the value attribute of product/name[@id=1], a dot and
            // the node's own value attribute, or returns null when that name node is missing. For
            // example, "Gas" and "Gas Standard" give "Gas.Gas Standard".
            var n = new Func<System.Xml.XPath.XPathNavigator, string>(
                x => x.SelectSingleNode("product/name[@id=1]") == null ? 
                null : 
                x.SelectSingleNode("product/name[@id=1]").GetAttribute("value", string.Empty) + 
                "." +
                x.GetAttribute("value", string.Empty));

            // Names starting "Alteon." are artificial, the two commissioning serial-number ids are
            // commissioning values, and "Id.DataLogging." names are reset on variant change.
            // Default values are dropped for three qualified names, compared case-insensitively,
            // and for any name starting "Trigger.Trigger 1 ". A null qualified name matches none
            // of these, so its default is kept.
            var dp = new LelocDataProvider(xmlReader, keepTextIds, applications)
            {
                IsReadOnlyFunc = (System.Xml.XPath.XPathNavigator x) =>
                {
                    // A missing sizebytes counts as 4, so such nodes are read-only. Only sizes
                    // below 4, for example 2, are writable.
                    var a = x.ToInt("sizebytes") ?? 4;
                    return a >= 4;
                },
                IsArtificialFunc = (s) => s.StartsWith("Alteon."),
                IsCommissioningFunc =
                    s => s.Equals("Id.Commissioning.UpperSerialNumber") || s.Equals("Id.Commissioning.LowerSerialNumber"),
                IsResetAtVariantChangeFunc = (s) => s.StartsWith("Id.DataLogging."),
                IncludeDefaultValueFunc = (x) =>
                    !(string.Compare(n(x), "Gas.Gas Standard", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(n(x), "Copy.Copy Function", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    string.Compare(n(x), "Copy.Copy from UD", StringComparison.InvariantCultureIgnoreCase) == 0 ||
                    (n(x)?.StartsWith("Trigger.Trigger 1 ") ?? false)),
                ExpertParameterFlagRequired = false,
                ExpertParameterNamePrefix = Resources.ExpertParameterNamePrefix
            };


            // Besides the product name and provider, the config receives factories for the product
            // type, the two language values and the trigger input resolver. It also gets a
            // serial-number comparison that passes false as its third argument.
            var pc = new LelocProductConfig("LFC 100", dp,  
                forcedLanguageId, 
                setupId, 
                () => Ixnemex.Core.Properties.Resources.ProductTypeCompressor,
                p =>
                {
                    // Prefers the user value and falls back to the actual value. The result is
                    // null when no parameter has this id or the parameter is not a ParameterText.
                    var parameter = p.FirstOrDefault(par => par.Id == Resources.FirstLanguageParameterId) as ParameterText;
                    return parameter != null && parameter.HasUserValue ? parameter.UserValue : parameter?.ActualValue;
                },
                p =>
                {
                    var parameter = p.FirstOrDefault(par => par.Id == Resources.SecondLanguageParameterId) as ParameterText;
                    return parameter != null && parameter.HasUserValue ? parameter.UserValue : parameter?.ActualValue;
                },
                (registers, parameters) => new LFC100TriggerInputResolver(registers, parameters), 
                setupVariantGenerationService, 
                keepTextIds,
                (ce, ar) => SerialNumber.Compare(ce, ar, false));

            // The default values of both setpoint-selection registers are cleared. A register that
            // is missing or not numeric is left untouched.
            var r = pc.Registers;
            Register regSet1 = null;
            if (r.TryGetValue("Setup.Setup Variant Change.SetpointSelection3", out regSet1))
            {
                if (regSet1 as RegisterNumeric != null)
                {
                    ((RegisterNumeric)regSet1).DefaultValue = null;
                }
            }

            var regSet2 = null as Register;
            if (r.TryGetValue("Setup.Setup Variant Change.SetpointSelection4", out regSet2))
            {
                if (regSet2 as RegisterNumeric != null)
                {
                    ((RegisterNumeric)regSet2).DefaultValue = null;
                }
            }

            // 10 seconds as ticks is 10 × 10,000,000 = 100,000,000, the tolerance handed to every
            // monitoring parameter below.
            const double second = 10;
            var tolerance = TimeSpan.FromSeconds(second).Ticks;

            //setting the update functions for the parameters
            var pars = new[]
            {
                "Monitoring.Monitoring.Actual superheat temperature",
                "Monitoring.Monitoring.Amps",
                "Monitoring.Monitoring.Compressor discharge temperature",
                "Monitoring.Monitoring.Compressor motor temperature",
            };

            // Names missing from Parameters or not numeric resolve to null and are skipped. Each
            // remaining parameter gets a differences function that casts its own argument and
            // applies the shared tolerance.
            foreach (var parameterNumeric in pars.Select(p => DicitionaryEx.GetValue(pc.Parameters, p) as ParameterNumeric)
                .Where(d => d != null))
            {
                parameterNumeric.CustomParameterDifferencesFunction = p => ((ParameterNumeric)p).UpdateDifferencesDateTime(tolerance);
            }

            // A null applications argument leaves FirstApplications unset in the registry.
            if (applications != null)
                contextRegistry.SetValue(ContextIds.FirstApplications, applications.ToArray());


            contextRegistry.SetValue(ContextIds.DeviceFunctions, pc.DeviceFunctions);
            contextRegistry.SetValue(ContextIds.ParameterMappings, dp.GetParameterMappings(pc.Parameters, pc.DeviceFunctions));
            contextRegistry.SetValue(ContextIds.RegisterMappings, dp.GetRegisterMappings(pc.Registers));
            contextRegistry.SetValue(ContextIds.ProductDefinitionIdentity, identity);

            AddSetPointHelperRegisters(pc);
            // The two monitoring values and the two setpoint-selection registers cleared above are
            // excluded from copying.
            pc.ParametersExcludedForCopy = new[] {"Monitoring.Monitoring.Actual superheat temperature",
                "Monitoring.Monitoring.Amps",
                "Setup.Setup Variant Change.SetpointSelection3",
                "Setup.Setup Variant Change.SetpointSelection4" };
            contextRegistry.SetValue(ContextIds.Registers, pc.Registers);
            contextRegistry.SetValue(ContextIds.Parameters, pc.Parameters);
            contextRegistry.SetValue(ContextIds.AlarmIdDectionDecoratorFactory, new LivelogIxnemexAlarmIndexedDetectionDecorator.Factory(pc.AlarmTypes, 10, Resources.Alarm2TypeId));

            return pc;
        }

        /// <summary>
        /// Adds three parameters keyed by their ids: the compressor status setpoint with an enum
        /// type, the declared saturated suction temperature as text, and the high setpoint as a
        /// number.
        /// </summary>
        private static void AddSetPointHelperRegisters(LelocProductConfig productConfig)
        {
            // Setpoint used as active driving setpoint
            var setPoint = new ParameterNumeric(Resources.StatusCompressorSetpointId, Resources.StatusCompressorSetpointName, null,
                CompressorStatus.CreateEnumType(), Resources.Numeric, null, null, null, 10, 101, true);
            productConfig.Parameters.Add(setPoint.Id, setPoint);

            // Saturated suction temperature
            var declaredSatSuctionTemp = new ParameterText(Resources.SetupDeclaredSatSuctionTempId, Resources.SetupDeclaredSatSuctionTempName, null, null, null, 60, 70, false); 
            productConfig.Parameters.Add(declaredSatSuctionTemp.Id, declaredSatSuctionTemp);

            // High setpoint
            var highSetpoint = new ParameterNumeric(Resources.SetupSetpoint3Id, Resources.SetupSetpoint3Name, null, null, Resources.Numeric, null, null, null, 60, 70, true);
            productConfig.Parameters.Add(highSetpoint.Id, highSetpoint);
        }

        /// <summary>
        /// An empty option becomes a null localizer, which the other overload treats as "do not
        /// localize".
        /// </summary>
        public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Ixnemex.Common.Functional.Option<Ixnemex.Common.Localizer> localizer)
        {
            return GetFileName(dateTime, parameters, localizer.Match(() => null, l => l));
        }

        /// <summary>
        /// Produces "&lt;timestamp&gt;_&lt;parts&gt;", where the parts are the setup name and the
        /// user file name joined by "_". For example, setup name "Plant" with user file name "A"
        /// gives "..._Plant_A". When both are blank, the default config file name is used instead.
        /// </summary>
        public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters, Ixnemex.Common.Localizer localizer)
        {
            var suffix = "_";
            var data = new { parameters, localizer };

            // Add setup name
            var fileName = (new string[] {
                ((Func<string>)(() =>
                {
                    // First throws when no ParameterText has id "setup.name". A user value that is
                    // set but null falls through to the actual value, and then to the empty
                    // string.
                    var parameter = data.parameters.OfType<ParameterText>().First(p => p.Id == "setup.name");
                    var value = (parameter.HasUserValue ? parameter.UserValue : null) ?? (parameter.HasActualValue ? parameter.ActualValue : string.Empty);
                    if (string.IsNullOrEmpty(value) == false)
                    {
                        // The setup name is localized for the current UI language's two-letter
                        // code. Without a localizer, or when Localize returns null, the raw value
                        // is used.
                        var cultureInfo = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                        return data.localizer?.Localize(cultureInfo, value) ?? value;
                    }
                    return null;
                }))(),
                ((Func<string>)(() =>
                {
                    // The user file name is optional and only its actual value is read; a missing
                    // parameter or empty value contributes nothing.
                    var parameter = data.parameters.OfType<ParameterText>().FirstOrDefault(p => p.Id == "commissioning.userfilename");
                    if (string.IsNullOrEmpty(parameter?.ActualValue) == false)
                    {
                        return parameter.ActualValue;
                    }
                    return null;
                }))() }).
                AsEnumerable().Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
            // Null and whitespace-only parts were filtered out above, so no doubled separators
            // appear in the join.
            var s = string.Join(suffix, fileName).Trim();
            if (string.IsNullOrEmpty(s))
                s = Ixnemex.LFC100.Resources.ConfigFileTypeDefaultName;

            // The timestamp uses the DateTimeOffset's own clock time as stored, without converting
            // it to another offset.
            return $"{dateTime.ToString("yyyyMMddTHHmmss")}{suffix}{s}";
        }

        /// <summary>
        /// Returns true after extracting the embedded ZIP into the directory and false if
        /// extraction throws. Extraction throws, for example, when a file from the archive already
        /// exists there. Failures before extraction, such as creating the directory or opening the
        /// resource, propagate to the caller.
        /// </summary>
        public static bool UnpackFirmwareData(string destinationDirectory)
        {
            // Ensure target directory is present
            if (!Directory.Exists(destinationDirectory))
                Directory.CreateDirectory(destinationDirectory);

            // Open resource stream holding ZIP archive
            using (Stream archiveStream = System.Reflection.Assembly.GetExecutingAssembly().
                GetManifestResourceStream("Ixnemex.LFC100.DeviceFile.DeviceFile.ZIP"))
            {
                // Use .net build-in packer
                using (var archive = new System.IO.Compression.ZipArchive(archiveStream))
                {
                    try
                    {
                        archive.ExtractToDirectory(destinationDirectory);
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
        }

        #endregion Public methods
    }
}
