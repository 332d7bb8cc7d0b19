/*
 * Product selector for the CM-RC-02 extension, exported through MEF under its extension GUID.
 * GetProductConfigAsync builds the product configuration from a "CM-RC-02.xml" Leloc stream found
 * in the project's context registry. When no such stream exists, it uses the stream from the
 * data-foundation resource instead. ProductCreated stores the project context and links the
 * flexible-refrigerant project property to the setup variant manager. GetProductConfigAsync and
 * GetFileName both read the stored context, so they depend on ProductCreated having run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using App.Support;
using Ixnemex.Best.CM_RC_02.Properties;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;
using Ixnemex.Common;
using System.ComponentModel.Composition;
using System.Threading.Tasks;
using System.Xml;
using Ixnemex.Common.Functional;
using Ixnemex.CM_RC_02;
using Ixnemex.Best.Common.ProjectProperties;
using Ixnemex.Common.Observe;
using Ixnemex.Best.CM_RC_02.Register;
using Ixnemex.Leloc;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.Best.CM_RC_02
{
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "79825E30-172E-4D79-9FC9-47B305C4FF9E")]
    public class ProductSelector : ProductSelectorBase
    {
        private readonly Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService;
        private readonly DataFoundationExtension resourceConsumer;
        private DisposableContainer disposableContainer;

        [ImportingConstructor]
        public ProductSelector(IExtensionManager extensionManager, Core.SetupVariants.ISetupVariantGenerationService setupVariantGenerationService)
        {
            this.setupVariantGenerationService = setupVariantGenerationService;
            // The cast throws if the extension manager returns a data-foundation extension point
            // of another type.
            resourceConsumer =
                (DataFoundationExtension)extensionManager.GetDataFoundationExtensionPoint("79825E30-172E-4D79-9FC9-47B305C4FF9E");
        }

        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices()
        {
            return SetupChoices.Choices;
        }

        public override async Task<Leloc.IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // The using block disposes the registry stream after the configuration is built,
            // whichever branch ran.
            using (var stream = base.GetLelocStream(_projectContext.ContextRegistry, "CM-RC-02.xml"))
            {
                Leloc.DataProvider.LelocProductConfig productConfig;

                if (stream != null)
                {
                    // The mapping library identity is hashed from the stream before the XML reader
                    // consumes it. It is passed along with the parsed configuration.
                    var mappingLibraryIdentity = Ixnemex.Mapping.Mapping.MappingLibraryIdentity.CreateHash(stream);

                    var resolver = new XmlResourceResolver(typeof(Ixnemex.CM_RC_02.ProductConfig).Assembly);
                    // DTDs are parsed, and any references they make are resolved through a
                    // resolver tied to the assembly of ProductConfig.
                    var settings = new XmlReaderSettings
                    {
                        DtdProcessing = DtdProcessing.Parse,
                        XmlResolver = resolver
                    };

                    using (var reader = XmlReader.Create(stream, settings))
                    {
                        productConfig = Ixnemex.CM_RC_02.ProductConfig.GetProductConfig(mappingLibraryIdentity, reader,
                            _projectContext.ContextRegistry, forcedLanguageId, setupId, setupVariantGenerationService, false);
                    }
                }
                else
                {
                    // Fallback when the registry holds no Leloc file: the data-foundation resource
                    // is awaited, and its stream is parsed without a mapping library identity.
                    var dataFoundation = await resourceConsumer.GetDataFoundationResourceAsync();
                    productConfig = Ixnemex.CM_RC_02.ProductConfig.GetProductConfig(
                        dataFoundation.LelocResourceStream, _projectContext.ContextRegistry, forcedLanguageId,
                        setupId,
                        setupVariantGenerationService, false);
                }

                return productConfig;
            }
        }

        public override void ProductCreated(IProjectContext projectContext)
        {
            // Detaches the envelope register from the previous project's variant manager before
            // the context is replaced.
            if (_projectContext is IProjectContext projectCtx &&
                projectCtx.SetupVariantManager is SetupVariantManagerAllowAllRefrigerants currentSetupVariantManager)
            {
                currentSetupVariantManager.EnvelopeEnableRegister = null;
            }

            // The old subscription is disposed first, so the previous callback stops before
            // _projectContext changes.
            disposableContainer?.Dispose();
            _projectContext = projectContext;

            if (_projectContext != null)
            {
                disposableContainer = new DisposableContainer();
                // Runs with the property's current value each time the tracker emits. If a project
                // is loaded, it updates flexible refrigerant support in the project parameters. It
                // then sets AllowAllRefrigerants to the same value and reattaches the enable
                // register, which becomes null when there is no current project.
                Action<bool> flexValueChanged = enable =>
                {
                    var parameters = projectContext.CurrentProject?.Parameters;
                    if (parameters != null)
                    {
                        Ixnemex.CM_RC_02.ProductConfig.UpdateFlexibleRefrigerantSupport(_projectContext.ContextRegistry,
                            parameters, enable);
                    }

                    var setupVariantManager = _projectContext.SetupVariantManager as SetupVariantManagerAllowAllRefrigerants;
                    setupVariantManager.AllowAllRefrigerants = enable;

                    //Allow all refrigerants if enabled otherwise disable refrigerants Fr/ To Fh/To Fy.
                    setupVariantManager.EnvelopeEnableRegister = _projectContext.CurrentProject?.GetRegister<Ixnemex.Core.Models.RegisterNumeric>(RegisterType.MultipleRefrigerantModuleEnableRefrigerant);
                };

                // The property defaults to false.
                var flexibleRefrigeratorProperty = _projectContext.Properties.RegisterProperty<bool>(ProjectPropertyTypes.FlexibleRefrigerantEnablable, false, true);
                var observer = Observer.Create(flexValueChanged);
                // If registering the property returns null, an empty disposable is stored instead,
                // so the container always holds one entry per product creation.
                var subscription = flexibleRefrigeratorProperty?.Tracker.Subscribe(observer) ?? Ixnemex.Best.Common.Device.Disposable.Empty;
                disposableContainer.Add(subscription);
            }
        }

        public override string GetFileName()
        {
            // Without a context, null parameters and a null localizer wrapped by ToOption are
            // passed to build the name.
            var name = ProductConfig.GetFileName(DateTime.Now.ToDorreviaDateTimeOffset(), _projectContext?.CurrentProject.Parameters, (_projectContext?.Localizer).ToOption());
            return name;
        }

    }
}
