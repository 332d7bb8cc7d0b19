using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Text;
using System.Threading.Tasks;
using CALMENO.Infrastructure;
using CALMENO.Mobile.Services;
using CC.OAuth;
using CC.OAuth.Authentication;
using CC.Utilities;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Ixnemex.ProductSupport.Services;
using Newtonsoft.Json;
using teldetor.Domain;
using teldetor.Services;
using teldetor.Services.UploadDataLog;
using Xunit;

namespace Best.Tests.teldetorServices
{
    [CollectionDefinition("teldetor")]
    public class TeldetorCollection { }

    /// <summary>
    /// The app's services registered as XApplication registers them (the neutral ones), with the
    /// server addresses pointed at a loopback server of the test's own.
    /// </summary>
    public sealed class TeldetorHost : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly ConcurrentDictionary<string, Func<HttpListenerRequest, (int status, string body)>> Routes
            = new ConcurrentDictionary<string, Func<HttpListenerRequest, (int, string)>>();
        public readonly ConcurrentQueue<(string path, string auth, string body)> Requests = new ConcurrentQueue<(string, string, string)>();
        public string BaseUrl { get; }
        public string Root { get; }
        public IServiceFactory Factory { get; }
        public TestReachability Reachability { get; } = new TestReachability();

        public TeldetorHost(Action<IDependencyContainer> registerMore = null)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            Task.Run(Serve);

            Root = Path.Combine(Path.GetTempPath(), "teldetor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            var config = new AppConfiguration
            {
                DatabaseName = "app.db",
                ApiService = new ApiServiceConfiguration
                {
                    LiveBaseUrl = BaseUrl,
                    StagingBaseUrl = BaseUrl,
                    AuthConfiguration = new OAuthConfiguration { ClientId = "app", ClientSecret = "secret" }
                },
                AuthConfiguration = new OAuthConfiguration
                {
                    ClientId = "app",
                    IdentityProvider = BaseUrl,
                    StagingIdentityProvider = BaseUrl,
                    TokenEndpoint = "/connect/token",
                    UserInfoEndpoint = "/connect/userinfo"
                }
            };
            var configFile = Path.Combine(Root, "config.json");
            File.WriteAllText(configFile, JsonConvert.SerializeObject(config));

            ApplicationLogging.LoggerFactory = new CCLoggers(new TraceLoggerProvider());
            var builder = new Injector();
            Injector.Container = builder;
            builder.RegisterSingleton<IServiceFactory, IBasicServiceFactory<AppConfiguration>, IBasicConfig, ServiceFactory>();
            builder.RegisterSingleton<IDeviceService, AndroidPhone>();
            builder.RegisterSingleton<IConfigurationService<AppConfiguration>, ConfigurationService<AppConfiguration>>();
            builder.RegisterSingleton<IConfigLoader<AppConfiguration>, JsonConfigLoader<AppConfiguration>>(new InitParam("fileName", configFile));
            builder.RegisterInstance<IReachabilityService>(Reachability);
            builder.RegisterSingleton<IAppSharedPreferences, TestInMemorySharedPreferences>();
            builder.RegisterInstance<IStorageService>(new TestStorageService(Root, Root));
            builder.RegisterSingleton<IProductActivationService, ProductActivationService>();
            builder.RegisterSingleton<IMessages, TestMessages>();
            builder.RegisterSingleton<IAdministrationService, AdministrationService>();
            builder.RegisterSingleton<IDeviceManager, DeviceManager>();
            builder.RegisterSingleton<IBestService, BestService>();
            builder.RegisterSingleton<IUsersService, UsersService>();
            builder.RegisterSingleton<ILanguageService, LanguageService>();
            builder.RegisterSingleton<IVersionService, TestVersion>();
            builder.RegisterSingleton<IFeedbackService, FeedbackService>();
            builder.RegisterSingleton<IDatalogService, DatalogService>();
            builder.RegisterSingleton<IDatalogDecoder, DatalogDecoder>();
            builder.RegisterSingleton<ITordalioProductCodeValidatorService, TordalioProductCodeValidatorService>();
            builder.RegisterSingleton<ISchedulerService, TestScheduler>();
            builder.RegisterSingleton<IEndpointProvider, EndpointProvider>();
            builder.RegisterSingleton<ISecretVault, SecretVault>();
            builder.RegisterSingleton<IFeatureUnlockService, FeatureUnlockService>();
            builder.RegisterSingleton<IFeatureService, FeatureService>();
            builder.RegisterAndResolve<OAuthConfiguration, IConfigurationService<AppConfiguration>>(cfg => cfg.Config.AuthConfiguration);
            builder.Register<IOAuthService, OAuthService>();
            registerMore?.Invoke(builder);
            builder.Build();

            Factory = builder.Resolve<IServiceFactory>();
            FactoryFacade.Factory = Factory;
            Factory.Configuration.InitSync();
            Factory.StorageRootPath = Root;
            Factory.Storage.AppRootDirectory = Path.Combine(Factory.Storage.StorageRootPath, "Teldetor");
            Factory.Administration.EnsureCorrectStartup().Wait();
        }

