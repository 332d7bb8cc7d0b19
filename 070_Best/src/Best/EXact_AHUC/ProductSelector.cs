using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.EXact_AHUC;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Shared;

namespace Best.EXact_AHUC;

/// <summary>
/// Class that is marked with MEF attributes so that MEF can automatically find all extension points and load them.
/// </summary>
[ExportMetadata("ExtensionGuid", "E964DA14-0BB4-466F-96B9-E119908312BF")]
[Export(typeof(IProductSelectorExtensionPoint))]
public class ProductSelector : ProductSelectorBase
{
    private readonly ISetupVariantGenerationService _setupVariantGenerationService;

    [ImportingConstructor]
    public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
    {
        _setupVariantGenerationService = setupVariantGenerationService;
    }

    /// <summary>
    /// This is our EXact_AHUC-specific entry into the product selector.
    ///
    /// An entry means a choice you can select in the UI. Here we need to provide information about the choice,
    /// including the product guid that the choice refers to.
    /// </summary>
    public override IEnumerable<Choice<SetupItemDescription, System.Guid>> GetChoices()
    {
        return SetupChoices.Choices;
    }

    public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
    {
        // DTDs are parsed, and external references resolve against resources embedded in the
        // ProductConfig assembly rather than the file system.
        var xmlReaderSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Parse,
            XmlResolver = new XmlResourceResolver(typeof(ProductConfig).Assembly)
        };
        IProductConfig productConfig;
        // The disposing using also covers the case where the stream is null.
        using (var lelocStream = GetLelocStream(_projectContext.ContextRegistry, "Best.EXact_AHUC.Leloc"))
        {
            if (lelocStream != null)
            {
                // The hash is taken before the stream is handed on, so it identifies the embedded
                // configuration.
                var hash = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(lelocStream);
                using (var reader = XmlReader.Create(lelocStream, xmlReaderSettings))
                {
                    // The stream itself is passed, not the XmlReader; ".heatpump." is the same
                    // prefix filter used for the mapping library.
                    productConfig = ProductConfig.GetProductConfig(hash, _projectContext.ContextRegistry, forcedLanguageId, setupId, lelocStream, false, new[] { ".heatpump." });
                }
            }
            else
            {
                // With no embedded resource the config is still built, using an empty hash and no
                // stream.
                productConfig = ProductConfig.GetProductConfig(hash: "", _projectContext.ContextRegistry, forcedLanguageId, setupId, null, false, new[] { ".heatpump." });
            }
        }
        // Fixes the overview layout: filter on the left, input in the middle, output on the right.
        var groupedClientViewOverview = new OverviewConfiguration();
        groupedClientViewOverview.AddClientView(OverviewPosition.Left, ViewId.Filter);
        groupedClientViewOverview.AddClientView(OverviewPosition.Middle, ViewId.Input);
        groupedClientViewOverview.AddClientView(OverviewPosition.Right, ViewId.Output);
        productConfig.OverviewConfiguration = groupedClientViewOverview;
        return Task.FromResult(productConfig);
    }
}
