/*
 * Builds the product configuration for a chosen setup and offers a fixed set of setup choices.
 * GetProductConfigAsync looks for the OemMapping.Mapping.xml resource in the project's context
 * registry. When the resource is found, it hashes the stream and then parses it as XML to build
 * the config; otherwise it builds the config without a mapping stream. Both paths attach the same
 * overview layout and return an already completed task.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Runtime.Helpers;
namespace Ixnemex.Best.CTS602;

[Export(typeof(IProductSelectorExtensionPoint))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
public class ProductSelector : ProductSelectorBase
{
	/// <summary>
	/// Imported through MEF and passed to every ProductConfig build.
	/// </summary>
	private readonly ISetupVariantGenerationService _setupVariantGenerationService;

	[ImportingConstructor]
	public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
	{
		_setupVariantGenerationService = setupVariantGenerationService;
	}

	public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
	{
		return SetupChoices.Choices;
	}

	public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
	{
		// The stream is null when the resource is absent. When it is present, the using block
		// disposes it only after the config has been built from it.
		using (Stream stream = GetLelocStream(_projectContext.ContextRegistry, "OemMapping.Mapping.xml"))
		{
			// DTDs are parsed, and any external references are resolved against this assembly by
			// XmlResourceResolver.
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings
			{
				DtdProcessing = DtdProcessing.Parse,
				XmlResolver = new XmlResourceResolver(typeof(ProductSelector).Assembly)
			};
			if (stream != null)
			{
				string mappingHash = global::Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);
				using XmlReader mappingStream = XmlReader.Create(stream, xmlReaderSettings);
				IProductConfig productConfig = global::Tellaren.CTS602.ProductConfig.GetProductConfig(mappingHash, mappingStream, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService, false, new string[] { "OemMapping.Mapping.xml" });
				OverviewConfiguration overviewConfiguration = new OverviewConfiguration();
				// Alarms sit on the right, the datalog in the centre and the graph on the left;
				// the fallback branch below repeats this layout.
				overviewConfiguration.AddClientView(OverviewPosition.Right, ViewId.Alarms);
				overviewConfiguration.AddClientView(OverviewPosition.Center, ViewId.Datalog);
				overviewConfiguration.AddClientView(OverviewPosition.Left, ViewId.Graph);
				productConfig.OverviewConfiguration = overviewConfiguration;
				return Task.FromResult(productConfig);
			}
			IProductConfig productConfig2 = global::Tellaren.CTS602.ProductConfig.GetProductConfig(_projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService, false, new string[] { "OemMapping.Mapping.xml" });
			OverviewConfiguration overviewConfiguration2 = new OverviewConfiguration();
			overviewConfiguration2.AddClientView(OverviewPosition.Right, ViewId.Alarms);
			overviewConfiguration2.AddClientView(OverviewPosition.Center, ViewId.Datalog);
			overviewConfiguration2.AddClientView(OverviewPosition.Left, ViewId.Graph);
			productConfig2.OverviewConfiguration = overviewConfiguration2;
			return Task.FromResult(productConfig2);
		}
	}
}
