/*
 * Builds the LHV6 product configuration from a Leloc XML resource. It sets read-only and
 * commissioning rules on the data provider, lays out an overview screen, ties date-time difference
 * checks to a few parameters, strips brace blocks from help and alarm texts, and publishes the
 * results into the context registry under fixed keys. The stream overload reads the resource
 * twice, once to hash it into an identity and once to parse it. Static helpers give the
 * operating-time text from parameter 0x1213, a timestamped export file name and the
 * installation-identifier key map.
 */
using Ixnemex.Common.Collections;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Properties;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog.Decorators;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;

#nullable disable

namespace Ixnemex.ZALMEFEN.LHV6
{
    public class ProductConfig
    {
        public static LelocProductConfig GetProductConfig(
            Func<Stream> getLelocResourceStream,
            IContextRegistry contextRegistry,
            string forcedLanguageId,
            int setupId,
            ISetupVariantGenerationService setupVariantGenerationService,
            bool keepTextIds = false,
            IEnumerable<string> applications = null)
        {
            // Hashing consumes the stream, so the getter must return a fresh, readable stream on
            // each of its two calls.
            string identity;
            using (Stream stream = getLelocResourceStream())
            {
                identity = MappingLibraryIdentity.CreateHash(stream);
            }
            using (Stream stream = getLelocResourceStream())
            {
                // The stream is disposed only after the inner overload returns, so all XML reading
                // has to finish inside that call.
                return ProductConfig.GetProductConfig(identity, XmlReader.Create(stream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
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
            // Joins the reg_address_id attribute, the literal "address" and the length attribute,
            // then compares the result with value; attributes "A" and "2" give "Aaddress2".
            Func<XPathNavigator, string, bool> isRegisterId = (Func<XPathNavigator, string, bool>)((nav, value) => nav.GetAttribute("reg_address_id", string.Empty) + "address" + nav.GetAttribute("length", string.Empty) == value);
            // Application ids that IsCommissioningFunc reports as commissioning applications; any
            // other id is not.
            List<string> list = new string[4] { "G3", "L3", "XLH", "XLV" }.ToList<string>();
            LelocDataProvider lelocDataProvider = new LelocDataProvider(xmlReader, new ResourceManager[1]{Ixnemex.Common.Properties.Resources.ResourceManager})
            {
                // A node counts as read-only when its isRegisterId value is not 1, or when
                // isRegisterId matches "0x1213".
                ExpertParameterFlagRequired = false,
                IsReadOnlyFunc = (Func<XPathNavigator, bool>) (nav => !nav.ToInt("isRegisterId").Equals(1) || isRegisterId(nav, "0x1213")),
                IsCommissioningFunc = (Func<string, bool>) (appId => list.Contains(appId))
            };
            // Places three client views on the overview: measurements on the left, diagnostics in
            // the center and analysis on the right.
            OverviewConfiguration overviewConfiguration = new OverviewConfiguration();
            overviewConfiguration.AddClientView(OverviewPosition.Left, ViewId.Measurements);
            overviewConfiguration.AddClientView(OverviewPosition.Center, ViewId.Diagnostics);
            overviewConfiguration.AddClientView(OverviewPosition.Right, ViewId.Analysis);
            // GetOperatingTime fills two delegate slots, so both read the same 0x1213 text; serial
            // numbers are compared through SerialNumber.Compare with its flag set to false.
            LelocProductConfig impl =  new LelocProductConfig("LHV6", lelocDataProvider, forcedLanguageId, 2001, (Func<string>) (() => Resources.ProductTypeController),
                GetOperatingTime,
                GetOperatingTime,
                null,
                setupVariantGenerationService,
                keepTextIds,
                (first, second) => SerialNumber.Compare(first, second, false),
                null,
                null)
            {
                OverviewConfiguration = overviewConfiguration
            };

            // The query is lazy: parameters 0x12A7 to 0x12A9 are looked up and filtered only when
            // enumerated below. It keeps those whose ContextSetupId equals one of the two setup
            // ids.
            IEnumerable<ParameterNumeric> source = ((IEnumerable<string>) new string[3]
            {
            "0x12A7", "0x12A8", "0x12A9",
            }).Select<string, ParameterNumeric>((Func<string, ParameterNumeric>) (id => impl.Parameters.GetValue<string, Parameter>(id) as ParameterNumeric))
              .Where<ParameterNumeric>((Func<ParameterNumeric, bool>) (p => String.Compare(p.ContextSetupId, "00011000", StringComparison.InvariantCulture) == 0 || String.Compare(p.ContextSetupId, "00011002", StringComparison.InvariantCulture) == 0));

            // Seventy seconds is 70 × 10,000,000 = 700,000,000 ticks, held as a double for
            // UpdateDifferencesDateTime.
            double tolerance = TimeSpan.FromSeconds(70.0).Ticks;
            // The hard cast requires 0x12B4 to be a ParameterNumeric, otherwise an
            // InvalidCastException is thrown here.
            ParameterNumeric userTime = (ParameterNumeric)impl.Parameters.GetValue<string, Parameter>("0x12B4");
            using (IEnumerator<ParameterNumeric> enumerator = source.GetEnumerator())
            {
                // Each selected parameter ignores its own argument and reports the date-time
                // differences of userTime, so they all compare as the user time does.
                while (enumerator.MoveNext())
                    ((Parameter)enumerator.Current).CustomParameterDifferencesFunction = (Func<Parameter, Parameter.ParameterPropertyDiffs>)(x => userTime.UpdateDifferencesDateTime(tolerance));
            }
            ((Parameter)userTime).CustomParameterDifferencesFunction = new Func<Parameter, Parameter.ParameterPropertyDiffs>((Func<Parameter, Parameter.ParameterPropertyDiffs>)(x => {
                    // Unlike the delegates above, userTime's own check casts its argument and uses
                    // that parameter.
                    return ((ParameterNumeric)x).UpdateDifferencesDateTime(tolerance);
            }));
            // When applications is null this key is not written, so any earlier value stays in the
            // registry.
            if (applications != null)
                contextRegistry.SetValue<string[]>("contextRegistry_xmlApplications", applications.ToArray<string>());
            contextRegistry.SetValue<IEnumerable<DeviceFunction>>("contextRegistry_deviceFunctions", impl.DeviceFunctions);
            // Parameter mappings are built from both the parameters and the device functions of
            // the new configuration.
            contextRegistry.SetValue<IEnumerable<LeLocParameterMapping>>("contextRegistry_parameterMapping", lelocDataProvider.GetParameterMappings(impl.Parameters, impl.DeviceFunctions));
            contextRegistry.SetValue<IEnumerable<LeLocRegisterMapping>>("contextRegistry_registerMapping", lelocDataProvider.GetRegisterMappings(impl.Registers));
            contextRegistry.SetValue<string>("contextRegistry_productIdentifier", identity);
            // Help texts are rewritten in place; null parameters and null help texts are skipped.
            foreach (Parameter parameter in (IEnumerable<Parameter>)impl.Parameters.Values)
            {
                Parameter Parameter = parameter;
                if (Parameter != null && Parameter.HelpText != null)
                    Parameter.HelpText = ProductConfig.StripHtml(Parameter.HelpText, true);
            }

            // Alarm texts are cleaned at every level: the detail description, each cause text and
            // each diagnostics step text, with nulls skipped at each step.
            AlarmType[] alarmTypes = impl.GetAlarmTypes();
            for (int index = 0; index < alarmTypes.Length; ++index)
            {
                AlarmType alarmType = alarmTypes[index];
                if (alarmType != null)
                {
                    if (alarmType.DetailDescription != null)
                        alarmType.DetailDescription = ProductConfig.StripHtml(alarmType.DetailDescription, true);
                    foreach (List<AlarmTypeCause> alarmTypeCauseList1 in (IEnumerable<List<AlarmTypeCause>>)alarmType.SeverityCauses.Values)
                    {
                        if (alarmTypeCauseList1 != null)
                        {
                            foreach (AlarmTypeCause alarmTypeCause in alarmTypeCauseList1)
                            {
                                if (alarmTypeCause != null)
                                {
                                    if (alarmTypeCause.CauseText != null)
                                        alarmTypeCause.CauseText = ProductConfig.StripHtml(alarmTypeCause.CauseText, true);
                                    foreach (AlarmTypeDiagnosticsStep diagnosticsStep in alarmTypeCause.DiagnosticsSteps)
                                    {
                                        if (diagnosticsStep != null && diagnosticsStep.DiagnosticsStepText != null)
                                            diagnosticsStep.DiagnosticsStepText = ProductConfig.StripHtml(diagnosticsStep.DiagnosticsStepText, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Registration happens after the cleaning loop, so the alarm types are fetched again
            // here.
            contextRegistry.SetValue<AlarmType[]>("contextRegistry_alarmTypes", impl.GetAlarmTypes());

            // User time and the first of the three date-time parameters are kept out of parameter
            // copies.
            impl.ParametersExcludedForCopy = new string[2]
            {
            "0x12B4",
            "0x12A7"
            };
            contextRegistry.SetValue<IDictionary<string, Register>>("contextRegistry_registers", impl.Registers);
            contextRegistry.SetValue<IDictionary<string, Parameter>>("contextRegistry_parameters", impl.Parameters);
            // The factory receives the alarm types together with the 16 and the hex string exactly
            // as given.
            contextRegistry.SetValue<LivelogIxnemexAlarmDispCodeDetectionDecorator.Factory>("contextRegistry_returnCodeMessageDetectionDecoratorRego600Factory", new LivelogIxnemexAlarmDispCodeDetectionDecorator.Factory(impl.AlarmTypes, 16, "7F5B7F4000"));
            return impl;
        }

        /// <summary>
        /// Returns null when no parameter has id 0x1213 or when that parameter is not a
        /// ParameterText.
        /// </summary>
        private static string GetOperatingTime(IEnumerable<Parameter> parameters)
        {
            return (parameters.FirstOrDefault<Parameter>((Func<Parameter, bool>)(p => p.Id == "0x1213")) as ParameterText)?.ActualValue;
        }
        /// <summary>
        /// Decodes HTML entities first and then removes brace blocks. Because decoding comes first,
        /// entity-encoded braces are removed as well.
        /// </summary>
        internal static string StripHtml(string source, bool decode = true)
        {
            // In .NET, braces that do not form a quantifier are literals, so this pattern matches
            // four opening braces, the shortest text, then four closing braces: "a{{{{x}}}}b"
            // becomes "ab". Since "." does not match newlines, a block spanning lines stays.
            Regex regex = new Regex("{{\\{{(.*?)\\}}}}", RegexOptions.IgnoreCase);
            source = decode ? WebUtility.HtmlDecode(source) : source;
            return regex.Replace(source, "");
        }

        /// <summary>
        /// Gives the timestamp, then "-LHV6", then "-" and the 0x1213 value when that value is
        /// non-empty; with null parameters only the timestamp is returned.
        /// </summary>
        public static string GetFileName(
          DateTimeOffset dateTime,
          IEnumerable<Parameter> parameters)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The Z is copied as a literal letter, and the time is not converted to UTC, so the
            // date and hour follow the offset of dateTime.
            stringBuilder.Append(dateTime.ToString("yyyy-MM-dd-HH-mm-ssZ"));
            if (parameters != null)
            {
                stringBuilder.AppendFormat("-{0}", (object)"LHV6");

                ParameterText parameterText = parameters.FirstOrDefault(_ => _.Id == "0x1213") as ParameterText;

                // The value appended is looked up again with the same id, so it equals the value
                // just checked.
                if (!string.IsNullOrEmpty(parameterText?.ActualValue))
                    stringBuilder.AppendFormat("-{0}", (object)(parameters.FirstOrDefault<Parameter>((Func<Parameter, bool>)(p => p.Id == "0x1213")) as ParameterText)?.ActualValue);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Links three installation ids to their resource keys, so an installation is identified by
        /// installation code, system id and product type.
        /// </summary>
        public static InstallationIdentifier GetInstallationIdentifier()
        {
            InstallationIdentifier installationIdentifier = new InstallationIdentifier();
            installationIdentifier.AddIdKeyRelation("piping_info_installationCode", "IM_PipingInfo_InstallationCode");
            installationIdentifier.AddIdKeyRelation("piping_info_systemId", "IM_PipingInfo_SystemId");
            installationIdentifier.AddIdKeyRelation("product_tordalio_zalmefen_lhv6_identity_productType", "IM_Identity_ProductType");
            return installationIdentifier;
        }
    }
}
