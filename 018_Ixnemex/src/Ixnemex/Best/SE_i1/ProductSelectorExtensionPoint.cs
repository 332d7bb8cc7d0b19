/*
 * Supplies the SE-i1 product to the host through MEF: its single setup choice, its product
 * configuration and its export file name. GetProductConfigAsync builds the configuration from a
 * Leloc XML stream in the project's context registry, or from the data foundation resource when
 * that stream is absent. ProductCreated stores the project context that the other methods read. It
 * also ties the AllowAllRefrigerants project property to the setup variant manager, which it casts
 * to the SetupVariantManagerAllowAllRefrigerants that SetupVariantManagerFactory creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;
using System.Xml;
using Ixnemex.Best.Common;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Product;
using Ixnemex.Best.Common.ProjectProperties;
// using Ixnemex.Best.Common.UI.Models.Dialogs; (no such namespace in this version)
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Common.Observe;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Common.Logging;
using Ixnemex.Leloc;

namespace Ixnemex.Best.SE_i1
{
    [Export(typeof(IProductSelectorExtensionPoint))]
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    // ReSharper disable once UnusedMember.Global
    public class ProductSelectorExtensionPoint : ProductSelectorBase
    {
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        /// <summary>
        /// This is resolved once at construction by the "SE-i1" key and cast to the concrete type.
        /// It is used only as the fallback source of configuration data.
        /// </summary>
        private readonly DataFoundationExtensionPoint _dataFoundationExtensionPoint;
        /// <summary>
        /// Holds the property subscription for the current project context and is replaced on every
        /// ProductCreated call.
        /// </summary>
        private DisposableContainer? _disposables;

        [ImportingConstructor]
        public ProductSelectorExtensionPoint(IExtensionManager extensionManager, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _setupVariantGenerationService = setupVariantGenerationService;
            _dataFoundationExtensionPoint = (DataFoundationExtensionPoint)extensionManager.GetDataFoundationExtensionPoint("SE-i1");
        }

        /// <summary>
        /// Comes from the static SetupChoices list, so every instance returns the same single
        /// choice.
        /// </summary>
        public override IEnumerable<Choice<SetupItemDescription, Guid>> GetChoices() => SetupChoices.Choices;

        async public override Task<IProductConfig> GetProductConfigAsync(string forcedLanguageId, int setupId)
        {
            // DTDs are parsed, and the resolver is given the ProductConfig assembly so the reader
            // resolves external references through it.
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Parse,
                XmlResolver = new XmlResourceResolver(typeof(Ixnemex.SE_i1.ProductConfig).Assembly),
            };
            using Stream? lelocStream = GetLelocStream(_projectContext!.ContextRegistry, "SE.SE-i1$");
            // A registry stream keyed "SE.SE-i1$" takes priority over the data foundation
            // resource.
            if (lelocStream is not null)
            {
                // The stream's hash is passed on as the library identity. The fallback path below
                // calls an overload that takes no identity.
                String identity = Mapping.Mapping.MappingLibraryIdentity.CreateHash(lelocStream);
                using XmlReader xmlReader = XmlReader.Create(lelocStream, xmlReaderSettings);
                Ixnemex.Leloc.DataProvider.LelocProductConfig productConfig = Ixnemex.SE_i1.ProductConfig.GetProductConfig(
                    identity,
                    xmlReader,
                    _projectContext!.ContextRegistry,
                    forcedLanguageId,
                    setupId,
                    _setupVariantGenerationService
                );
                return productConfig;
            }
            else
            {
                // no stream -> fall back to data foundation resource
                var resource = await _dataFoundationExtensionPoint.GetDataFoundationResourceAsync();
                Ixnemex.Leloc.DataProvider.LelocProductConfig productConfig = Ixnemex.SE_i1.ProductConfig.GetProductConfig(
                    resource.LelocResourceStream,
                    _projectContext!.ContextRegistry,
                    forcedLanguageId,
                    setupId,
                    _setupVariantGenerationService
                );
                return productConfig;
            }
        }

        /// <summary>
        /// On a context switch, the envelope register is detached from the old variant manager and
        /// the old subscription is disposed. This stops the previous project from reacting to
        /// property changes.
        /// </summary>
        override public void ProductCreated(IProjectContext? projectContext)
        {
            // default value. variant manager is created before any calls to this function.
            if (_projectContext is not null)
            {
                ((SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager).EnvelopeEnableRegister = null;
            }
            _disposables?.Dispose();
            _projectContext = projectContext;
            if (_projectContext is not null)
            {
                // A fresh container per context lets the next call release exactly this context's
                // subscription.
                _disposables = new();
                // Registers AllowAllRefrigerants with a default of false. The observer runs on
                // each value the tracker emits and keeps the parameters and the variant manager in
                // step.
                _disposables.Add(
                    _projectContext.Properties?.RegisterProperty<Boolean>(ProjectPropertyNames.AllowAllRefrigerants, false).Tracker.Subscribe(
                        Observer.Create<Boolean>(LambdaHelpers.Action<Boolean>(allowAllRefrigerants =>
                        {
                            // The parameters are updated only when a current project with
                            // parameters exists, but the variant manager is updated either way.
                            if (projectContext!.CurrentProject?.Parameters is not null and var parameters)
                            {
                                Ixnemex.SE_i1.ProductConfig.UpdateFlexibleRefrigerantSupport(_projectContext.ContextRegistry, parameters, allowAllRefrigerants);
                            }
                            SetupVariantManagerAllowAllRefrigerants variantManager = (SetupVariantManagerAllowAllRefrigerants)_projectContext.SetupVariantManager;
                            variantManager.AllowAllRefrigerants = allowAllRefrigerants;
                            // This is null when there is no current project, which clears the
                            // envelope link just as the reset at the top of ProductCreated does.
                            variantManager.EnvelopeEnableRegister = _projectContext.CurrentProject?.GetRegister<RegisterNumeric>("M130");
                        }))
                    )!
                );
            }
        }

        override public string? GetFileName()
        {
            // The current local time goes into the name, so separate calls can yield different
            // names. Without a project context, null parameters are passed and the localizer is
            // wrapped as an option.
            var dateTime = DateTimeOffset.Now;
            return Ixnemex.SE_i1.ProductConfig.GetFileName(dateTime, _projectContext?.CurrentProject.Parameters, (_projectContext?.Localizer).ToOption());
        }
    }
}

namespace Ixnemex.Best.SE_i1
{
    /// <summary>
    /// Built once by the static constructor, the list holds one SE-i1 entry.
    /// </summary>
    internal static class SetupChoices
    {
        private static readonly IEnumerable<Choice<SetupItemDescription, Guid>> _choices;

        static SetupChoices()
        {
            // A malformed URI or a missing image leaves the image null and the choice is still
            // listed without a picture.
            BitmapImage image = null;
            try
            {
                image = new BitmapImage(new Uri("pack://application:,,,/Ixnemex.Best.SE_i1;component/Images/SE-i1.png", UriKind.Absolute));
            }
            catch (UriFormatException)
            {
                // image will be null, ignore
            }
            catch (System.IO.IOException)
            {
                // image will be null, ignore
            }

            SetupItemDescription se_i1 = new SetupItemDescription(
                "SE-i1",
                () => "SE-i1",
                () => Resources.ChoiceTypeDevice,
                null,
                () => Ixnemex.Best.SE_i1.Properties.Resources.ChoiceDeviceSEi1Description,
                image: image
            );
            _choices =
            [
                Choice.Create<SetupItemDescription, Guid>(se_i1, "SE-i1", 1001, new Guid("{51D7EE98-A6A5-4EDB-BC2C-99686B668CA7}")),
            ];
        }

        public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices => _choices;
    }
}
