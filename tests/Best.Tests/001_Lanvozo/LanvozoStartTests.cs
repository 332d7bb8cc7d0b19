using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Best.Tests.LanvozoServices;
using CALMENO.Infrastructure;
using DryIoc;
using Flurl.Http;
using Ixnemex.Common.Logging;
using Ixnemex.ProductSupport.Lanvozo;
using Lanvozo.Droid;
using Lanvozo.Droid.Services;
using Lanvozo.Services;
using Lanvozo.Services.GatewayUpdates;
using Lanvozo.Services.LanvozoUsers;
using Microsoft.Extensions.Logging;
using MQTTnet;
using MQTTnet.Server;
using Plugin.CurrentActivity;
using teldetor.Services;
using Xunit;
using ILocationService = Lanvozo.Services.ILocationService;

namespace Best.Tests.LanvozoDroid
{
    /// <summary>
    /// The Lanvozo app as the Android host starts it (an Application, MainActivity by an Intent), its
    /// configuration pointing at a loopback backend and an MQTT broker on 127.0.0.1.
    /// </summary>
    public sealed class LanvozoApp : IDisposable
    {
        public LanvozoTestBackend Backend { get; } = new LanvozoTestBackend();
        public int MqttPort { get; } = LanvozoTestBackend.FreePort();
        public IServiceFactory Factory { get; }
        public ConcurrentQueue<(string Message, Exception Error)> Log { get; } = new ConcurrentQueue<(string, Exception)>();
        private readonly string previousAssets = AssetManager.Root;

        public LanvozoApp()
        {
            var root = Backend.Root;
            var assets = Directory.CreateTempSubdirectory("lanvozo-assets").FullName;
            File.WriteAllText(Path.Combine(assets, "config.json"), $@"{{
  ""DatabaseName"": ""{Path.Combine(assets, "lanvozo.db")}"",
  ""ApplicationTitle"": ""Tordalio"",
  ""ApiVersion"": ""2.1"",
  ""ApiService"": {{ ""LiveBaseUrl"": ""{root}/api"", ""StagingBaseUrl"": ""{root}/api"" }},
  ""AuthConfiguration"": {{ ""StagingIdentityProvider"": ""{root}/identity"", ""TokenEndpoint"": ""/connect/token"" }},
  ""Environments"": [ {{ ""Name"": ""Test"", ""BaseUrl"": ""{root}/api"", ""MQTTUrl"": ""mqtts://127.0.0.1:{MqttPort}"",
    ""AuthConfiguration"": {{ ""IdentityProvider"": ""{root}/identity"", ""TokenEndpoint"": ""/connect/token"" }} }} ]
}}");
            AssetManager.Root = assets;
            Environment.SetEnvironmentVariable("LANVOZO_BACKDOOR_CLIENT_ID", "app");
            Environment.SetEnvironmentVariable("LANVOZO_BACKDOOR_CLIENT_SECRET", "secret");
            Injector.Container = new Injector();
            var application = new Android.App.Application();
            // A first start: demo mode off (the teldetor tests of this process leave it on).
            application.GetSharedPreferences("DICOM_SHARED_PREFERENCES", FileCreationMode.Private).Edit().PutBoolean("demo_mode", false).Commit();
            application.StartActivity(new Intent(application, typeof(MainActivity)));
            var app = (Lanvozo.App)Xamarin.Forms.Application.Current;
            Assert.True(app.WhenAppInitialized.FirstAsync().Timeout(TimeSpan.FromSeconds(20)).Wait());
            Factory = Injector.Container.Resolve<IServiceFactory>();
            ApplicationLogging.LoggerFactory.AddProvider(new RecordingLoggerProvider(Log));
        }

        public static async Task Until(Func<bool> done)
        {
            for (var i = 0; i < 200 && !done(); i++)
                await Task.Delay(50);
        }

        public void Dispose()
        {
            AssetManager.Root = previousAssets;
            Backend.Dispose();
        }

