/*
 * Plugs this product into product selection through MEF. It supplies the setup choices and loads
 * the product configuration, preferring a local localization file and falling back to the
 * data-foundation resource. When a project is created, it wires a persisted "allow universal
 * refrigerants" property to the refrigerant support and to the setup variant manager. It also
 * builds default file names for saving. ProductCreated swaps the tracked project context and
 * replaces the property subscription, so the subscription always belongs to the current context.
 */
using System;
using System.Collections.Generic;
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
using Ixnemex.CM_SW_01;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;
using Ixnemex.DataFoundation;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class ProductSelectorExtensionPoint : ProductSelectorBase
    {
        private readonly DataFoundationExtension _dataFoundationExtension;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        private DisposableContainer _projectPropertiesRegistration;

        [ImportingConstructor]
        public ProductSelectorExtensionPoint(IExtensionManager extensionManager, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _setupVariantGenerationService = setupVariantGenerationService;
            // The cast throws if the registered data-foundation extension for this product is of
            // another type.
            _dataFoundationExtension = (DataFoundationExtension)extensionManager.GetDataFoundationExtensionPoint(Product.DataFoundationRessourceName);
        }

        public override IEnumerable<Core.Models.Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupChoices.Choices;
        }

        /// <summary>
        /// Retrieves the product configuration for the specified setup ID and forced language ID asynchronously.
        /// </summary>
        /// <param name="forcedLanguageId">The optional ID of the preferred language as resource ID from DataFoundation.</param>
        /// <param name="setupId">The ID of the setup for which the configuration is requested.</param>
        /// <returns>Task which returns the product configuration for the specified setup.</returns>
        public override async Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // DTDs are parsed, and any external references are resolved from the resources of the
            // ProductConfig assembly.
            var xmlReaderSettings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse,
                XmlResolver = new XmlResourceResolver(typeof(ProductConfig).Assembly)
            };

            // A null stream means no local localization file is available, and control falls
            // through to the data-foundation resource.
            using (var stream = GetLelocStream(_projectContext.ContextRegistry, Product.LelocFile))
            {
                if (stream != null)
                {
                    // The hash of the localization stream is passed with the reader so the
                    // configuration carries the identity of the mapping library it came from.
                    var hash = MappingLibraryIdentity.CreateHash(stream);
                    using (var reader = XmlReader.Create(stream, xmlReaderSettings))
                    {
                        return ProductConfig.GetProductConfig(
                            hash,
                            reader,
                            _projectContext.ContextRegistry,
                            forcedLanguageId,
                            setupId,
                            _setupVariantGenerationService);
                    }
                }

                // This fallback uses the overload without a hash, taking the stream that the
                // data-foundation resource provides.
                var resourceLife = await _dataFoundationExtension.GetDataFoundationResourceAsync();
                return ProductConfig.GetProductConfig(resourceLife.LelocResourceStream,
                    _projectContext.ContextRegistry,
                    forcedLanguageId,
                    setupId,
                    _setupVariantGenerationService);
            }
        }

        public override void ProductCreated(IProjectContext projectContext)
        {
            // Before switching contexts, the old manager's envelope-enable register is cleared so
            // that it no longer refers to the previous project. The cast throws if the manager is
            // not the allow-all-refrigerants variant.
            if(_projectContext is not null)
            {
                ((SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager).EnvelopeEnableRegister = null;
            }

            // Disposing the old container ends the property subscription made for the previous
            // context, before the new one is created.
            _projectPropertiesRegistration?.Dispose();
            _projectContext = projectContext;

            if(_projectContext is not null)
            {
                _projectPropertiesRegistration = new DisposableContainer();
                // The property defaults to false and is persisted with the project. The
                // subscription runs each time its value is tracked, and may be null if
                // registration returns null.
                var trackerDisposable = _projectContext.Properties.RegisterProperty<bool>(ProductConstants.AllowUniversalRefrigerants, false, persist: true)?.Tracker.Subscribe(Observer.Create(LambdaHelpers.Action<bool>(value =>
                        {
                            var parameters = projectContext.CurrentProject?.Parameters;
                            if (parameters != null)
                            {
                                // Refrigerant support in the parameters is updated only when a
                                // project with parameters is loaded; the manager settings below
                                // are applied either way.
                                ProductConfig.UpdateFlexibleRefrigerantSupport(_projectContext.ContextRegistry, parameters, value);
                            }
                            var setupVariantManager = (SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager;
                            setupVariantManager.AllowAllRefrigerants = value;
                            //Just after setting this project property we can safely check the enable register
                            setupVariantManager.EnvelopeEnableRegister = _projectContext.CurrentProject?.GetRegister<RegisterNumeric>("U138");
                        })));
                // Keeping the subscription in the container lets the next ProductCreated call
                // dispose it.
                _projectPropertiesRegistration.Add(trackerDisposable);
            }
        }

        /// <summary>
        /// Method to generate the generic filename when using "Save Project As…
        /// </summary>
        public override string GetFileName()
        {
            // Local time with its offset is used, so the generated name follows the machine's
            // clock.
            var currentDateTime = DateTimeOffset.Now;
            IEnumerable<Parameter> parameters = _projectContext?.CurrentProject.Parameters;
            // The localizer is wrapped as an option, which is empty when there is no project
            // context.
            return ProductConfig.GetFileName(currentDateTime, parameters, (_projectContext?.Localizer).ToOption());
        }
    }
}
