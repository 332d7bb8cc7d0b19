using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Common.Collections;
// using Ixnemex.Common.Serialization;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Properties;
using Ixnemex.VARIPACK.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping;
using Ixnemex.Shared.TORDALIO;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;

namespace Ixnemex.VARIPACK
{
    /// <summary>
    /// Builds the product configuration from the embedded leloc resource and registers the derived settings in the context registry.
    /// </summary>
    public class ProductConfig
    {
        /// <summary>
        /// Loads the configuration from the embedded leloc resource and delegates to the overload
        /// that takes an identity and a reader.
        /// </summary>
        public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Basic load
            string id;
            // The resource is opened twice because hashing consumes the first stream; the second
            // stream gives the XML reader a fresh start.
            using (var docStream = VaripackDataFoundation.LelocResourceStream())
                id = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(docStream);

            using (var docStream = VaripackDataFoundation.LelocResourceStream())
                return GetProductConfig(id, XmlReader.Create(docStream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
        }

        /// <summary>
        /// The identity is stored under "ElementsHash", so it should be derived from the same XML
        /// that the reader parses.
        /// </summary>
        public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Both counters are captured by the local function below and persist across every
            // expert group id created for this data model.
            int cnt = 0;
            int groupNr = 1;

            // Various settings to be configured
            var db = new LelocDataProvider(xmlReader, keepTextIds, applications)

            {
                IsReadOnlyFunc = node => !String.Equals(node.GetAttribute("readOnly", string.Empty).Trim(), "onlyCommissioning"),
                IsNotUsedFunc = node => node.GetAttribute("isUsed", string.Empty) == "false",
                IsCommissioningFunc = set => string.Equals(set, "readonly") || string.Equals(set, "commissioning") || string.Equals(set, "commissioningHigh"),
                IsArtificialFunc = set => string.Equals(set, "commissioningHigh"),
                CreateCustomExpertGroupId = (id, set) => CreateCustomExpertGroupId(id, set)
            };

            // Generates one group id per call; the group number is incremented after every 100
            // calls, so call 100 yields group 2 and call 200 yields group 3.
            string CreateCustomExpertGroupId(string id, string set)
            {
                ++cnt;

                // Resetting to zero on reaching 100 means the first group receives 99 ids and each
                // later group receives 100.
                if (cnt == 100)
                {
                    ++groupNr;
                    cnt = 0;
                }

                return String.Format(Resources.CodeRegsNotMarkedCVI22AsExpertGroup, id, groupNr);
            }

            // The language comes only from the caller's forced id and is passed unchanged to the
            // data model.
            string lang = forcedLanguageId;

            //Build Leloc Product config
            LelocProductConfig DataModel = new LelocProductConfig(
                Resources.ProductTypeCompressor, //Displayed in Titel Bar, Header Pane and Compressor Tab,
                db,                              //default markingfilter
                lang,                            //tell the db which language
                setupId,                         //unique setup id
                () => Resources.ProductTypeCompressor,  //productTypeFactory
                serialNumbers => (serialNumbers.FirstOrDefault(p => p.Id == "MN_SerialNumber") as ParameterText)?.ActualValue, //Active trigger(s)
                serialNumbers => (serialNumbers.FirstOrDefault(p => p.Id == "MN_SerialNumberSetup") as ParameterText)?.ActualValue, // Commissioning trigger(s)
                null,                            // no trigger input resolver
                setupVariantGenerationService,           // Allow multiple configurations if multiple setup ids are given
                keepTextIds: keepTextIds,
                customSerialNumberComparer: (n1, n2) => SerialNumber.Compare(n1, n2, false)
            );

            // Setting overview position from datalog
            OverviewConfiguration overview = new OverviewConfiguration();

            // Each overview position receives one view, with monitoring on the left, commissioning
            // in the centre and realtime on the right.
            overview.AddClientView(OverviewPosition.OverviewLeft, ViewId.MONITORING);
            overview.AddClientView(OverviewPosition.OverviewCenter, ViewId.COMMISSIONING);
            overview.AddClientView(OverviewPosition.OverviewRight, ViewId.REALTIME);

            DataModel.OverviewConfiguration = overview;

            // Set expert parameters
            Parameter[] parameters;
            View[] views;

            // Views must be read after the data model has been built, because the expert parameter
            // list below is taken from the SERVICE view.
            DataModel.GetParametersAndViews(out parameters, out views);

            // Drops the first six characters of every parameter id in the SERVICE view; any id
            // shorter than six characters throws when the sequence is enumerated.
            var expertParams = views.Where(v => v.Id == "SERVICE")
                     .Select(v => v.Groups)
                     .SelectMany(g => g.SelectMany(
                         pg => pg.ParameterIds))
                     .Select(s => s.Substring(6, s.Length - 6));
            // The sequence is lazy and is stored without being materialised, so it is evaluated
            // each time a consumer enumerates it.
            contextRegistry.SetValue("ExpertParameters", expertParams);

            // Set Applications if given
            if (applications != null)
            {
                // The applications are copied to an array so later changes to the caller's
                // sequence do not affect the registry.
                contextRegistry.SetValue("AvailableApplications", applications.ToArray());
            }

            // Set Device functions
            contextRegistry.SetValue("AvailableDeviceFunctions", DataModel.DeviceFunctions);

            // Set bidirectional parameter mapping
            contextRegistry.SetValue("ParameterMapping", db.GetParameterMappings(DataModel.Parameters, DataModel.DeviceFunctions));

            // Set bidirectional register mapping
            contextRegistry.SetValue("RegisterMapping", db.GetRegisterMappings(DataModel.Registers));

            // Stores the hash of the element source so that consumers can tell which parameter
            // description is loaded.
            contextRegistry.SetValue("ElementsHash", identity);

            // Added before the parameter dictionary is registered, so the status parameter is
            // visible to registry consumers.
            InjectCompressorStatus(DataModel);

            // Define the internally used parameters for the comparison log
            var ComparisonParameters = new[] { "MN_SerialNumber" }
                .Select(id => DicitionaryEx.GetValue(DataModel.Parameters, id) as ParameterNumeric)
                .Where(x => x != null);
            // 70 seconds equals 700,000,000 ticks, at 10,000,000 ticks per second.
            var tolerance = TimeSpan.FromSeconds(70).Ticks; // tolerance of 70 sec.
            foreach (var p in ComparisonParameters)
                p.CustomParameterDifferencesFunction = (precision) =>
                {
                    // The lambda receives the parameter as an argument and casts it, so it relies
                    // on being invoked only on ParameterNumeric instances.
                    return ((ParameterNumeric)precision).UpdateDifferencesDateTime(tolerance);
                };

            //Define Parameters which are to be excluded for copying a Setup
            DataModel.ParametersExcludedForCopy = new string[]
            {
                "MN_SerialNumber",
                "EN_L_English"
            };

            //Settings
            contextRegistry.SetValue("Registers", DataModel.Registers);
            // This stores the same dictionary instance that InjectCompressorStatus has already
            // extended.
            contextRegistry.SetValue("Parameters", DataModel.Parameters);

            // The factory is created with the alarm types of this data model, so alarm detection
            // follows the loaded description.
            contextRegistry.SetValue("AlarmHandlingFactory", new LivelogVaripackAlarmDetectionDecorator.Factory(DataModel.AlarmTypes));

            // Mapping and alarm settings have been registered in the context as a side effect; the
            // returned config carries only the model.
            return DataModel;
        }

        /// <summary>
        /// Injects (in)direct dependent values into the leloc data, which are derived from firmware specification.
        /// It is neccessary to provide values which are bounded to internal FW operation,
        /// because they may differ between FW branches and should be extracted from leloc schematic.
        /// </summary>
        private static void InjectCompressorStatus(LelocProductConfig db)
        {
            // Argument values are fixed here rather than read from the leloc data, so they must be
            // kept consistent with the firmware this data model targets.
            var parameter = new ParameterNumeric("CompressorStatusParameter", "Compressor Status", null, CompressorStatus.CreateEnumType(), "common.status.state.value", null, null, null, 10, 101, true);
            // Adding the entry throws if an id "CompressorStatusParameter" is already present in
            // the parameters.
            db.Parameters.Add(parameter.Id, parameter);
        }
    }

}
