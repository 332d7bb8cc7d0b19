/*
 * Loads the Lanvozo product definition from an embedded XML resource and builds the product
 * configuration from it. The first overload hashes the resource into an identity and passes a
 * freshly opened reader to the second. The second sets the data provider's unused and read-only
 * rules, lays out the overview views and builds a LelocProductConfig. It then publishes device
 * functions, mappings, registers, parameters, the identity and an optional application list into
 * the context registry before returning the configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Leloc.DataProvider;
// using Ixnemex.Core.Alarms;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
// using Ixnemex.Core.SetupVariants.Constants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Core.Mapping;
// using Ixnemex.Core.Events;
// using Ixnemex.Core.Commands;
// using Ixnemex.Core.Security;
// using Ixnemex.Core.Alarms.Processing;
// using Ixnemex.Core.Alarms.Core;
// using Ixnemex.Core.Alarms.Processing.Delegators;
using Ixnemex.Core.Models.CalibrationData;
// using Ixnemex.Core.Models.ProductSpecific;
using Ixnemex.Core.Models.DeviceFunctions;
// using Ixnemex.GlobalModels.Models;
// using Ixnemex.Core.Entry;
// using Ixnemex.Core.Models.Exceptions;
using System.Resources;
// using Ixnemex.Core.Core;

namespace Ixnemex.Lanvozo
{
    public class ProductConfig
    {
        public static Ixnemex.Leloc.IProductConfig GetProductConfig(Ixnemex.Core.Models.IContextRegistry contextRegistry, string forcedLanguageId, int setupId, Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // The resource name is formed from this class's namespace; if it is missing, a
            // FileNotFoundException carrying that name is thrown.
            var mappingFilePath = $"{typeof(ProductConfig).Namespace}.Lanvozo.xml";
            string identity;
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(mappingFilePath))
            {
                if (stream == null)
                	throw new System.IO.FileNotFoundException(mappingFilePath);
                identity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
            }
            // A second stream is opened so parsing starts from the beginning. It is disposed when
            // the inner call returns, so all reading must finish inside that call.
            using(var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(mappingFilePath))
                return GetProductConfig(identity, XmlReader.Create(stream),
                    contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
        }

        public static Ixnemex.Leloc.IProductConfig GetProductConfig(string identity, XmlReader xmlReader, Ixnemex.Core.Models.IContextRegistry contextRegistry, string forcedLanguageId, int setupId, Ixnemex.Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Joins the isRegisterId and type attributes with a dot and compares the result to the
            // given register type.
            Func<XPathNavigator, string, bool> isRegisterId = (element, registerType) =>
                (element.GetAttribute("isRegisterId", string.Empty) + "." + element.GetAttribute("type", string.Empty)).Equals(registerType);

            // Elements with unused="true" are treated as not used. A parameter is read-only unless
            // RWSupport is 1 and it is not a register id of register type.
            var lelocDataProvider = new LelocDataProvider(xmlReader, keepTextIds: keepTextIds, applicationIds: applications)
            {
                ExpertParameterFlagRequired = false,
                IsNotUsedFunc = element => element.GetAttribute("unused", string.Empty).Equals("true"),
                IsReadOnlyFunc = element => element.ToInt("RWSupport") != 1 || isRegisterId(element, RWParameterType.Register),
            };

            var overviewConfiguration = new Ixnemex.Core.Models.OverviewConfiguration();
            overviewConfiguration.AddClientView(OverviewPosition.ERROR_LEFT, ViewId.VIEW_SENSOR_STATUS);
            overviewConfiguration.AddClientView(OverviewPosition.ERROR_RIGHT, ViewId.VIEW_ERROR_LOG);
            overviewConfiguration.AddClientView(OverviewPosition.HOST_CONFIG, ViewId.VIEW_GENERAL_INFORMATION);

            var lelocProductConfig = new Ixnemex.Leloc.DataProvider.LelocProductConfig("Lanvozo.xml", lelocDataProvider, forcedLanguageId, setupId, () => null, _ => null, _ => null, null, setupVariantGenerationService, keepTextIds)
            { OverviewConfiguration = overviewConfiguration };

            Parameter[] parameters;
            View[] views;
            lelocProductConfig.GetParametersAndViews(out parameters, out views);

            var commandIds = views.Where(view => view.Id.Equals(Settings.VIEW_MAIN_COMMANDS))
                .Select(view => view.Groups)
                .SelectMany(_ => _.SelectMany(g => g.ParameterIds)).Select(id => id.Substring(6, id.Length - 6));
            // The application list is stored only when one is given, so otherwise an earlier
            // registry value stays in place. MappingLibraryExtensionPoint reads it together with
            // the identity stored below.
            if (applications != null) contextRegistry.SetValue(Context.APPLICATION_LIST, applications.ToArray());
            contextRegistry.SetValue<IEnumerable<DeviceFunction>>(Context.DEVICE_FUNCTIONS, lelocProductConfig.DeviceFunctions);
            contextRegistry.SetValue<IEnumerable<LeLocParameterMapping>>(Context.PARAMETER_MAPPINGS,
                lelocDataProvider.GetParameterMappings(lelocProductConfig.Parameters, lelocProductConfig.DeviceFunctions));
            contextRegistry.SetValue<IEnumerable<LeLocRegisterMapping>>(Context.REGISTER_MAPPINGS,
                lelocDataProvider.GetRegisterMappings(lelocProductConfig.Registers));
            contextRegistry.SetValue(Context.LeLocIdentity, identity);
            contextRegistry.SetValue(Context.REGISTERS, lelocProductConfig.Registers);
            contextRegistry.SetValue(Context.PARAMETERS, lelocProductConfig.Parameters);

            return lelocProductConfig;
        }
    }
}
