/*
 * Offers this product as a setup choice and loads its configuration. GetProductConfigAsync looks
 * up Product.leloc through the base class. When the file is found, it hashes the stream for the
 * mapping library identity and then parses it as XML; otherwise it builds the configuration from
 * the context registry alone. Either way a fixed overview layout is attached afterwards. All work
 * runs synchronously, and a task that has already finished is returned.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using LanvozoExtensions;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.Best.Common.Extension;

namespace Ixnemex.Best.Lanvozo
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(IProductSelectorExtensionPoint))]
    public class ProductSelector : ProductSelectorBase
    {
        private readonly ISetupVariantGenerationService setupVariantGenerationService;

        [ImportingConstructor]
        public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
        {
            this.setupVariantGenerationService = setupVariantGenerationService;
        }

        public override IEnumerable<Choice<SetupItemDescription, System.Guid>> GetChoices()
        {
            return SetupChoiceProvider.Choices;
        }

        public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // DTDs are parsed, and external references are resolved by an XmlResourceResolver
            // built on this assembly rather than by the default resolver.
            var settings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse,
                XmlResolver = new XmlResourceResolver(typeof(ProductSelector).Assembly)
            };

            IProductConfig productConfig;
            using (var stream = GetLelocStream(_projectContext.ContextRegistry, "Product.leloc"))
            {
                // A null stream means no leloc file was found for the registry. A using block
                // accepts null and skips disposal, so the else branch is safe to reach from inside
                // it.
                if (stream != null)
                {
                    var mappingLibraryHash = MappingLibraryIdentity.CreateHash(stream);

                    using (var reader = XmlReader.Create(stream, settings))
                    {
                        productConfig = Ixnemex.Lanvozo.ProductConfig.GetProductConfig(mappingLibraryHash, reader,
                            _projectContext.ContextRegistry, forcedLanguageId, setupId,setupVariantGenerationService, false, null);
                    }
                }
                else
                {
                    productConfig = Ixnemex.Lanvozo.ProductConfig.GetProductConfig(_projectContext.ContextRegistry,
                        forcedLanguageId, setupId, setupVariantGenerationService, false, null);
                }
            }

            // Maps three overview positions to views: temperature to the line view, pressure to
            // the dashboard and mass flow to the mass flow view.
            var overviewConfiguration = new OverviewConfiguration();

            overviewConfiguration.AddClientView(OverviewPosition.Temperature, ViewId.Line);
            overviewConfiguration.AddClientView(OverviewPosition.Pressure, ViewId.Dashboard);
            overviewConfiguration.AddClientView(OverviewPosition.Massflow, ViewId.Massflow);

            productConfig.OverviewConfiguration = overviewConfiguration;

            return Task.FromResult(productConfig);
        }
    }
}
