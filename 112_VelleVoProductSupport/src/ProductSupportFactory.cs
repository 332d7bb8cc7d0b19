/*
 * Builds product-support objects from three injected services: a binder that recognizes the
 * supported logic products and demo products, a map of parameter-definition stream factories
 * gathered from the logic binders, and a set of demo-device entries. Both instance properties are
 * expression-bodied, so each read builds new objects instead of returning a cached one.
 * Secrets.Install resolves the vault from the container, adds two named secrets and then passes
 * the vault to InitProductSecrets for the product secrets.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using CALMENO.Infrastructure;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Cmsw01;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Zalmefen.Lhv5e7e;
using Ixnemex.ProductSupport.Lfc100;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Services;

namespace VelleVo.ProductSupport
{
    public class ProductSupportFactory : IProductSupportFactory
    {
        /// <summary>
        /// The constructor checks only this dependency for null. The unit-system and setup-variant
        /// services are stored as given and passed on to every binder and recognizer.
        /// </summary>
        private readonly IFeatureUnlockService _featureUnlockService;
        private readonly IUnitSystemService _unitSystemService;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;

        public ProductSupportFactory(IFeatureUnlockService featureUnlockService, IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _featureUnlockService = featureUnlockService ?? throw new System.ArgumentNullException(nameof(featureUnlockService));
            _unitSystemService = unitSystemService;
            _setupVariantGenerationService = setupVariantGenerationService;
        }

        public static void InitProductSecrets(ISecretVault vault)
        {
            Lfc100Secrets.AddProductSecrets(vault);
        }

        /// <summary>
        /// Combines the recognizers of four logic binders and three demo recognizers into one
        /// binder. Only the Lfc100 binder also receives customer ids taken from the feature unlock
        /// service.
        /// </summary>
        public IProductBinder ProductBinder => Ixnemex.ProductSupport.Product.ProductBinder.Create(new ProductRecognizer[]
        {
            new LogicCmrc01Binder(_unitSystemService, _setupVariantGenerationService).ProductRecognizer(),
            new LogicCmsw01Binder(_unitSystemService, _setupVariantGenerationService).ProductRecognizer(),
            new LogicLfc100Binder(_unitSystemService, _setupVariantGenerationService, Lfc100Secrets.CustomerIds(_featureUnlockService)).ProductRecognizer(),
            new LogicLhv5e7eBinder(_unitSystemService, _setupVariantGenerationService).ProductRecognizer(),
            DemoProduct.Cmrc01Recognizer1(_unitSystemService, _setupVariantGenerationService),
            DemoProduct.Cmrc01Recognizer2(_unitSystemService, _setupVariantGenerationService),
            DemoProduct.Lfc100DemoRecognizer(_unitSystemService, _setupVariantGenerationService)
        });

        /// <summary>
        /// Takes the helpers held by the four binders' optional ParamDefs, flattens their entries
        /// into one map, and each value opens a stream when called. A key that repeats with a
        /// different value makes the build throw.
        /// </summary>
        public IImmutableDictionary<string, Func<IDisposable<Stream>>> CachedParamDefs =>
            ImmutableDictionary.ToImmutableDictionary( 
                Option.Choose(
                    new Option<ParamDefEmbeddedResourceHelper>[]
                    {
                        LogicCmrc01Binder.ParamDefs,
                        LogicCmsw01Binder.ParamDefs,
                        LogicLhv5e7eBinder.ParamDefs,
                        LogicLfc100Binder.ParamDefs,
                    }, x => x).SelectMany(resourceHelper => resourceHelper.ParamDefs));

        /// <summary>
        /// Returns one entry per demo device: an id string, the product guid and name, a binder
        /// that holds only that product's demo recognizer, and the demo data-stream config. The
        /// array is built again on every call.
        /// </summary>
        public static IEnumerable<(string, Guid, string, IProductBinder, DemoDataStream.Config)> DemoDeviceInfo(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService) =>
            new[]
            {
                ("1",DemoProduct.ProductGuid1,DemoProduct.ProductName1,Ixnemex.ProductSupport.Product.ProductBinder.Create
                    (new ProductRecognizer[] { DemoProduct.Cmrc01Recognizer1(unitSystemService,setupVariantGenerationService) }),DemoDataStream.Cmrc01Config),
                ("2",DemoProduct.ProductGuid2,DemoProduct.ProductName2,Ixnemex.ProductSupport.Product.ProductBinder.Create
                    (new ProductRecognizer[] { DemoProduct.Cmrc01Recognizer2(unitSystemService,setupVariantGenerationService) }),DemoDataStream.Cmrc01Config),
                ("3",DemoProduct.ProductGuid4,DemoProduct.ProductName4,Ixnemex.ProductSupport.Product.ProductBinder.Create
                    (new ProductRecognizer[] { DemoProduct.Lfc100DemoRecognizer(unitSystemService,setupVariantGenerationService) }),DemoDataStream.Lfc100Config),
            };
        }

    public static class Secrets
    {
        /// <summary>
        /// The injector container must be set up first because the vault is resolved from it. The
        /// two named secrets are added before the product secrets.
        /// </summary>
        public static void Install()
        {
            var vault = Injector.Container.Resolve<ISecretVault>();
            vault.AddSecret("DEVMODE",
                new byte[64], "Developer Mode");
            vault.AddSecret("SOLDETIX",
                new byte[64], "TORDALIO Digital Network");

            ProductSupportFactory.InitProductSecrets(vault);
        }
    }
}
