/*
 * Builds the product configuration from Leloc XML text. The text comes from the caller's stream
 * or, when there is none, from a resource embedded in this assembly. The text feeds a
 * LelocDataProvider, which LelocProductConfig wraps. The resulting parameters, registers, device
 * functions and mappings, plus the hash, are then written into the shared context registry, where
 * the mapping library extension point reads the hash and applications.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.EXact_AHUC
{
    /// <summary>
    /// Exposes access to Product configuration.
    /// </summary>
    public class ProductConfig
    {
        /// <summary>
        /// Retrieves the product configuration.
        /// </summary>
        /// <param name="hash">The hash.</param>
        /// <param name="contextRegistry">The context registry.</param>
        /// <param name="forcedLanguageId">The forced language id.</param>
        /// <param name="setupId">The setup id.</param>
        /// <param name="externalFile">An external file.</param>
        /// <param name="keepTextIds">Do you want to keep text ids?</param>
        /// <param name="applications">Optional array of applications.</param>
        /// <returns>LelocProductConfig.</returns>
        public static LelocProductConfig GetProductConfig(string hash, IContextRegistry contextRegistry, string forcedLanguageId, int setupId, Stream externalFile = null, bool keepTextIds = false, System.Collections.Generic.IEnumerable<string> applications = null)
        {
            // Yields an empty string for a null stream; a given stream is read to the end and
            // closed by the StreamReader.
            var lelocFile = LeLoc(externalFile);

            if (externalFile == null)
            {
                // Without an external file, the embedded resource replaces the empty text and the
                // hash is recomputed from its UTF-8 bytes, so the caller's hash is kept only when
                // an external file is given.
                lelocFile = LeLoc(Constants.LELOC_FILE_NAME);
                hash = MappingLibraryIdentity.CreateHash(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(lelocFile)));
            }

            // A node is read-only only when its attribute named by ExtensionGuid is non-empty and,
            // once trimmed, differs from PRODUCT_GUID; a missing attribute reads as empty and
            // leaves the node writable.
            var lelocProvider = new LelocDataProvider(lelocFile)
            {
                ExpertParameterFlagRequired = false,
                IsReadOnlyFunc = nav => !nav.GetAttribute(Constants.ExtensionGuid, string.Empty).Trim().Equals(Constants.PRODUCT_GUID) && !string.IsNullOrEmpty(nav.GetAttribute(Constants.ExtensionGuid, string.Empty))
            };

            var setupVariantGenerator = new DefaultSetupVariantGenerationService();

            // The text callbacks return empty strings and the resolver returns null.
            var productConfig = new LelocProductConfig(Constants.ProductName, lelocProvider, forcedLanguageId, setupId, () => string.Empty, parameters => string.Empty, parameters => string.Empty, (resolveRegister, resolveParameter) => null, setupVariantGenerator, keepTextIds);

            // Applications are stored only when given; otherwise any earlier value in the registry
            // stays.
            if (applications != null)
            {
                contextRegistry.SetValue(Constants.ContextEnvinorementApplications, applications.ToArray());
            }

            // Runs after the config is built, because the mappings are derived from its
            // parameters, registers and device functions.
            contextRegistry.SetValue(Constants.ContextDeviceFunctions, productConfig.DeviceFunctions);
            contextRegistry.SetValue(Constants.ContextParameterMappings, lelocProvider.GetParameterMappings(productConfig.Parameters, productConfig.DeviceFunctions));
            contextRegistry.SetValue(Constants.ContextRegisterMappings, lelocProvider.GetRegisterMappings(productConfig.Registers));
            contextRegistry.SetValue(Constants.ContextMappingLibraryHash, hash);
            contextRegistry.SetValue(Constants.ContextRegisters, productConfig.Registers);
            contextRegistry.SetValue(Constants.ContextParameters, productConfig.Parameters);
            return productConfig;
        }

        /// <summary>
        /// Leloc the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns>the string.</returns>
        private static string LeLoc(Stream file)
        {
            string lelocFile;

            if (file != null)
            {
                using (var sr = new StreamReader(file))
                {
                    lelocFile = sr.ReadToEnd();
                }
            }
            else
            {
                return string.Empty;
            }

            return lelocFile;
        }

        /// <summary>
        /// LelocFile Extractor
        /// </summary>
        /// <param name="element">Embedded resource leloc file</param>
        /// <returns></returns>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        private static string LeLoc(string element)
        {
            // The resource name is the assembly name, a dot and the element, so a missing or
            // misnamed resource throws with that full name.
            var assemblyName = $"{typeof(Constants).GetTypeInfo().Assembly.GetName().Name}.{element}";
            var stream = typeof(Constants).GetTypeInfo().Assembly.GetManifestResourceStream(assemblyName);
            if (stream == null)
            {
                throw new FileNotFoundException(assemblyName);
            }
            return LeLoc(stream);
        }
    }
}
