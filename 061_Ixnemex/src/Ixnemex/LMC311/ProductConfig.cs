/*
 * Builds the product configuration from the embedded Leloc XML file and publishes the results into
 * the context registry. The first overload finds the resource by namespace plus file name, hashes
 * it into an identity, then opens the resource a second time for the XML overload. The second
 * overload sets up a LelocDataProvider with product rules, arranges the overview views and loads
 * parameters and views. It then stores applications, device functions, mappings, identity,
 * registers and parameters under registry keys, two of which MappingLibraryExtensionPoint later
 * reads.
 */
using Ixnemex.Core;
using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Ixnemex.Core.SetupVariants;
// using Ixnemex.Core.Resources;

namespace Ixnemex.LMC311
{
    public class ProductConfig
    {
        /// <summary>
        /// Gets the product configuration using LelocFile in the extension library.
        /// </summary>
        /// <returns>The configuration for LMC311</returns>
        public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // The namespace here is Ixnemex.LMC311, so the name becomes
            // Ixnemex.LMC311.LMC_311.xml.
            var lelocResourceName = $"{MethodBase.GetCurrentMethod().DeclaringType.Namespace}.{Constants.LELOC_FILE_NAME}";

            using (Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(lelocResourceName))
            {
                if (st == null)
                    throw new FileNotFoundException(lelocResourceName);

                // Hashing reads this stream, so a separate stream is opened below for XML parsing.
                var identity = MappingLibraryIdentity.CreateHash(st);

                using (Stream xmlStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(lelocResourceName))
                    return GetProductConfig(identity, XmlReader.Create(xmlStream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
            }
        }

        /// <summary>
        /// Gets the product configuration using a XmlReader.
        /// </summary>
        /// <returns>The configuration for LMC311</returns>
        public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            // Joins ProductId and Code with a comma before comparing; for example ProductId "A"
            // and Code "7" give "A,7".
            bool isRegisterId(System.Xml.XPath.XPathNavigator xNav, string id) => string.Concat(xNav.GetAttribute("ProductId", string.Empty), ",", xNav.GetAttribute("Code", string.Empty)).Equals(id);

            var dp = new LelocDataProvider(xmlReader, keepTextIds, applications)
            {
                ExpertParameterFlagRequired = false,
                IsNotUsedFunc = nav => string.Equals(nav.GetAttribute("FunctionGroupIds", string.Empty), LMC311.Constants.PRODUCT_GUID),
                IsReadOnlyFunc = nav => nav.ToInt("ParameterTypeCode") == 1 ? isRegisterId(nav, "O2PCODEID") : true
            };

            var overviewConfiguration = new OverviewConfiguration();
            overviewConfiguration.AddClientView(OverviewPosition.Right, ViewId.Left);
            overviewConfiguration.AddClientView(OverviewPosition.Center, ViewId.Right);
            overviewConfiguration.AddClientView(OverviewPosition.Left, ViewId.Service);

            var pc = new LelocProductConfig($"{MethodBase.GetCurrentMethod().DeclaringType.Namespace}.{Constants.PARAMETERS}.xml", dp, forcedLanguageId, setupId, () => null, _ => null, _ => null, null, setupVariantGenerationService, keepTextIds)
            {
                OverviewConfiguration = overviewConfiguration
            };

            // Called for its side effects; both outputs are discarded, and the properties read
            // below are used only after this call.
            pc.GetParametersAndViews(out _, out _);

            // Applications are written only when given, so without them this method leaves the
            // existing "applications" entry untouched; MappingLibraryExtensionPoint reads this
            // key.
            if (applications != null)
            {
                contextRegistry.SetValue(nameof(applications), applications.ToArray());
            }
            contextRegistry.SetValue(nameof(pc.DeviceFunctions), pc.DeviceFunctions);
            contextRegistry.SetValue(Constants.ParameterMappings, dp.GetParameterMappings(pc.Parameters, pc.DeviceFunctions));
            contextRegistry.SetValue(Constants.RegisterMappings, dp.GetRegisterMappings(pc.Registers));
            // nameof(identity) gives the key "identity", the literal that
            // MappingLibraryExtensionPoint reads.
            contextRegistry.SetValue(nameof(identity), identity);
            contextRegistry.SetValue(nameof(pc.Registers), pc.Registers);
            contextRegistry.SetValue(nameof(pc.Parameters), pc.Parameters);
            return pc;
        }
    }
}
