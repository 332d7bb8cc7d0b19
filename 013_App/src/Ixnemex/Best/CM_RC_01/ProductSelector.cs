/*
 * Connects the CM-RC-01 device to product selection. It offers one setup choice and builds the
 * product configuration from a Leloc stream, or from the data foundation resource when no such
 * stream is found. It also builds the file name used when saving. ProductCreated attaches the
 * project context, and the config and file-name calls then read _projectContext. Each
 * ProductCreated call detaches the register from the previous context and drops its subscription,
 * then subscribes to the new context's FlexibleRefrigerantSelection property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.CM_RC_01;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;
using Ixnemex.Leloc;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.CM_RC_01
{
    /// <summary>
    /// Shares its ExtensionGuid metadata with the other extension points exported in this folder.
    /// </summary>
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
    public class ProductSelector : ProductSelectorBase
    {
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        private readonly DataFoundationExtension _dataFoundationExtensionPoint;
        /// <summary>
        /// Holds the property subscription made in ProductCreated; it is disposed and rebuilt each
        /// time the context is replaced.
        /// </summary>
        private DisposableContainer _disposables;

        [ImportingConstructor]
        public ProductSelector(IExtensionManager extensionManager,
            ISetupVariantGenerationService setupVariantGenerationService)
        {
            _setupVariantGenerationService = setupVariantGenerationService;
            // The cast to the concrete DataFoundationExtension throws InvalidCastException at
            // construction if the manager returns another type.
            _dataFoundationExtensionPoint = (DataFoundationExtension)extensionManager.GetDataFoundationExtensionPoint("CM-RC-01");
        }

        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupChoiceCatalog.Choices;
        }

        public override async Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // A using statement accepts a null resource. A null stream here means the Leloc
            // resource is absent, and control falls through to the data foundation path below.
            using (var stream = GetLelocStream(_projectContext.ContextRegistry, "<leloc-resource-name>"))
            {
                // DTDs are parsed, and external entities go through an XmlResourceResolver bound
                // to the ProductConfig assembly.
                var settings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Parse,
                    XmlResolver = new XmlResourceResolver(typeof(ProductConfig).Assembly)
                };
                if (stream != null)
                {
                    // The identity hash is computed from the stream before the XML reader is
                    // created over that same stream, and both are handed to ProductConfig.
                    var id = MappingLibraryIdentity.CreateHash(stream);
                    using (var reader = XmlReader.Create(stream, settings))
                        return ProductConfig.GetProductConfig(id, reader, _projectContext.ContextRegistry,
                            forcedLanguageId, setupId, _setupVariantGenerationService);
                }

                // Fallback path: the configuration is built from the data foundation's Leloc
                // stream, and no identity hash is passed.
                var source = await _dataFoundationExtensionPoint.GetDataFoundationResourceAsync();
                return ProductConfig.GetProductConfig(source.LelocResourceStream, _projectContext.ContextRegistry, forcedLanguageId, setupId, _setupVariantGenerationService);
            }
        }

        public override void ProductCreated(IProjectContext projectContext)
        {
            if (_projectContext != null)
            {
                // Before the context is swapped, the old context's variant manager drops its
                // EnvelopeEnableRegister, so it no longer refers to the previous project.
                var variantManager = (SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager;
                variantManager.EnvelopeEnableRegister = null;
            }
            _disposables?.Dispose();
            _projectContext = projectContext;
            if (_projectContext != null)
            {
                _disposables = new DisposableContainer();
                var onAllowAllRefrigerantsChanged = LambdaHelpers.Action<bool>(OnAllowAllRefrigerantsChanged);
                var flexibleRefrigerantSelection = _projectContext.Properties.RegisterProperty(ProjectProperty.FlexibleRefrigerantSelection, false, true) as Ixnemex.Best.Common.ProjectProperties.ProjectProperty<bool>;
                var observer = Observer.Create(onAllowAllRefrigerantsChanged, (Action<Exception>)null, (Action)null);
                // If the registered property is not a ProjectProperty<bool>, the cast yields null,
                // no subscription is made, and null is passed to Add.
                var onFlexibleRefrigerantSelectionChanged = flexibleRefrigerantSelection?.Tracker.Subscribe(observer);
                _disposables.Add(onFlexibleRefrigerantSelectionChanged);
            }

            // Runs on every change of the flag. When a project is open, it updates the
            // flexible-refrigerant parameters. Then it copies the flag onto the variant manager
            // and points EnvelopeEnableRegister at the CM_RC_01_IN_O_AllowAllRefr register. It
            // reads parameters through the captured projectContext argument and everything else
            // through the _projectContext field.
            void OnAllowAllRefrigerantsChanged(bool value)
            {
                var parameters = projectContext.CurrentProject?.Parameters;
                if (parameters != null)
                    ProductConfig.UpdateFlexibleRefrigerantSupport(_projectContext.ContextRegistry, parameters, value);

                var variantManager = (SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager;
                variantManager.AllowAllRefrigerants = value;
                // CurrentProject is fetched null-conditionally here as well, as parameters above
                // were.
                variantManager.EnvelopeEnableRegister = _projectContext.CurrentProject?.GetRegister<RegisterNumeric>("CM_RC_01_IN_O_AllowAllRefr");
            }
        }

        public override string GetFileName()
        {
            // The local clock time is implicitly converted with the local offset, and
            // ProductConfig uses it as the date in the file name.
            DateTimeOffset date = DateTime.Now;

            var localizer = _projectContext?.Localizer;
            var fileName = ProductConfig.GetFileName(date, _projectContext?.CurrentProject.Parameters, localizer.ToOption());
            return fileName;
        }
    }
}
