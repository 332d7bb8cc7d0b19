using Ixnemex.Core.Models;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Ixnemex.Core.SetupVariants;

namespace Tellaren.CTS602
{
    /// <summary>
    /// Product configuration of the CTS602, read from its LeLoc file (the product library of the
    /// plug-in, written from its callers like the other product libraries).
    /// </summary>
    public class ProductConfig
    {
        /// <summary>
        /// The LeLoc file of the product, the name the product selector asks the project for.
        /// </summary>
        public const string LELOC_FILE_NAME = "OemMapping.Mapping.xml";

        /// <summary>
        /// Gets the product configuration using the LeLoc file embedded in the extension library.
        /// </summary>
        public static IProductConfig GetProductConfig(IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            var lelocResourceName = $"{typeof(ProductConfig).Namespace}.{LELOC_FILE_NAME}";

            using (Stream st = typeof(ProductConfig).Assembly.GetManifestResourceStream(lelocResourceName))
            {
                // The product's LeLoc file is not part of the source, so this fails as for the
                // other products whose data is absent.
                if (st == null)
                    throw new FileNotFoundException(lelocResourceName);

                var identity = MappingLibraryIdentity.CreateHash(st);

                using (Stream xmlStream = typeof(ProductConfig).Assembly.GetManifestResourceStream(lelocResourceName))
                    return GetProductConfig(identity, XmlReader.Create(xmlStream), contextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, keepTextIds, applications);
            }
        }

        /// <summary>
        /// Gets the product configuration using a XmlReader.
        /// </summary>
        public static IProductConfig GetProductConfig(string identity, XmlReader xmlReader, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, ISetupVariantGenerationService setupVariantGenerationService, bool keepTextIds = false, IEnumerable<string> applications = null)
        {
            var dp = new LelocDataProvider(xmlReader, keepTextIds, applications)
            {
                ExpertParameterFlagRequired = false
            };

            var pc = new LelocProductConfig(LELOC_FILE_NAME, dp, forcedLanguageId, setupId, () => null, _ => null, _ => null, null, setupVariantGenerationService, keepTextIds);

            // Fills Parameters, Registers and DeviceFunctions, which the mappings below read.
            pc.GetParametersAndViews(out _, out _);

            if (applications != null)
            {
                contextRegistry.SetValue(nameof(applications), applications.ToArray());
            }
            contextRegistry.SetValue(nameof(pc.DeviceFunctions), pc.DeviceFunctions);
            contextRegistry.SetValue(Mapping.MappingLibraryExtensionPoint.ParameterMappings, dp.GetParameterMappings(pc.Parameters, pc.DeviceFunctions));
            contextRegistry.SetValue(Mapping.MappingLibraryExtensionPoint.RegisterMappings, dp.GetRegisterMappings(pc.Registers));
            // Stored under "identity", the key the mapping extension point reads.
            contextRegistry.SetValue(nameof(identity), identity);
            contextRegistry.SetValue(nameof(pc.Registers), pc.Registers);
            contextRegistry.SetValue(nameof(pc.Parameters), pc.Parameters);
            return pc;
        }
    }
}
