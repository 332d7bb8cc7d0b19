/*
 * Drives product selection for this product: it lists the fixed setup choices, builds the product
 * configuration for a chosen setup and language, registers a per-project boolean property once a
 * product is created, and produces the default file name. Configuration prefers a Leloc XML stream
 * from the project's context registry, hashing it before parsing, and falls back to the data
 * foundation resource's stream when the registry has none. The data foundation extension is
 * resolved once in the constructor by the same string-table key the other extensions use.
 */
using CondensingUnit;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.Zalmefen.LHV6;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ZALMEFEN.LHV6;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;

namespace Ixnemex.Best.Zalmefen.LHV6
{
	[ExportMetadata("ExtensionGuid", "18292FF0-2312-48C1-9F26-758F6FAF965A")]
	[Export(typeof(IProductSelectorExtensionPoint))]
	public class ProductSelector : ProductSelectorBase
    {
		private readonly ISetupVariantGenerationService _setupVariantGenerationService;
		private readonly global::CondensingUnit.DataFoundationExtension _dataFoundationExtension;
		
		[ImportingConstructor]
		public ProductSelector(IExtensionManager extensionManager, ISetupVariantGenerationService setupVariantGenerationService)
		{
			_setupVariantGenerationService = setupVariantGenerationService;
			_dataFoundationExtension = DataFoundationExtensionCastHelper.Cast(extensionManager.GetDataFoundationExtensionPoint(StringTable.GetString(139)));
		}

		/// <summary>
		/// Returns all choices for Product Selector
		/// </summary>
		/// <returns></returns>
		public override global::System.Collections.Generic.IEnumerable<Choice<SetupItemDescription, global::System.Guid>> GetChoices()
		{
			return SetupChoices.Choices;
		}

		public override async global::System.Threading.Tasks.Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
		{
			var _xmlReaderSettings = new XmlReaderSettings()
			{
				DtdProcessing = DtdProcessing.Parse,
				XmlResolver = new XmlResourceResolver(typeof(ParameterViewExtensionPoint).Assembly)
			};

			using (var xmlStream = GetLelocStream(_projectContext.ContextRegistry, StringTable.GetString(10111)))
			{
				if (xmlStream != null)
				{
					var xmlHash = Mapping.Mapping.MappingLibraryIdentity.CreateHash(xmlStream);
					using (var xmlReader = XmlReader.Create(xmlStream, _xmlReaderSettings))
					{
						return ProductConfig.GetProductConfig(xmlHash, xmlReader, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService);
					}
				}
				else
				{
					var df = await _dataFoundationExtension.GetDataFoundationResourceAsync();
					return ProductConfig.GetProductConfig(df.LelocResourceStream, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService);
				}
			}
		}

		public override void ProductCreated(IProjectContext projectContext)
		{
			base.ProductCreated(projectContext);
			if (_projectContext is not null)
			{
				// Registers the property that ParameterViewExtensionPoint reads at the same offset
				// 340, with false as its value argument; IncludeParameterInView forces its listed
				// parameters into the view only when this property is true.
				var r = projectContext.Properties.RegisterProperty(StringTable.GetString(340), false, true);
			}
		}

		public override string GetFileName()
		{
			var date = global::System.DateTime.Now;
			// With no project context the name is built from an empty parameter list instead of
			// failing, and the current local time is passed in.
			return ProductConfig.GetFileName(date, _projectContext?.CurrentProject.Parameters ?? Enumerable.Empty<Ixnemex.Core.Models.Parameter>());
		}
    }
}
