/*
 * Exports the setup choices and builds the LMC320 product configuration through MEF. GetChoices
 * hands back the shared list from SetupChoices. GetProductConfigAsync asks GetLelocStream for the
 * mapping library stream and, if there is one, hashes it and parses it with an XmlReader. Without
 * a stream it falls back to the overload that takes no identity or reader. Either way it then
 * attaches a fixed three-view overview layout and returns a task that is already completed.
 */
namespace BEST.LMC320;

using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;

using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Ixnemex.LMC320;
using Support;
using ProductConfig = Ixnemex.LMC320DALROTIX.ProductConfig;

// ReSharper disable once InconsistentNaming

[Export(typeof(IProductSelectorExtensionPoint))]
[ExportMetadata(nameof(IExtensionPoint.ExtensionGuid), "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6")]
public class ProductSelector : ProductSelectorBase
{
    private readonly ISetupVariantGenerationService setupVariantGenerationService;

    [ImportingConstructor]
    public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
    {
        this.setupVariantGenerationService = setupVariantGenerationService;
    }

    public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
    {
        return SetupChoices.Choices;
    }

    public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
    {
        // Parse is needed because an XmlReader with DTDs prohibited throws on a document type
        // declaration; external references go to the resolver built over the assembly holding
        // ResourceExtensionPoint.
        var xmlResolver = new XmlResourceResolver(typeof(ResourceExtensionPoint).Assembly);
        var readerSettings = new XmlReaderSettings
        {
            DtdProcessing = DtdProcessing.Parse,
            XmlResolver = xmlResolver
        };


        IProductConfig productConfig;
        // The reader is disposed at the end of its branch, and then this using block disposes the
        // stream once the config has been built.
        using (var libraryStream = this.GetLelocStream(_projectContext.ContextRegistry, @"Best.LMC320.xml"))
        {
            // When GetLelocStream returns null, the second overload gets the same context,
            // language, setup id, service, false flag and single "LMC320" tag, but no identity or
            // reader.
            if (libraryStream != null)
            {
                var identity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(libraryStream);

                using var reader = XmlReader.Create(libraryStream, readerSettings);

                productConfig = ProductConfig.GetProductConfig(identity, reader, _projectContext.ContextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, false, new[] { "LMC320" });
            }
            else
            {
                productConfig = ProductConfig.GetProductConfig(_projectContext.ContextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, false, new[] { "LMC320" });
            }
        }

        // The layout is set after both branches, so the same right, middle and left views apply
        // whichever overload built the config.
        var config = new OverviewConfiguration();
        config.AddClientView(OverviewPosition.Right, ViewId.DataInMapping);
        config.AddClientView(OverviewPosition.Middle, ViewId.AlarmsDisplay);
        config.AddClientView(OverviewPosition.Left, ViewId.ComputerView);
        productConfig.OverviewConfiguration = config;

        // Nothing here is awaited; the config is built synchronously and wrapped in a completed
        // task.
        return Task.FromResult(productConfig);
    }
}
