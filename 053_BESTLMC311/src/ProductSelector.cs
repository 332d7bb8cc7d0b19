/*
 * Exports the product selector that offers the setup choices and builds the product configuration.
 * GetProductConfigAsync asks the base class for the product's LELOC library stream. If one is
 * returned, it hashes the stream and parses it as XML; otherwise it builds the configuration
 * without the library. Both paths pass the mapping and local I/O mapping reference names and
 * attach a fixed overview layout. The work runs synchronously and returns an already completed
 * task.
 */
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using BEST.LMC311.Internal;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using static BEST.LMC311.Internal.LocalizedStrings;
using static BEST.LMC311.Internal.ProductInformation;
using static Ixnemex.Best.Common.Properties.Resources;

namespace BEST.LMC311
{
    [Export(typeof(IProductSelectorExtensionPoint)), ExportMetadata("ExtensionGuid", "0A170CD7-6586-4988-957E-F6516FC49174")]
    public class ProductSelector : ProductSelectorBase
    {
        private readonly ISetupVariantGenerationService setupVariantGenerationService;

        [ImportingConstructor]
        public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
        {
            // Stored without a null check and used only when building the product config.
            this.setupVariantGenerationService = setupVariantGenerationService;
        }

        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupChoices.Choices;
        }

        /// <inheritdoc cref="ProductSelectorBase" />
        /// <summary>
        /// Gets the LELOC configuration of this product.
        /// </summary>
        /// <returns>An awaitable task containing the requested Configuration.</returns>
        public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // Enables DTD processing and resolves external references through an
            // XmlResourceResolver over this assembly.
            var readerSettings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse,
                XmlResolver = new XmlResourceResolver(typeof(ProductSelector).Assembly)
            };

            IProductConfig prodConfig;
            // _projectContext comes from the base class and must be set before this call, as both
            // branches read its ContextRegistry.
            using (var stream = GetLelocStream(_projectContext.ContextRegistry, LelocLibraryRelativePath))
            {
                if (stream != null)
                {
                    // The library's hash is passed to the product config together with the reader
                    // built on the same stream.
                    var lmac310LeLocLibraryHash = MappingLibraryIdentity.CreateHash(stream);
                    using (var reader = XmlReader.Create(stream, readerSettings))
                    {
                        prodConfig = Ixnemex.LMC311.ProductConfig.GetProductConfig(lmac310LeLocLibraryHash,
                            reader, _projectContext.ContextRegistry, forcedLanguageId, setupId,
                            setupVariantGenerationService, false,
                            new List<string> { MappingExternalReferenceName, LocalIOMappingExternalReferenceName });
                    }
                }
                else
                {
                    // Without a library stream, the config is built from the context registry
                    // alone, with the same language, setup id, service, flag and reference names.
                    prodConfig = Ixnemex.LMC311.ProductConfig.GetProductConfig(_projectContext.ContextRegistry, forcedLanguageId, setupId,
                        setupVariantGenerationService, false,
                        new List<string> { MappingExternalReferenceName, LocalIOMappingExternalReferenceName });
                }
            }

            // Puts the alarm view top right, the monitor top left and the setup view top middle.
            // This replaces any overview configuration the product config already held.
            var overviewConfig = new OverviewConfiguration();
            overviewConfig.AddClientView(OverviewPosition.TopRight, ViewId.AlarmView);
            overviewConfig.AddClientView(OverviewPosition.TopLeft, ViewId.Monitor);
            overviewConfig.AddClientView(OverviewPosition.TopMiddle, ViewId.Setup);
            prodConfig.OverviewConfiguration = overviewConfig;
            // Wraps the synchronously built config in a completed task.
            return Task.FromResult(prodConfig);
        }

    }
}
