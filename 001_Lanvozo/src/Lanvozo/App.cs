using System;
using System.IO;
using System.Reactive.Subjects;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities.Logers;
using DryIoc;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models.Units;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Lanvozo;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using Lanvozo.Domain;
using Lanvozo.Services;
using Lanvozo.Services.AppConfig;
using Lanvozo.Services.Boundary;
using Lanvozo.Services.BrandConfiguration;
using Lanvozo.Services.CrossPermissions;
using Lanvozo.Services.Database;
using Lanvozo.Services.DeviceUpdate;
using Lanvozo.Services.Firmware;
using Lanvozo.Services.Gateway;
using Lanvozo.Services.GatewayUpdates;
using Lanvozo.Services.LanvozoUsers;
using Lanvozo.Services.Toasts;
using Lanvozo.Services.UserInvitation;
using Microsoft.Extensions.Logging;
using MQTTnet;
using Plugin.Hud.Abstractions;
using teldetor.Domain;
using teldetor.Mock;
using teldetor.Services;
using teldetor.Services.UnitSystemService;
using Xamarin.Forms;

namespace Lanvozo
{
    /// <summary>
    /// The Forms application of the Lanvozo app: the CALMENO base services in Injector.Container,
    /// the app's services in AppContainer. OnStart loads the configuration, sets the logger factory,
    /// loads the local database and registers the device feeds, then WhenAppInitialized tells
    /// whether that worked.
    /// </summary>
    public class App : Application
    {
        public static IContainer AppContainer { get; private set; }

        private readonly ReplaySubject<bool> _appInitialized = new ReplaySubject<bool>(1);
        public IObservable<bool> WhenAppInitialized => _appInitialized;

        public App()
        {
            RegisterBaseTypes(Injector.Container);
            Injector.Container.Build();
            AppContainer = new Container();
            RegisterTypes(AppContainer);
        }

        protected virtual void RegisterBaseTypes(IDependencyContainer builder)
        {
            builder.RegisterSingleton<IServiceFactory, IBasicServiceFactory<AppConfiguration>, IBasicConfig, ServiceFactory>();
            builder.RegisterSingleton<IConfigurationService<AppConfiguration>, ConfigurationService<AppConfiguration>>();
            builder.RegisterSingleton<IReachabilityService, ReachabilityService>();
            builder.RegisterSingleton<INetworkStateListener, NetworkStateListener>();
            builder.RegisterSingleton<IAppSharedPreferences, AppSharedPreferences>();
            builder.RegisterSingleton<IMessages, ToastsService>();
            builder.RegisterSingleton<IEndpointProvider, EndpointProvider>();
            // One OAuth configuration for both containers, following the chosen environment.
            builder.RegisterAndResolve<OAuthConfiguration, IServiceFactory>(factory => new EndpointAwareOAuthConfiguration(factory));
            builder.Register<IOAuthService, OAuthService>();
            // The device stack of the gateway setup: Lanvozo products (104), their demo on the
            // simulated controller, sessions kept in the master registry.
            builder.RegisterSingleton<IDeviceManager, DeviceManager>();
            builder.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();
            builder.RegisterAndResolve<IProductBinder, IUnitSystemService>(units => ProductBinder.Create(
                new LogicLanvozoBinder(units).ProductRecognizer(), LanvozoDemoProduct.LanvozoDemoRecognizer(units)));
            builder.RegisterInstance<IMasterRegistry>(new MasterRegistry(new DocumentStorage(
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".master_storage"))));
        }

        protected virtual void RegisterTypes(IContainer container)
        {
            container.RegisterDelegate<IServiceFactory>(r => Injector.Container.Resolve<IServiceFactory>(), Reuse.Singleton);
            container.RegisterDelegate<AppConfiguration>(r => r.Resolve<IServiceFactory>().Config);
            container.RegisterDelegate<OAuthConfiguration>(r => Injector.Container.Resolve<OAuthConfiguration>());
            container.Register<IHttpClientFactory, LanvozoHttpClientFactory>(Reuse.Singleton);
            container.Register<IAuthTokenProvider, AuthTokenProvider>(Reuse.Singleton);
            container.Register<IAppConfigService, AppConfigService>(Reuse.Singleton);
            container.Register<ILanvozoUsersService, LanvozoUsersService>(Reuse.Singleton);
            container.Register<IBoundaryService, BoundaryService>(Reuse.Singleton);
            container.Register<IGatewayService, GatewayService>(Reuse.Singleton);
            container.Register<Lanvozo.Services.Device.IDeviceService, Lanvozo.Services.Device.DeviceService>(Reuse.Singleton);
            container.Register<IFirmwareService, FirmwareService>(Reuse.Singleton);
            container.Register<IUserInvitationService, UserInvitationService>(Reuse.Singleton);
            container.Register<IDeviceUpdateService, DeviceUpdateService>(Reuse.Singleton);
            container.Register<IMqttFactory, MqttFactory>(Reuse.Singleton);
            container.Register<IGatewayUpdatesService, GatewayUpdatesService>(Reuse.Singleton);
            container.Register<ISmartDeviceService, SmartDeviceService>(Reuse.Singleton);
            container.Register<IBrandConfigurationService, BrandConfigurationService>(Reuse.Singleton);
            container.Register<IDatabaseService, DatabaseService>(Reuse.Singleton);
            container.Register<IPopupDialogService, PopupDialogService>(Reuse.Singleton);
            container.Register<ICrossPermissionsService, CrossPermissionsService>(Reuse.Singleton);
            container.Register<Lanvozo.Services.AsyncDelayer.IAsyncDelayer, Lanvozo.Services.AsyncDelayer.AsyncDelayer>(Reuse.Singleton);
            container.Register<IHud, Lanvozo.Services.Messages>(Reuse.Singleton);
        }

        protected override async void OnStart()
        {
            try
            {
                var factory = AppContainer.Resolve<IServiceFactory>();
                FactoryFacade.Factory = factory;
                factory.StorageRootPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                await factory.Configuration.Init();
                ApplicationLogging.LoggerFactory = new CCLoggerFactory(new AppCenterLoggerProvider(factory.Config.AppCenterIdentifier, LogLevel.Error));
                await AppContainer.Resolve<IDatabaseService>().EnsureCorrectStartup();
                InitFeeds(factory);
                _appInitialized.OnNext(true);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                _appInitialized.OnNext(false);
            }
        }

        /// <summary>
        /// The demo feed: the demo gateway on the simulated controller (105), listed in demo mode.
        /// </summary>
        protected virtual void InitFeeds(IServiceFactory factory)
        {
            var units = factory.UnitSystemService;
            var demoFeed = new MockDeviceFeed(factory, new[]
            {
                ("1", LanvozoDemoProduct.ProductGuid5, LanvozoDemoProduct.ProductName5,
                    ProductBinder.Create(LanvozoDemoProduct.LanvozoDemoRecognizer(units)), DemoDataStream.Cmrc01Config)
            });
            demoFeed.IsEnabled = factory.SharedPreferences.BoolForKey(Constants.demo_mode);
            factory.DeviceManager.RegisterFeed(demoFeed);
        }
    }
}
