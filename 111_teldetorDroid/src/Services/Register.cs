/*
 * Fills the dependency container with the app's services, device feeds, OAuth types and view
 * models, and builds the parameters for file storage. Most services and the main screens' view
 * models are registered as singletons. Wizard, scan and entry view models, the mock device feed
 * and the OAuth service use plain Register instead. RegisterAndResolve takes some values from
 * another registered service. XApplication calls RegisterTypes before Injector.Container.Init, so
 * every registration has to be made here before the container is initialized.
 */
using Android.Runtime;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing.Shared;
using CALMENO.Mobile.Routing;
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;
using Ixnemex.Common;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Services;
using Ixnemex.ProductSupport.Session;
using teldetor.Droid.Services.Routing;
using teldetor.Droid;
using teldetor.Domain.Redux.Actions.NavigationActions;
using teldetor.Domain.Redux.Actions;
using teldetor.Mock;
using teldetor.Services.UploadDataLog;
using teldetor.Services.UnitSystemService;
using teldetor.Services;
using teldetor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Xamarin.Essentials;
using VelleVo.ProductSupport;

namespace teldetor.Droid.Services
{
    public static class Register
    {
        public static void RegisterTypes( IDependencyContainer builder )
        {
            // Initialize Services
            builder.RegisterSingleton<IServiceFactory, IBasicServiceFactory<teldetor.Domain.AppConfiguration>, IBasicConfig, ServiceFactory>();
            builder.RegisterSingleton<IDeviceService, AndroidDeviceService>();
            builder.RegisterSingleton<IConfigurationService<teldetor.Domain.AppConfiguration>, ConfigurationService<teldetor.Domain.AppConfiguration>>();
            builder.RegisterSingleton<IReachabilityService, ReachabilityService>();
            builder.RegisterSingleton<INetworkStateListener, NetworkStateListener>();
            builder.RegisterSingleton<IAppSharedPreferences, AppSharedPreferences>();
            // XApplication.OnCreate sets Context to ApplicationContext before Init reaches this
            // point, so the registered instance is the application context.
            builder.RegisterInstance<Android.Content.Context>( XApplication.Context ); // Provide the default context for the
            // FileStorageService. It will not work from a Singleton Application.
            builder.RegisterSingleton<IConfigLoader<teldetor.Domain.AppConfiguration>, AndroidConfigLoader<teldetor.Domain.AppConfiguration>>(
                new InitParam( "fileName", "config.json" ) );
            // The storage parameters are built here at registration time: the application data
            // folder as root and the system temp path as tempDir.
            builder.RegisterSingleton<IStorageService, FSStorageService>( GetFileStorageParams() );
            builder.RegisterSingleton<IProductActivationService, ProductActivationService>();
            builder.RegisterSingleton<IMessages, Messages>();
            builder.RegisterSingleton<ISQLite, Database>();
            builder.RegisterSingleton<IAssetProvider, AssetProvider>();

            builder.RegisterSingleton<IAdministrationService, AdministrationService>();
            builder.RegisterSingleton<IDeviceManager, DeviceManager>();
            builder.RegisterSingleton<IBestService, BestService>();
            builder.RegisterSingleton<IUsersService, UsersService>();
            builder.RegisterSingleton<IAsyncDataStream, AsyncDataStreamDroid>();
            builder.RegisterSingleton<IDataStreamResolver, DataStreamResolverDroid>();
            builder.RegisterSingleton<IConnectionResolver, ConnectionResolver>();
            builder.RegisterSingleton<AppSettings>();

            builder.RegisterSingleton<teldetor.Droid.Services.Routing.XRouter>();
            builder.RegisterSingleton<ILanguageService, LanguageService>();
            builder.RegisterSingleton<IVersionService, VersionService>();
            builder.RegisterSingleton<IFeedbackService, FeedbackService>();
            builder.RegisterSingleton<IDatalogService, DatalogService>();
            builder.RegisterSingleton<IDatalogDecoder, DatalogDecoder>();
            builder.RegisterSingleton<ITordalioProductCodeValidatorService, TordalioProductCodeValidatorService>();

            builder.RegisterSingleton<ISchedulerService, SchedulerService>();
            builder.RegisterSingleton<ILocationService, vellevo.Droid.Services.LocationService>();
            builder.RegisterSingleton<IEndpointProvider, EndpointProvider>();
            builder.RegisterSingleton<ISecretVault, SecretVault>();
            builder.RegisterSingleton<IFeatureUnlockService, FeatureUnlockService>();
            // The factory creates this instance at once, instead of the container creating it on
            // first resolve.
            builder.RegisterInstance<ISetupVariantGenerationService>(SetupVariantGenerationServiceFactory.Create());

            builder.RegisterSingleton<IProductSupportFactory, ProductSupportFactory>();

            // The binder is read from the ProductBinder property of the registered
            // IProductSupportFactory.
            builder.RegisterAndResolve<IProductBinder, IProductSupportFactory>(
                psf => psf.ProductBinder
            );
            
            // The master registry keeps documents under a .master_storage folder inside the
            // application data folder and uses the factory's cached parameter definitions.
            builder.RegisterAndResolve<IMasterRegistry, IProductSupportFactory>(
                psf => new MasterRegistry( new DocumentStorage( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData), ".master_storage"), psf.CachedParamDefs )) 
            );

