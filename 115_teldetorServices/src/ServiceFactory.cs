using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;
using Ixnemex.Common.Logging;
using Ixnemex.Comm.Core.Streams;
using Ixnemex.Core.Models.Units;
using Ixnemex.Datalog;
using Ixnemex.DataProvider;
using Ixnemex.IO;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using Microsoft.Extensions.Logging;
using teldetor.Domain;
// using teldetor.Services.Mock.ValidationServices; (namespace not in the build, nothing used from it)
using teldetor.Services.UITesting;
using teldetor.Services.UnitSystemService;
using System;
using System.Threading.Tasks;

namespace teldetor.Services
{
    /// <summary>
    /// The service factory maps the interfaces to the actual implementations. It is the only place
    /// that should be changed in order to change implementations.
    /// </summary>
    public class ServiceFactory : IServiceFactory
    {
        /// <summary>
        /// Static, so every factory instance shares one scheduler; MainThread only reads it.
        /// </summary>
        public static TaskScheduler MainThreadInstance { get; private set; }

        public TaskScheduler MainThread
        {
            get { return MainThreadInstance; }
        }

        /// <summary>
        /// Each property below calls this on every access, so the container registration decides
        /// whether a caller gets a shared or a fresh instance.
        /// </summary>
        public T Resolve<T>()
        {
            return CALMENO.Infrastructure.Injector.Container.Resolve<T>();
        }

        public AppSettings AppSettings => Resolve<AppSettings>();

        public IDeviceService Device => Resolve<IDeviceService>();

        public IConfigurationService<AppConfiguration> Configuration => Resolve<IConfigurationService<AppConfiguration>>();

        public IStorageService Storage => Resolve<IStorageService>();

        public IReachabilityService Reachability => Resolve<IReachabilityService>();

        public INetworkStateListener NetworkStateListener => Resolve<INetworkStateListener>();

        public IVersionCheckService VersionCheck => Resolve<IVersionCheckService>();

        public IApplicationLocale ApplicationLocale => Resolve<IApplicationLocale>();

        /// <summary>
        /// Gets the shared preferences.
        /// </summary>
        /// <value>The shared preferences.</value>
        public IAppSharedPreferences SharedPreferences => Resolve<IAppSharedPreferences>();

        /// <summary>
        /// Gets the language service.
        /// </summary>
        /// <value>The language.</value>
        public ILanguageService Language => Resolve<ILanguageService>();

        /// <summary>
        /// Gets the version service.
        /// </summary>
        /// <value>The version.</value>
        public IVersionService Version => Resolve<IVersionService>();

        /// <summary>
        /// Gets the feedback service.
        /// </summary>
        /// <value>The feedback.</value>
        public IFeedbackService Feedback => Resolve<IFeedbackService>();

        public IMessages Messages => Resolve<IMessages>();

        /// <summary>
        /// Gets the database.
        /// </summary>
        /// <value>The database.</value>
        public ISQLite Database => Resolve<ISQLite>();

        /// <summary>
        /// Gets the config.
        /// </summary>
        /// <value>The config.</value>
        public AppConfiguration Config => Configuration.Config;

        /// <summary>
        /// Gets the name of the database.
        /// </summary>
        /// <value>The name of the database.</value>
        public string DatabaseName => Config.DatabaseName;

        /// <summary>
        /// Gets or sets the storage root path.
        /// </summary>
        /// <value>The storage root path.</value>
        public string StorageRootPath { get; set; }

        /// <summary>
        /// Gets the database path.
        /// </summary>
        /// <value>The database path.</value>
        public string DatabasePath
        {
            get
            {
                // StorageRootPath must be set before this is read, because Path.Combine throws on
                // null. For example, root "/data/app" and name "app.db" give "/data/app/app.db"; a
                // rooted DatabaseName replaces the root entirely.
                return System.IO.Path.Combine(StorageRootPath, DatabaseName);
            }
        }

        /// <summary>
        /// A new logger named "MAIN" is created on every access. The cast throws
        /// InvalidCastException unless the configured logger factory returns ICCLogger instances.
        /// </summary>
        public ICCLogger Loger => (ICCLogger)ApplicationLogging.LoggerFactory.CreateLogger("MAIN");
        public IUsersService Users => Resolve<IUsersService>();

        public IAdministrationService Administration => Resolve<IAdministrationService>();
        public IDeviceManager DeviceManager => Resolve<IDeviceManager>();
        public IDataStreamResolver DataStreamResolver => Resolve<IDataStreamResolver>();
        public IConnectionResolver ConnectionResolver => Resolve<IConnectionResolver>();
        public IEndpointProvider EndpointProvider => Resolve<IEndpointProvider>();
        public IAsyncDataStream AsyncDataStream => Resolve<IAsyncDataStream>();
        public IMasterRegistry MasterRegistry => Resolve<IMasterRegistry>();

        public IDatalogService Datalog => Resolve<IDatalogService>();
        public IProductBinder ProductBinder => Resolve<IProductBinder>();
        public UploadDataLog.IBestService BestService => Resolve<UploadDataLog.IBestService>();

        /// <summary>
        /// Unlike the container-resolved services, the proxy is created once per factory and then
        /// kept, so commands registered on it persist across later accesses.
        /// </summary>
        private UITesting.ITestProxy _testProxy;
        public ITestProxy TestProxy => _testProxy ?? (_testProxy = new TestProxy(this));

        public CC.OAuth.Authentication.IOAuthService AuthService => Resolve<CC.OAuth.Authentication.IOAuthService>();

        public IDatalogDecoder DatalogDecoder => Resolve<IDatalogDecoder>();
        public ITordalioProductCodeValidatorService TordalioProductValidatorService => Resolve<ITordalioProductCodeValidatorService>();
        public ISchedulerService Scheduler => Resolve<ISchedulerService>();
        public IFeatureService FeatureService => Resolve<IFeatureService>();
        public IProductActivationService ProductActivation => Resolve<IProductActivationService>();
        public ILocationService Location => Resolve<ILocationService>();
        public IUnitSystemService UnitSystemService => Resolve<IUnitSystemService>();
    }
}
