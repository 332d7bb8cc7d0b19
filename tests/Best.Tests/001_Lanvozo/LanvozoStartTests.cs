using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Best.Tests.LanvozoServices;
using CALMENO.Infrastructure;
using DryIoc;
using Lanvozo;
using Lanvozo.Droid;
using Lanvozo.Services.Gateway;
using Lanvozo.Services.LanvozoUsers;
using Plugin.CurrentActivity;
using Xunit;

namespace Best.Tests.LanvozoDroid
{
    /// <summary>
    /// The Lanvozo app's start as the Android host runs it (MainActivity, the launcher), with its
    /// configuration pointing at a loopback backend.
    /// </summary>
    [Collection("teldetor")]
    public class LanvozoStartTests
    {
        [Fact]
        public async Task Start_creates_the_services_and_the_test_login_posts_to_the_configured_token_endpoint()
        {
            using var backend = new LanvozoTestBackend();
            backend.AddIdentityProvider("backdoor-token");
            var assets = Directory.CreateTempSubdirectory("lanvozo-assets").FullName;
            File.WriteAllText(Path.Combine(assets, "config.json"), $@"{{
  ""DatabaseName"": ""{Path.Combine(assets, "lanvozo.db")}"",
  ""ApplicationTitle"": ""Tordalio"",
  ""ApiService"": {{ ""LiveBaseUrl"": ""{backend.Root}/api"", ""StagingBaseUrl"": ""{backend.Root}/api"" }},
  ""AuthConfiguration"": {{ ""StagingIdentityProvider"": ""{backend.Root}/identity"", ""TokenEndpoint"": ""/connect/token"" }},
  ""Environments"": [ {{ ""Name"": ""Test"", ""BaseUrl"": ""{backend.Root}/api"",
    ""AuthConfiguration"": {{ ""IdentityProvider"": ""{backend.Root}/identity"", ""TokenEndpoint"": ""/connect/token"" }} }} ]
}}");
            var previousRoot = AssetManager.Root;
            AssetManager.Root = assets;
            Environment.SetEnvironmentVariable("LANVOZO_BACKDOOR_CLIENT_ID", "app");
            Environment.SetEnvironmentVariable("LANVOZO_BACKDOOR_CLIENT_SECRET", "secret");
            try
            {
                Injector.Container = new Injector();
                var application = new Android.App.Application();
                application.StartActivity(new Intent(application, typeof(MainActivity)));
                var app = (Lanvozo.App)Xamarin.Forms.Application.Current;
                Assert.True(await app.WhenAppInitialized.FirstAsync().Timeout(TimeSpan.FromSeconds(20)));

                Assert.IsType<GatewayService>(Lanvozo.App.AppContainer.Resolve<IGatewayService>());
                var users = Lanvozo.App.AppContainer.Resolve<ILanvozoUsersService>();
                ((MainActivity)CrossCurrentActivity.Current.Activity).SetAuthToken();
                for (var i = 0; i < 100 && users.AuthToken != "backdoor-token"; i++)
                    await Task.Delay(100);

                Assert.Equal("backdoor-token", users.AuthToken);
                Assert.Contains(backend.Received, c => c.Route == "POST /identity/connect/token");
            }
            finally
            {
                AssetManager.Root = previousRoot;
            }
        }
    }
}
