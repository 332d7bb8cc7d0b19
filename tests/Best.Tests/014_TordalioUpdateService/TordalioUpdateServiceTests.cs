using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Common.UpdateService;
using Tordalio.UpdateService;
using Xunit;

namespace Best.Tests.TordalioUpdateService014
{
    public class TordalioUpdateServiceTests
    {
        private const string VersionInfo =
            "[UPDATECHECK]\nV=TORDALIO\nD=2.5.0.0\nA=http://127.0.0.1/best.zip\n[WHATSNEW]\nBetter graphs\n[INFO]\nRelease\n";

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static global::Tordalio.UpdateService.TordalioUpdateService CreateService(string source, string projectVersion)
        {
            return new global::Tordalio.UpdateService.TordalioUpdateService
            {
                UpdateSource = source,
                ProjectVersion = () => projectVersion,
                CountryCode = () => "dk",
                Language = () => "en",
                UnitSystem = () => "Metric",
                UserKey = () => "key",
            };
        }

        private static async Task<UpdateEventArgs> CheckAgainstServerAsync(string projectVersion, string versionInfo = VersionInfo)
        {
            int port = FreePort();
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                string requestedPath = null;
                Task serve = Task.Run(async () =>
                {
                    var context = await listener.GetContextAsync();
                    requestedPath = context.Request.Url.AbsolutePath;
                    byte[] body = Encoding.UTF8.GetBytes(versionInfo);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });
                var service = CreateService("http://127.0.0.1:" + port, projectVersion);
                UpdateEventArgs raised = null;
                service.UpdateAvailable += (s, e) => raised = e;
                UpdateEventArgs result = await service.CheckNowAsync(CancellationToken.None);
                await serve;
                Assert.Equal("/Handler/TordalioClientVersion.ashx", requestedPath);
                Assert.Same(result, raised);
                Assert.Same(result, service.LatestUpdateInfo);
                return result;
            }
        }

        [Fact]
        public async Task CheckNow_ReportsNewerVersionFromSource()
        {
            UpdateEventArgs result = await CheckAgainstServerAsync("2.4.9.0");

            Assert.Equal(UpdateEventArgs.UpdateResult.NewVersionAvailable, result.Result);
            Assert.Equal("2.5.0.0", result.Version);
            Assert.Contains("Better graphs", result.WhatsNew);
        }

        [Fact]
        public async Task CheckNow_ReadsReleaseDateInfoAndUpdateCheckThatFollowTheInfo()
        {
            UpdateEventArgs result = await CheckAgainstServerAsync("2.4.9.0",
                "RELEASEINFO\t\t2017,07,03\nRelease\n[UPDATECHECK]\nV=TORDALIO\nD=2.5.0.0\nA=http://127.0.0.1/best.zip\n[WHATSNEW]\nBetter graphs\n[INFO]\nNotes\n");

            Assert.Equal(UpdateEventArgs.UpdateResult.NewVersionAvailable, result.Result);
            Assert.Equal(new DateTime(2017, 7, 3), result.InfoTime);
            Assert.Contains("Notes", result.InfoText);
        }

        [Fact]
        public async Task CheckNow_ReportsNothingNewWhenCurrentVersionIsLatest()
        {
            UpdateEventArgs result = await CheckAgainstServerAsync("2.5.0.0");

            Assert.Equal(UpdateEventArgs.UpdateResult.NothingNew, result.Result);
        }

        [Fact]
        public async Task CheckNow_ReportsErrorWhenSourceIsUnreachable()
        {
            var service = CreateService("http://127.0.0.1:" + FreePort(), "1.0.0.0");

            UpdateEventArgs result = await service.CheckNowAsync(CancellationToken.None);

            Assert.Equal(UpdateEventArgs.UpdateResult.Error, result.Result);
        }
    }
}
