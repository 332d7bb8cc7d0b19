/*
 * Selects the product and loads its configuration. Choices come from ProductChoices.
 * A2LProductConfig builds the configuration either from a LeLoc XML file found through the
 * project's context registry or, when that file is absent, from the registry alone. The injected
 * setup variant service goes to both paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using App.Attributes;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.DorvatiaA2L.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Leloc;
using Ixnemex.Mapping;
using Ixnemex.Mapping.Mapping;
using A2LProductConfig = Ixnemex.DorvatiaA2L.ProductConfig;

namespace Ixnemex.Best.DorvatiaA2L
{
	[Export(typeof(IProductSelectorExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "9C1688F1-EDC5-4AD9-BA6F-5D6B7276302A")]
	public class ProductSelector : ProductSelectorBase
	{

        private readonly ISetupVariantGenerationService setupVariantGenerationService;


		[ImportingConstructor]
        public ProductSelector(ISetupVariantGenerationService setupVariantGenerationService)
        {
            this.setupVariantGenerationService = setupVariantGenerationService;
        }

		/// <inheritdoc />
		public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
			=> ProductChoices.Choices;

		/// <inheritdoc />
		public override Task<IProductConfig> GetProductConfigAsync(
			string forcedLanguageId,
			int setupId)
		{
            string[] modbusDocumentResources = { "BEST.Documentation/Modbus/*.html" };

			// DTD parsing must be enabled for the XmlResourceResolver to be used. That resolver is
			// built over the assembly of A2LProductConfig.
			var readerSettings = new XmlReaderSettings
			{
				// the following is needed for XmlResourceResolver
				DtdProcessing = DtdProcessing.Parse,
				XmlResolver = new XmlResourceResolver(typeof(A2LProductConfig).Assembly)
			};

			IProductConfig productConfig;

            // C# allows a using block on a null stream, so the null check inside is what chooses
            // between the two loading paths.
            using (var stream = GetLelocStream(_projectContext.ContextRegistry, Ixnemex.DorvatiaA2L.Constants.LELOC_FILE_NAME))
            {
                if (stream != null)
                {
                    // The hash is taken from the stream before that same stream is handed to the
                    // XML reader. It becomes the product hash id passed to GetProductConfig.
                    var productHashId = MappingLibraryIdentity.CreateHash(stream);

                    //load leloc file
                    using (var reader = XmlReader.Create(stream, readerSettings))
                    {
                        productConfig = A2LProductConfig.GetProductConfig(productHashId,
                            reader, _projectContext.ContextRegistry, forcedLanguageId, setupId,
                            this.setupVariantGenerationService);
                    }
                }
                else
                {
                    productConfig = A2LProductConfig.GetProductConfig(
                        _projectContext.ContextRegistry, forcedLanguageId, setupId, 
                        this.setupVariantGenerationService);
                }
            }

			// The task is already completed when returned; all loading above runs synchronously.
			return Task.FromResult(productConfig);
		}
    }
}