        /// <summary>
        /// Answers each request by the handler of the longest route its path starts with (404 without one) and records it.
        /// </summary>
        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch { return; }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = await reader.ReadToEndAsync();
                var path = ctx.Request.Url.AbsolutePath;
                Requests.Enqueue((path, ctx.Request.Headers["Authorization"], body));
                var key = Routes.Keys.Where(k => path.StartsWith(k)).OrderByDescending(k => k.Length).FirstOrDefault();
                var route = key != null ? Routes[key](ctx.Request) : (404, "");
                ctx.Response.StatusCode = route.Item1;
                var bytes = Encoding.UTF8.GetBytes(route.Item2 ?? "");
                ctx.Response.ContentType = "application/json";
                await ctx.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            try { Directory.Delete(Root, true); } catch { }
        }
    }

    /// <summary>
    /// The app's logger factory hands out its provider's CC loggers (ServiceFactory.Loger casts to ICCLogger);
    /// the CC.Utilities stand-in's CCLoggerFactory wraps them in a plain logger, so the host hands them out directly.
    /// </summary>
    public sealed class CCLoggers : ILoggerFactory
    {
        private readonly ILoggerProvider provider;
        public CCLoggers(ILoggerProvider provider) => this.provider = provider;
        public ILogger CreateLogger(string categoryName) => provider.CreateLogger(categoryName);
        public void AddProvider(ILoggerProvider provider) { }
        public void Dispose() { }
    }

    public class TestReachability : IReachabilityService
    {
        public bool IsServiceReachable { get; set; } = true;
        public NetworkStatus GetNetworkStatus() => IsServiceReachable ? NetworkStatus.ReachableViaWiFiNetwork : NetworkStatus.NotReachable;
    }

    public class TestMessages : IMessages
    {
        public ConcurrentQueue<string> Shown { get; } = new ConcurrentQueue<string>();
        public void ShowToast(string text, int timeout = 1000) => Shown.Enqueue(text);
        public void ShowMessage(string text, string description = "") => Shown.Enqueue(text);
        public void Dismiss() { }
        public void ShowError(string text, int timeout = 1000) => Shown.Enqueue(text);
        public void ShowStatus(string text, int timeout) => Shown.Enqueue(text);
        public void Show() { }
    }

    public class AndroidPhone : TestDeviceService
    {
        public override PlatformType PlatformType => PlatformType.Android;
    }

    public class TestVersion : IVersionService
    {
        public string GetCurrentVersion() => "1.0.0";
    }

    public class TestScheduler : ISchedulerService
    {
        public IScheduler UIThread => ImmediateScheduler.Instance;
        public IScheduler CurrentThread => CurrentThreadScheduler.Instance;
        public IScheduler ThreadPool => TaskPoolScheduler.Default;
        public IScheduler Immediate => ImmediateScheduler.Instance;
    }
}
