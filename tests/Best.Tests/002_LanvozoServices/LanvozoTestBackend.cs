using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using CC.OAuth.Authentication;
using CC.Utilities;
using Lanvozo;
using teldetor.Domain;
using teldetor.Services;

namespace Best.Tests.LanvozoServices
{
    /// <summary>
    /// A loopback backend (HttpListener on 127.0.0.1) answering by "METHOD path" and recording what
    /// it got, and the app's service factory pointed at it.
    /// </summary>
    public sealed class LanvozoTestBackend : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly ConcurrentDictionary<string, Func<HttpListenerRequest, (int Status, string Body)>> Routes = new ConcurrentDictionary<string, Func<HttpListenerRequest, (int, string)>>();
        public readonly ConcurrentQueue<(string Route, string Query, string Authorization, string Body)> Received = new ConcurrentQueue<(string, string, string, string)>();
        public string Root { get; }
        public IServiceFactory Factory { get; }
        public IAppSharedPreferences Preferences { get; } = new TestInMemorySharedPreferences();

        public LanvozoTestBackend()
        {
            var port = FreePort();
            Root = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(Root + "/");
            listener.Start();
            _ = Serve();

            var config = new AppConfiguration { ApplicationTitle = "Tordalio" };
            config.Environments.Add(new EnvironmentConfiguration
            {
                Name = "Test",
                BaseUrl = Root + "/api",
                MQTTUrl = "mqtt://127.0.0.1:1883",
                AuthConfiguration = new OAuthConfiguration
                {
                    ClientId = "app", ClientSecret = "secret", ScopeGoogleHome = "googlehome",
                    IdentityProvider = Root + "/identity", TokenEndpoint = "/connect/token", UserInfoEndpoint = "/connect/userinfo",
                },
            });
            config.AuthConfiguration = config.CurrentEnvironment.AuthConfiguration;
            var values = new Dictionary<string, object>
            {
                ["Config"] = config,
                ["Reachability"] = Fake<IReachabilityService>(new Dictionary<string, object> { ["IsServiceReachable"] = true }),
                ["SharedPreferences"] = Preferences,
            };
            Factory = Fake<IServiceFactory>(values);
            values["AuthService"] = new OAuthService(new Lanvozo.Domain.EndpointAwareOAuthConfiguration(Factory));
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The OpenID discovery document and a client-credentials token endpoint that accepts client "app".</summary>
        public void AddIdentityProvider(string token = "issued-token")
        {
            var authority = Root + "/identity";
            Routes["GET /identity/.well-known/openid-configuration"] = r => (200,
                $"{{\"issuer\":\"{authority}\",\"token_endpoint\":\"{authority}/connect/token\",\"jwks_uri\":\"{authority}/.well-known/jwks\"}}");
            Routes["GET /identity/.well-known/jwks"] = r => (200, "{\"keys\":[]}");
            Routes["POST /identity/connect/token"] = r =>
            {
                var form = new StreamReader(r.InputStream).ReadToEnd();
                var basic = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("app:secret"));
                return (form.Contains("client_id=app") && form.Contains("client_secret=secret")) || r.Headers["Authorization"] == basic
                    ? (200, $"{{\"access_token\":\"{token}\",\"refresh_token\":\"refresh\",\"token_type\":\"Bearer\",\"expires_in\":3600}}")
                    : (400, "{\"error\":\"invalid_client\"}");
            };
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch { return; }
                var route = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath;
                (int Status, string Body) answer = (404, "");
                string body = null;
                if (Routes.TryGetValue(route, out var handler))
                {
                    answer = handler(context.Request);
                }
                else if (context.Request.HasEntityBody)
                {
                    body = new StreamReader(context.Request.InputStream).ReadToEnd();
                }
                Received.Enqueue((route, context.Request.Url.Query, context.Request.Headers["Authorization"], body));
                var bytes = Encoding.UTF8.GetBytes(answer.Body);
                context.Response.StatusCode = answer.Status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>An interface whose property getters answer from the given values (null otherwise).</summary>
        public static T Fake<T>(Dictionary<string, object> values)
        {
            var proxy = DispatchProxy.Create<T, FakeProxy>();
            ((FakeProxy)(object)proxy).Values = values;
            return proxy;
        }

        public class FakeProxy : DispatchProxy
        {
            public Dictionary<string, object> Values;

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name.StartsWith("get_") && Values.TryGetValue(targetMethod.Name.Substring(4), out var value))
                    return value;
                return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }
    }
}