        private sealed class RecordingLoggerProvider : ILoggerProvider, ILogger
        {
            private readonly ConcurrentQueue<(string, Exception)> log;
            public RecordingLoggerProvider(ConcurrentQueue<(string, Exception)> log) => this.log = log;
            public ILogger CreateLogger(string categoryName) => this;
            public IDisposable BeginScope<TState>(TState state) => null;
            public bool IsEnabled(LogLevel logLevel) => true;
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
                => log.Enqueue((formatter(state, exception), exception));
            public void Dispose() { }
        }
    }

    [Collection("teldetor")]
    public class LanvozoStartTests : IClassFixture<LanvozoApp>
    {
        private readonly LanvozoApp app;

        public LanvozoStartTests(LanvozoApp app) => this.app = app;

        [Fact]
        public async Task A_refused_test_login_is_logged_and_the_next_one_posts_to_the_configured_token_endpoint()
        {
            var users = Lanvozo.App.AppContainer.Resolve<ILanvozoUsersService>();
            var activity = (MainActivity)CrossCurrentActivity.Current.Activity;
            app.Backend.Routes["POST /identity/connect/token"] = r => (400, "{\"error\":\"invalid_client\"}");
            activity.SetAuthToken();
            await LanvozoApp.Until(() => app.Log.Any(e => e.Message.StartsWith("BACKDOOR_AUTH_ERROR")));
            Assert.Contains(app.Log, e => e.Message.StartsWith("BACKDOOR_AUTH_ERROR") && e.Error is FlurlHttpException);

            app.Backend.AddIdentityProvider("backdoor-token");
            activity.SetAuthToken();
            await LanvozoApp.Until(() => users.AuthToken == "backdoor-token");
            Assert.Equal("backdoor-token", users.AuthToken);
        }

        [Fact]
        public async Task Requests_carry_the_configured_api_version()
        {
            app.Backend.Routes["GET /api/GoogleHome/VersionSupport"] = r => r.Headers["api-version"] == "2.1"
                ? (200, "") : (400, "{\"Error\":{\"Code\":\"UnsupportedApiVersion\"}}");

            Assert.True(await Lanvozo.App.AppContainer.Resolve<ILanvozoUsersService>().CheckVersionSupport());
        }

        [Fact]
        public void The_app_version_is_the_manifest_version_and_gps_follows_the_location_provider()
        {
            var manifest = PackageManager.ManifestPath;
            PackageManager.ManifestPath = Path.Combine(AppContext.BaseDirectory, "Lanvozo", "AndroidManifest.xml");
            try
            {
                Assert.Equal("1.0", app.Factory.Version.GetCurrentVersion());
            }
            finally
            {
                PackageManager.ManifestPath = manifest;
            }

            var location = Lanvozo.App.AppContainer.Resolve<ILocationService>();
            var manager = (LocationManager)Android.App.Application.Context.GetSystemService(Context.LocationService);
            Assert.False(location.IsGPSEnabled());
            manager.SetProviderEnabled(LocationManager.GpsProvider, true);
            Assert.True(location.IsGPSEnabled());
            manager.SetProviderEnabled(LocationManager.GpsProvider, false);
        }

        [Fact]
        public async Task Gateway_status_arrives_over_mqtt_with_tls_from_a_broker_with_the_shipped_certificate()
        {
            using var pem = typeof(Lanvozo.App).Assembly.GetManifestResourceStream("Lanvozo.Resources.Tordalio.pem");
            var certificate = X509Certificate2.CreateFromPem(new StreamReader(pem).ReadToEnd(),
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "001_Lanvozo", "broker.key")));
            var options = new MqttServerOptionsBuilder().WithoutDefaultEndpoint().WithEncryptedEndpoint()
                .WithEncryptedEndpointBoundIPAddress(IPAddress.Loopback).WithEncryptedEndpointPort(app.MqttPort)
                .WithEncryptionCertificate(certificate).WithEncryptionSslProtocol(SslProtocols.Tls12).Build();
            using var broker = new MqttServerFactory().CreateMqttServer(options);
            await broker.StartAsync();

            var gateways = Lanvozo.App.AppContainer.Resolve<IGatewayUpdatesService>();
            var seen = new ConcurrentQueue<DeviceStatusChangedEventArgs>();
            using var subscription = gateways.DeviceStatusChanged.Subscribe(seen.Enqueue);
            Assert.True(await gateways.ConnectMQTT());
            await gateways.Subscribe("AABBCC");
            foreach (var (mac, state) in new[] { ("ddeeff", "online"), ("aabbcc", "online"), ("aabbcc", "gone") })
                await broker.InjectApplicationMessage(new InjectedMqttApplicationMessage(
                    new MqttApplicationMessageBuilder().WithTopic($"app/{mac}/status").WithPayload(state).Build()) { SenderClientId = "gateway" });
            await LanvozoApp.Until(() => seen.Count >= 2);

            Assert.Equal(new[] { ("aabbcc", true), ("aabbcc", false) }, seen.Select(e => (e.GatewayMac, e.IsOnline)));
            await gateways.Unsubscribe();
            await gateways.Disconnect();
            await broker.StopAsync();
        }

        [Fact]
        public async Task Gateway_setup_lists_the_demo_gateway_reads_its_wifi_networks_and_sends_the_certificate()
        {
            var devices = app.Factory.DeviceManager;
            await devices.StartScanningForDevices();
            Assert.Empty(devices.GetAvailableDevices());
            Assert.True(devices.Feeds.OfType<BLEDeviceFeedDroid>().Single().IsEnabled);

            devices.EnableDemoMode();
            Assert.False(devices.Feeds.OfType<BLEDeviceFeedDroid>().Single().IsEnabled);
            var gateway = Assert.Single(devices.GetAvailableDevices());
            Assert.Equal(LanvozoDemoProduct.ProductName5, gateway.Name);
            await devices.ConnectToDevice(gateway, "1234");
            await LanvozoApp.Until(() => gateway.Status == ConnectionStatus.Connected);
            Assert.Equal(ConnectionStatus.Connected, gateway.Status);

            var setup = Lanvozo.App.AppContainer.Resolve<ISmartDeviceService>();
            var networks = setup.WiFiNetworksUpdated.FirstAsync().Timeout(TimeSpan.FromSeconds(10)).ToTask();
            setup.SetDevice(gateway);
            Assert.Equal(Enumerable.Range(1, 10).Select(i => "Demo Wifi " + i), await networks);
            await setup.TransferCertificate();
            await devices.DisconnectFromDevice(gateway);
        }
    }
}