            // development app support services
            builder.RegisterSingleton<IFeatureService, FeatureService>();
            builder.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();

            // The device log feature is backed by a mock implementation.
            builder.RegisterSingleton<ILogicDeviceLogFeature, MockDeviceLogFeature>();
            
            // XApplication.InitFeeds builds its own MockDeviceFeed with new. It resolves
            // BluetoothDeviceFeedDroid from here as a singleton.
            builder.Register<MockDeviceFeed>();
            builder.RegisterSingleton<BluetoothDeviceFeedDroid>();

            // The OAuth settings come from the AuthConfiguration of the loaded AppConfiguration.
            builder.RegisterAndResolve<OAuthConfiguration, IConfigurationService<teldetor.Domain.AppConfiguration>>(
                cfg => cfg.Config.AuthConfiguration );
            builder.Register<IOAuthService, OAuthService>();
            builder.RegisterSingleton<OAuthAuthenticator>();
            builder.RegisterSingleton<IUsersService, UsersService>();

            // Each of these view models is a singleton, so every resolve returns the same instance
            // and its state lasts across screens.
            builder.RegisterSingleton<SplashScreenViewModel>();
            builder.RegisterSingleton<DeviceConnectionViewModel>();
            builder.RegisterSingleton<DashboardViewModel>();
            builder.RegisterSingleton<BESTDashboardSideMenuViewModel>();
            builder.RegisterSingleton<DeviceListViewModel>();
            builder.RegisterSingleton<DeviceSettingsViewModel>();
            builder.RegisterSingleton<ApplicationSettingsViewModel>();
            builder.RegisterSingleton<LanguageViewModel>();
            builder.RegisterSingleton<FeedbackViewModel>();
            builder.RegisterSingleton<LoginViewModel>();
            builder.RegisterSingleton<UserImageViewModel>();
            builder.RegisterSingleton<DatalogManagerViewModel>();
            builder.RegisterSingleton<UnlockFeatureViewModel>();
            builder.RegisterSingleton<ActivatedProductsViewModel>();

            // The wizard, scan and entry view models use Register rather than RegisterSingleton.
            builder.Register<ProductActivationWizardViewModel>();
            builder.Register<ScanCompressorQRViewModel>();
            builder.Register<ScanIQProductViewModel>();

            builder.Register<CompressorNameViewModel>();
            builder.Register<ScanCompressorWizardViewModel>();
            builder.Register<ScanCompressorBarcodeViewModel>();
            builder.Register<EnterCompressorSerialViewModel>();
            builder.Register<EnterCompressorTypeViewModel>();
            builder.Register<MarkdownViewModel>();
        }

        /// <summary>
        /// This is evaluated once, when the class is first used, and GetFileStorageParams reuses
        /// it.
        /// </summary>
        private static string storageRootPath = Environment.GetFolderPath(
            Environment.SpecialFolder.ApplicationData );

        /// <summary>
        /// Each call returns a new list with two named parameters, storageRootPath and tempDir, for
        /// FSStorageService.
        /// </summary>
        public static List<InitParam> GetFileStorageParams()
        {
            var p = new List<InitParam>();
            p.Add( new InitParam( "storageRootPath", storageRootPath ) );
            p.Add( new InitParam( "tempDir", Path.GetTempPath() ) );
            return p;
        }
    }
}
