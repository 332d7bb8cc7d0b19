/*
 * Builds this product's configuration from XML, either embedded in the assembly or read from a
 * rooted path, using a LelocDataProvider, and is exported through MEF as a product selector
 * extension. GetProductConfig loads the XML, registers node filters, generates the config, links
 * limit callbacks between the multiplier parameters and StandbyAlarmAt, and publishes the mappings
 * and raw XML to the context registry. It then shortens the hex strings on parameters, alarm
 * types, causes and diagnose steps. ProductCreated stores the project context that GetFileName
 * reads; before that call the file name holds only the date.
 */
namespace Ixnemex.Best.Zalmefen.LHV6E
{
    using Common.Extension;
    using Common.Models;
    using Core.Models;
    using Leloc.DataProvider;
    using Ixnemex.Core.Mapping;
    using Ixnemex.Leloc;
    using Ixnemex.Leloc.DataProvider;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Xml.XPath;
    using Ixnemex.Common.Collections;
    using Core.Models.DescriptionHelpers;

    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
    public class ProductSelector : IProductSelectorExtensionPoint
    {
        /// <summary>
        /// Null until ProductCreated runs, which is why GetFileName checks it before use.
        /// </summary>
        private IProjectContext projectContext;
        /// <summary>
        /// Receives the config flag, mappings and raw XML written by the methods below.
        /// </summary>
        private IContextRegistry contextRegistry;

        [ImportingConstructor]
        public ProductSelector(IContextRegistry contextRegistry)
        {
            this.contextRegistry = contextRegistry;
        }

        public IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupItemCatalog.SetupItems;
        }

        /// <summary>
        /// Rooted paths are read from disk; any other value is treated as an embedded resource name
        /// prefixed with this type's namespace, so "ProductConfig.xml" becomes
        /// "&lt;namespace&gt;.ProductConfig.xml".
        /// </summary>
        private string GetProductConfigContent(string xmlToProductConfig)
        {
            if (xmlToProductConfig == null) throw new ArgumentNullException("xmlToProductConfig");
            string content;

            //  If the path is a rooted path return content from the path
            if (Path.IsPathRooted(xmlToProductConfig))
            {
                using (var sr = new StreamReader(xmlToProductConfig))
                {
                    // Set only after the StreamReader has opened the file, so a missing file
                    // throws before the flag is written.
                    contextRegistry.SetValue("PathBasedProductConfigExists", true);
                    content = sr.ReadToEnd();
                }
            }
            //  Otherwise, this is a relative path based on the directory for the current assembly.
            //  Return the content for the embedded resource path.
            else
            {
                var embeddedResourceName = string.Concat(GetType().Namespace, ".", xmlToProductConfig);
                var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResourceName);
                // GetManifestResourceStream returns null rather than throwing for an unknown name,
                // so the name is reported through MissingManifestResourceException.
                if (stream == null)
                {
                    throw new MissingManifestResourceException(embeddedResourceName);
                }
                using (var sr = new StreamReader(stream))
                {
                    content = sr.ReadToEnd();
                }
            }

