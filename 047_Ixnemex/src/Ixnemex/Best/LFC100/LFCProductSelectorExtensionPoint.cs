using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

using Extensions;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Datalog;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;
using Ixnemex.LFC100;
using Ixnemex.Common.Functional;
using Ixnemex.Common;

namespace Ixnemex.Best.LFC100
{
	[Export(typeof(IProductSelectorExtensionPoint))]
	[ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
	public class LFCProductSelectorExtensionPoint : ProductSelectorBase
	{
	    private readonly ISetupVariantGenerationService _setupVariantGenerationService;

		/// <summary>
		/// ImportingConstructor needed. MEF will print out list of available dependencies if 
		/// not satisfied. E.g. DatalogService
		/// </summary>
		[ImportingConstructor]
		public LFCProductSelectorExtensionPoint(ILanguageService languageService, ISetupVariantGenerationService setupVariantGenerationService)
		{
		    _setupVariantGenerationService = setupVariantGenerationService;
		}

		public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
		{
			return ProductChoices.Choices;
		}

		public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
		{
			XmlReaderSettings settings = new XmlReaderSettings
			{
				DtdProcessing = DtdProcessing.Parse,
				XmlResolver = new XmlResourceResolver(System.Reflection.Assembly.GetAssembly(typeof(LFCProductSelectorExtensionPoint)))
			};

			IProductConfig productConfig;

			// If the mapping library is not included in the project - the product will
			// use the default mapping library
			using (Stream xs = GetLelocStream(_projectContext.ContextRegistry, LFC100.Properties.ParameterVariablenames.MappingParameterName))
			{
				if (xs != null)
				{
					var version = MappingLibraryIdentity.CreateHash(xs);
					using (var reader = XmlReader.Create(xs, settings))
					{
						productConfig = Ixnemex.LFC100.ProductConfig.GetProductConfig(version, reader, _projectContext.ContextRegistry, forcedLanguageId, setupId,
					_setupVariantGenerationService);
					}
				}
				else
				{
					productConfig = Ixnemex.LFC100.ProductConfig.GetProductConfig(_projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService);
				}
			}


			return Task.FromResult(productConfig);
		}

	    public override string GetFileName()
	    {
	        var date = DateTime.Now;
            return Ixnemex.LFC100.ProductConfig.GetFileName(date, _projectContext.CurrentProject.Parameters, (_projectContext?.Localizer).ToOption());
	    }

		public override IEnumerable<Choice<SetupItemDescription, Guid>> KnownLegacyProduct(Guid productGuid)
		{
			foreach (var choice in new CompressorChoiceProvider().Choices)
			{
				var legacyProduct = KnownLegacyProductRecurse(choice, productGuid);

	            if (legacyProduct != null)
				{
					return GetChoices();
				}
			}
			return Enumerable.Empty<Choice<SetupItemDescription, Guid>>();
		}

	    private Choice<SetupItemDescription, Guid> KnownLegacyProductRecurse(Choice<SetupItemDescription, Guid> choice, Guid productGuid)
		{
			if (choice.ChoiceKey.Equals(productGuid))
			{
	            return choice;
			}
			else if (choice.Children.Any())
			{
				foreach (var childChoice in choice.Children)
				{
	                var result = KnownLegacyProductRecurse(childChoice, productGuid);
	                if (result != null)
	                {
	                    return result;
	                }
				}
			}
			return null;
		}

		public override void ProductCreated(IProjectContext projectContext)
		{
			base.ProductCreated(projectContext);

			if (_projectContext != null)
			{
				_projectContext.PropertyChanged += _projectContext_PropertyChanged;
				IProjectPropertyRegistry registry = projectContext.Properties;
				registry?.RegisterProperty("IsLiveLogging.", false, true);
			}
		}

		void _projectContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Wait until parameter for current time is decided. Then, update the live logging-value.
			if (e.PropertyName == "LiveLogging_CurrentProjectContextDependencies_IsLiveLogging")
			{
				var currentActualinLivelogParameter = _projectContext.CurrentProject.Parameters.First(p => p.Id == "LiveLogging_CurrentProjectContextDependencies_IsLiveLogging");
				currentActualinLivelogParameter.PropertyChanged -= currentActualinLivelogParameter_PropertyChanged;
				currentActualinLivelogParameter.PropertyChanged += currentActualinLivelogParameter_PropertyChanged;
			}
		}

		private double? currentActualinLivelog = null;

		void currentActualinLivelogParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (_projectContext != null)
			{
				if (_projectContext.IsLiveLogging)
				{
					if (e.PropertyName.Equals("ActualValue"))
					{
						// Get value
						var currentActualinLivelogParameter = sender as ParameterNumeric;

						// only react on changes
						if (currentActualinLivelog.HasValue && currentActualinLivelog.Value != currentActualinLivelogParameter.ActualValue)
						{
							if (currentActualinLivelogParameter.ActualValue == 1.0)
							{
                                _ = _projectContext.Livelog.PostAsync(new TemporalNamedValue("IsLiveLogging.", 1.0, DateTime.Now));
							}
							else
							{
                                _ = _projectContext.Livelog.PostAsync(new TemporalNamedValue("IsLiveLogging.", 0.0, DateTime.Now));
							}
						}
						// Save current value.
						currentActualinLivelog = currentActualinLivelogParameter.ActualValue;
					}
				}
			}
		}
	}
}
