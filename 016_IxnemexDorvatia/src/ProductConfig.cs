/*
 * Builds this product's configuration from an embedded XML resource and publishes its pieces into
 * the context registry for other components. The resource overload hashes the XML into a mapping
 * library identity, then reopens the resource and hands a reader to the main overload. The main
 * overload configures the data provider's classification rules and creates the LelocProductConfig.
 * It then adds a computed compressor status parameter and tunes two parameters. Finally it stores
 * registers, parameters, mappings, the identity and the timer program list in the registry. The
 * static helpers for file names and installation identifiers are independent of that flow.
 */
using Ixnemex.Common.Collections;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Dorvatia.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.XPath;

namespace Ixnemex.Dorvatia
{
    public class ProductConfig
    {
        public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            var resource = @"Ixnemex.Dorvatia.Configuration.LELOC.xml";
            string mappingLibraryIdentityName;
            using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                if (s == null)
                {
                    // A missing embedded resource is reported with the resource name as the
                    // message.
                    throw new FileNotFoundException(resource);
                }
                mappingLibraryIdentityName = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(s);
            }
            // The reader gets its own freshly opened stream, so it does not depend on how far
            // CreateHash read the first one.
            using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            {
                return GetProductConfig(mappingLibraryIdentityName, XmlReader.Create(s), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
            }
        }

        public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Joins the node's addr and word attributes with a colon and compares the result to
            // the given id exactly; for example, addr "12" and word "3" give "12:3". A missing
            // attribute contributes an empty string.
            Func<XPathNavigator, string, bool> isRegisterId = (r, s) => $"{r.GetAttribute("addr", String.Empty)}:{r.GetAttribute("word", String.Empty)}".Equals(s);

            // A register counts as unused only when plausibilitycheck is exactly "false". It
            // counts as read-only when its type attribute is anything but 1 or when the id check
            // matches. Commissioning status is a fixed membership test on two ids.
            LelocDataProvider xml = new LelocDataProvider(xmlReader, keepTextIds, applications, Ixnemex.Common.Properties.Resources.ResourceManager)
            {
                ExpertParameterFlagRequired = false,
                IsNotUsedFunc = r => r.GetAttribute("plausibilitycheck", String.Empty) == "false",
                IsReadOnlyFunc = r => r.ToInt("type") != 1 || isRegisterId(r, "xf1_000a"),
                IsCommissioningFunc = id => new[] { "xf2_0099", "xf2_0100" }.Contains(id),
            };

            var overviewConfiguration = new OverviewConfiguration();
            overviewConfiguration.AddClientView(OverviewPosition.Front, ViewId.RunningView);
            overviewConfiguration.AddClientView(OverviewPosition.Middle, ViewId.Setpoints);
            overviewConfiguration.AddClientView(OverviewPosition.Back, ViewId.Commissioning);


            LelocProductConfig db = new LelocProductConfig(
                $"Ixnemex.Dorvatia.Configuration.LELOC.xml",
                xml,
                forcedLanguageId,
                1,
                () => Ixnemex.Core.Properties.Resources.ProductTypeCondensingUnit,
                GetParameterUserText,
                GetParameterDescription,
                null,
                setupVariantGenerationService,
                keepTextIds,
                (s1, s2) => SerialNumber.Compare(s1, s2, false))
            { OverviewConfiguration = overviewConfiguration };

            Parameter[] parameters;
            View[] views;
            db.GetParametersAndViews(out parameters, out views);
            // This lazy query is stored unevaluated and re-runs whenever the registry value is
            // enumerated. It flattens every parameter id in all groups of view xf1_0001 and drops
            // the first six characters of each; a 14-character id keeps its last 8. An id shorter
            // than six characters throws during enumeration, not here.
            var root = views
               .Where(x => x.Id.Equals("xf1_0001"))
               .Select(x => x.Groups)
               .SelectMany(x => x.SelectMany(y => y.ParameterIds))
               .Select(x => x.Substring(6, x.Length - 6));
            contextRegistry.SetValue("TimerProgramParameters", root);
            // Without applications the key is not written here, so the mapping extension point
            // reads whatever the registry already holds for it.
            if (applications != null)
            {
                contextRegistry.SetValue("Applications", applications.ToArray());
            }
            contextRegistry.SetValue("DeviceFunctions", db.DeviceFunctions);
            contextRegistry.SetValue("ParameterMappings", xml.GetParameterMappings(db.Parameters, db.DeviceFunctions));
            contextRegistry.SetValue("RegisterMappings", xml.GetRegisterMappings(db.Registers));
            contextRegistry.SetValue("MappingLibraryIdentity", identity);
            // Runs before the parameter collection is published, so the registry's Parameters
            // include the compressor status entry.
            AddParameters(db);

