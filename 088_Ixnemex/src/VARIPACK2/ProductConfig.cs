/*
 * Builds a compressor product configuration from a Leloc XML resource and publishes its pieces
 * into a shared context registry. The stream overload reads the resource twice: first to hash it
 * into a library identity, then to parse it as XML through the reader overload. The reader
 * overload creates the data provider and the product config, and gives the config a three-panel
 * overview. It then writes view parameter ids, device functions, mappings, the identity,
 * registers, parameters and an alarm detection factory into the registry under fixed string keys.
 * An extra identity parameter is added to the parameter dictionary before that dictionary is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ixnemex.Core;
using Ixnemex.Core.Logic;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.Models.CalibrationData;
using Ixnemex.Core.Models.DeviceFunctions;
using Ixnemex.Core.Properties;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Shared.TORDALIO;
using Ixnemex.VARIPACK2.Datalog;

namespace Ixnemex.VARIPACK2
{
    public class ProductConfig
    {
        public static LelocProductConfig GetProductConfig(Func<Stream> getLelocResourceStream, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            string identity;
            // Hashing consumes this first stream, so a second, fresh stream is requested for
            // parsing. The delegate must return a new readable stream with the same content on
            // each call, or the identity will not describe the parsed data.
            using (var lelocStream = getLelocResourceStream())
            {
                identity = MappingLibraryIdentity.CreateHash(lelocStream);
            }

            // The stream is disposed as soon as the inner call returns, so all reading of the XML
            // has to happen inside that call.
            using (var lelocStream = getLelocResourceStream())
            {
                return GetProductConfig(
                    identity,
                    XmlReader.Create(lelocStream),
                    contextRegistry,
                    forcedLanguageId,
                    setupId,
                    setupVariantGenerationService,
                    keepTextIds,
                    applications);
            }
        }

        public static LelocProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Exactly two customer-application ids are reported as artificial, and the
            // expert-parameter flag is not required.
            var lelocDataProvider = new LelocDataProvider(xmlReader, keepTextIds, applications)
            {
                ExpertParameterFlagRequired = false,
                IsArtificialFunc = id =>
                    id == @"engineeringsoftware.sc_customerapplicationconfiguration.prod_compressor" ||
                    id == @"engineeringsoftware.sc_customerapplication.prod_compressor"
            };
            // Customer and information text come from the first parameter with id "dp.sr.customer"
            // or "dp.sr.information". If that parameter is missing or is not a ParameterText, the
            // result is null. No trigger input resolver is passed, and serial numbers are compared
            // through SerialNumber.Compare with false as the third argument.
            var productConfig = new LelocProductConfig("productids.compressor", lelocDataProvider, forcedLanguageId, 1, () => Resources.ProductTypeCompressor, customerParameters =>
                {
                    return (customerParameters.FirstOrDefault((Func<Parameter, bool>) (modelId => modelId.Id == "dp.sr.customer")) as ParameterText)?.ActualValue;
                }, 
                informationParameters =>
                {
                    return (informationParameters.FirstOrDefault((Func<Parameter, bool>) (modelId => modelId.Id == "dp.sr.information")) as ParameterText)?.ActualValue;
                }, (Func<Func<string, Register>, Func<string, Parameter>, ITriggerInputResolver>) null, setupVariantGenerationService, keepTextIds, (SerialNumberComparerDelegate) ((serialNumber1, serialNumber2) => SerialNumber.Compare(serialNumber1, serialNumber2, false)));
            var overviewConfiguration = new OverviewConfiguration();
            overviewConfiguration.AddClientView(OverviewPosition.Left, ViewId.ViewOverviewLeft);
            overviewConfiguration.AddClientView(OverviewPosition.Center, ViewId.ViewOverviewCenter);
            overviewConfiguration.AddClientView(OverviewPosition.Right, ViewId.ViewOverviewRight);
            productConfig.OverviewConfiguration = overviewConfiguration;
            Parameter[] parameters;
            View[] views;
            productConfig.GetParametersAndViews(out parameters, out views);
            // Gathers the parameter ids from every group of every view whose id is "or.spl1" and
            // drops the first six characters of each one. For example, "xx.yy.temp" becomes
            // "temp". Any id shorter than six characters makes Substring throw. The query is
            // deferred, so it runs only when a registry consumer enumerates it.
            IEnumerable<string> source = views.Where<View>((Func<View, bool>) (inv => inv.Id == "or.spl1")).Select<View, ParameterGroup[]>((Func<View, ParameterGroup[]>) (inv => inv.Groups)).SelectMany<ParameterGroup[], string>((Func<ParameterGroup[], IEnumerable<string>>) (inv =>
            {
                return ((IEnumerable<ParameterGroup>) inv).SelectMany<ParameterGroup, string>((Func<ParameterGroup, IEnumerable<string>>) (sc => sc.ParameterIds));
            })).Select<string, string>((Func<string, string>) (inv => inv.Substring(6, inv.Length - 6)));
            contextRegistry.SetValue<IEnumerable<string>>("ViewPositionLeft-ParameterIds", source);
            // This key is written only when applications were passed. ToArray takes a snapshot, so
            // later changes to the source sequence do not reach the registry.
            if (applications != null)
                contextRegistry.SetValue<string[]>("ContextRegApplications", applications.ToArray<string>());
            contextRegistry.SetValue<IEnumerable<DeviceFunction>>("DeviceFunctions", productConfig.DeviceFunctions);
            contextRegistry.SetValue<IEnumerable<LeLocParameterMapping>>("ParameterMappings", lelocDataProvider.GetParameterMappings(productConfig.Parameters, productConfig.DeviceFunctions));
            contextRegistry.SetValue<IEnumerable<LeLocRegisterMapping>>("RegisterMappings", lelocDataProvider.GetRegisterMappings(productConfig.Registers));
            contextRegistry.SetValue<string>("LelocLibraryIdentity", identity);
            // The identity parameter is added only after the mappings have been requested, and
            // before the Parameters dictionary is stored.
            ProductConfig.AddProductConfigIdentityParameter(productConfig);
            contextRegistry.SetValue<IDictionary<string, Register>>("Registers", productConfig.Registers);
            contextRegistry.SetValue<IDictionary<string, Parameter>>("Parameters", productConfig.Parameters);
            contextRegistry.SetValue<LivelogVaripack2AlarmDetectionDecorator.Factory>("AlarmDetectionFactory", new LivelogVaripack2AlarmDetectionDecorator.Factory(productConfig.AlarmTypes));
            return productConfig;
        }

        /// <summary>
        /// Adds a numeric parameter with id "da.productconfig.identity" whose value type comes from
        /// CompressorStatus.CreateEnumType. It is inserted directly into the config's parameter
        /// dictionary under its own id.
        /// </summary>
        private static void AddProductConfigIdentityParameter(LelocProductConfig productConfig)
        {
            var parameterNumeric = new ParameterNumeric("da.productconfig.identity", "Product configuration identity", null,
                CompressorStatus.CreateEnumType(), "%ld.", null, null, (Unit) null, 10, 101, true);
            productConfig.Parameters.Add(parameterNumeric.Id, parameterNumeric);
        }
    }
}