            return content;
        }

        public IProductConfig GetProductConfig(string forcedLanguageId, int setupId)
        {
            var configXml = GetProductConfigContent("ProductConfig.xml");
            var lelocDataProvider = new LelocDataProvider(configXml, Ixnemex.Leloc.Properties.Resources.ResourceManager, Properties.Resources.ResourceManager);

            lelocDataProvider.EnableCache(false);

            // Both handlers are registered before Generate; the first keeps nodes whose decoded
            // group attribute is 0, and the second rejects the name DataFormat.
            lelocDataProvider.RegisterConditionalParameterHandler(xpn => xpn.DecodeHexAttribute("group", Constants.CondParamGroup, 0) == 0);
            lelocDataProvider.RegisterConditionalParameterHandler(x => x != "DataFormat");

            var overviewConfiguration = new OverviewConfiguration();

            // Fixes which views appear in the overview's three positions.
            overviewConfiguration.Add(OverviewPosition.One, ViewId.LeLocParameterId);
            overviewConfiguration.Add(OverviewPosition.Two, ViewId.IndustryDescriptionId);
            overviewConfiguration.Add(OverviewPosition.Three, ViewId.LELOCDescriptionId);

            var result = lelocDataProvider.Generate(forcedLanguageId, 2001, false);
            result.SetOverviewConfiguration(overviewConfiguration);

            // Both limits become 70 seconds divided by StandbyAlarmAt; if it is 7, HiLimit and
            // LoLimit are both 70 / 7 = 10.
            const double premultiplyfactor = 70;
            // Lazy query: multipliers that are absent or not ParameterNumeric are dropped when the
            // foreach below runs.
            var minMeasurableSupplyVoltageDemultiplyConstant = new[] { "a5multiplier", "a1multiplier", "a4multiplier" }.Select(x => result.Parameters.GetValue(x) as ParameterNumeric).Where(x => x != null);
            var voltageMin = TimeSpan.FromSeconds(premultiplyfactor);
            var dB = (ParameterNumeric)result.Parameters.GetValue("StandbyAlarmAt");

            foreach (var p in minMeasurableSupplyVoltageDemultiplyConstant)
            {
                // Reads dB through the closure, so each call uses StandbyAlarmAt's value at that
                // moment, not the value at registration.
                p.AddRecevedDiffCallback(x => new Parameter.ParameterPropertyDiffs { HiLimit = voltageMin.TotalSeconds / (double)dB, LoLimit = voltageMin.TotalSeconds / (double)dB });
            }

            // Here the incoming value x replaces dB, so the limits follow the newly received
            // StandbyAlarmAt.
            dB.AddRecevedDiffCallback(x => new Parameter.ParameterPropertyDiffs { HiLimit = voltageMin.TotalSeconds / (double)x, LoLimit = voltageMin.TotalSeconds / (double)x });



            // Published after Generate so the mappings reflect the generated config.
            contextRegistry.SetValue(ContextRegistryConstants.LelocParameterMappingId, lelocDataProvider.ParameterMappings);
            contextRegistry.SetValue(ContextRegistryConstants.LelocRegisterMappingId, lelocDataProvider.RegisterMappings);

            contextRegistry.SetValue("LHV6_configXml", configXml);

            // Null entries are skipped at each level, and a Short field is written only when its
            // source string is present.
            foreach (var parameter in result.Parameters.Values)
            {
                if (parameter != null)
                {
                    if (parameter.HexadecimalView != null) parameter.ShortHexString = SanitizeText(parameter.HexadecimalView, true);
                }
            }

            foreach (var alarmType in result.AlarmTypes)
            {
                if (alarmType != null)
                {
                    if (alarmType.HexByteString != null) alarmType.ShortHexByteString = SanitizeText(alarmType.HexByteString, true);
                    // Flattens the cause lists of every severity into one sequence, skipping null
                    // lists.
                    foreach (var cause in alarmType.CausesPerAlarmSev.Values.Where(x => x != null).SelectMany(x => x))
                    {
                        if (cause != null)
                        {
                            if (cause.HexByteString != null) cause.ShortHexByteString = SanitizeText(cause.HexByteString, true);
                            foreach (var d in cause.DiagnoseSteps)
                            {
                                if (d != null)
                                {
                                    if (d.HexByteString != null) d.ShortHexByteString = SanitizeText(d.HexByteString, true);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        public void ProductCreated(IProjectContext projectContext)
        {
            this.projectContext = projectContext;
        }

        /// <summary>
        /// The name is the local date as yyyyMMdd, then the separator and product name, then the
        /// separator and serial when a non-empty serial exists.
        /// </summary>
        public string GetFileName()
        {
            var materialId = new StringBuilder();

            materialId.Append(DateTime.Now.ToString("yyyyMMdd"));

            if (projectContext != null)
            {
                materialId.Append(ProductSelectorSettings.FilenamePartSeperator);
                materialId.Append(projectContext.GetSetupContext().ProductName);

                Parameter pumpSerialParameter = projectContext.GetParameters().FirstOrDefault(x => x.NameTextId == "nIdIdentification");
                var pumpSerial = (pumpSerialParameter as ParameterText)?.Value ?? string.Empty;
                // The second cast cannot fail, since a non-empty serial could only have come from
                // a ParameterText.
                if (!string.IsNullOrEmpty(pumpSerial)) materialId.Append(ProductSelectorSettings.FilenamePartSeperator + ((ParameterText)pumpSerialParameter).Value);
            }

            return materialId.ToString();
        }

        public string GetProductName()
        {
            // Uses the first catalog entry; First throws InvalidOperationException if the catalog
            // is empty.
            return this.GetChoices().First().Item.ToString();
        }

        public IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid)
        {
            // No legacy product guid is recognised; the result is empty for any input.
            return Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
        }

        internal static string SanitizeText(string originalText, bool stripOutZeros = true)
        {
            //  Remove all characters except letter (A-Fa-f) and digits 0-9 from the hex string
            var hexRegex = new Regex($"[^{Ixnemex.Common.Strings.Constants.HexStr}]", RegexOptions.IgnoreCase);
            // Zeros are trimmed before filtering, so a zero that follows a character the filter
            // later removes is kept.
            if (stripOutZeros) originalText = originalText.TrimStart(new[] { '0' });
            // Characters outside the HexStr set are removed, ignoring case.
            return hexRegex.Replace(originalText, string.Empty);
        }

    }
}