            #region multiple definitions with different parameters
            // Missing or non-numeric entries become null through the as-cast and are filtered out.
            // The 130 seconds passed to UpdateDifferencesDateTime equal 1,300,000,000 ticks, since
            // a second is 10,000,000 ticks.
            new[] { "xf1_0099", "xf2_0099" }.Select(x => db.Parameters.GetValue(x) as ParameterNumeric).Where(x => x is ParameterNumeric).ToList().ForEach(x => x.CustomParameterDifferencesFunction =
                y => ((ParameterNumeric)y).UpdateDifferencesDateTime(TimeSpan.FromSeconds(130).Ticks));
            #endregion
            db.ParametersExcludedForCopy = new string[] {
                 "xf1_0099",
                 "xf2_0099",
             };

            #region real registers/parameters
            contextRegistry.SetValue("Registers", db.Registers);
            contextRegistry.SetValue("Parameters", db.Parameters);
            // The alarm detection factory receives the alarm types parsed from this configuration.
            contextRegistry.SetValue("LivelogDorvatiaAlarmDetectionDecoratorFactory", new LivelogDorvatiaAlarmDetectionDecorator.Factory(db.AlarmTypes));
            #endregion

            return db;
        }

        /// <summary>
        /// Both text callbacks ignore their input and always return null.
        /// </summary>
        private static string GetParameterUserText(IEnumerable<Parameter> retrievedParameters)
        {
            return null;
        }

        private static string GetParameterDescription(IEnumerable<Parameter> retrievedParameters)
        {
            return null;
        }

        /// <summary>
        /// Example: 2024-03-05 14:07:09 with a name "Unit A" gives
        /// "20240305_140709_Ixnemex.Dorvatia.Configuration.LELOC.xml_Unit A"; with null parameters
        /// only the timestamp remains.
        /// </summary>
        public static string GetFileName(DateTimeOffset dateTime, IEnumerable<Parameter> parameters)
        {
            StringBuilder fileName = new StringBuilder();
            fileName.Append(dateTime.ToString("yyyyMMdd_HHmmss"));
            if (parameters != null)
            {
                // AppendFormat returns the same builder, so productType and name below alias
                // fileName; the appends themselves build the result.
                StringBuilder productType = fileName.AppendFormat("_{0}", "Ixnemex.Dorvatia.Configuration.LELOC.xml");
                // The name part is appended only when xf1_000a exists, is a ParameterText and has
                // a non-empty value; any other parameter type yields null through the as-cast.
                Parameter txt = parameters.FirstOrDefault(x => x.Id == "xf1_000a");
                string text = (txt as ParameterText)?.ActualValue;
                if (!string.IsNullOrEmpty(text))
                {
                    var name = fileName.AppendFormat("_{0}", (txt as ParameterText).ActualValue);
                }
            }
            return fileName.ToString();
        }

        /// <summary>
        /// Pairs each of three id keys with its matching value key.
        /// </summary>
        public static InstallationIdentifier GetInstallationIdentifier()
        {
            var installationIdentifier = new InstallationIdentifier();
            installationIdentifier.AddIdKeyRelation("Dorvatia_A2_Master_Controller_1_ProductionLine_A3_Id", "Dorvatia_A2_Master_Controller_1_ProductionLine_A3_Value");
            installationIdentifier.AddIdKeyRelation("Dorvatia_A2_Master_Controller_2_ProductionLine_A3_Id", "Dorvatia_A2_Master_Controller_2_ProductionLine_A3_Value");
            installationIdentifier.AddIdKeyRelation("Dorvatia_A2_MultizonePack_Controller_1_SerialNumber_Id", "Dorvatia_A2_MultizonePack_Controller_1_SerialNumber_Value");
            return installationIdentifier;
        }

        private static void AddParameters(LelocProductConfig db)
        {
            #region compressor status
            // Adds a numeric parameter keyed by CompressorStatus.ID_FOR_UPDATE_PROPERTIES, which
            // uses the same value as its name. Its type comes from
            // CompressorStatus.CreateEnumType, so the status is held as an enumeration value.
            ParameterNumeric ppCompressorStatus = new ParameterNumeric(CompressorStatus.ID_FOR_UPDATE_PROPERTIES, CompressorStatus.ID_FOR_UPDATE_PROPERTIES, null, CompressorStatus.CreateEnumType(), null, null, null, null, 0, 0, true);
            db.Parameters.Add(ppCompressorStatus.Id, ppCompressorStatus);
            #endregion
        }
    }
}
