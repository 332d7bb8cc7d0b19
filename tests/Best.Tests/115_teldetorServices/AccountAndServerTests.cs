using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using teldetor.Services.UploadDataLog;
using Xunit;

namespace Best.Tests.teldetorServices
{
    [Collection("teldetor")]
    public class AccountAndServerTests
    {
        [Fact]
        public async Task DatalogUploadReportsTheServersAnswer()
        {
            using (var host = new TeldetorHost())
            {
                var file = Path.Combine(host.Root, "log.bpd");
                File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
                host.Factory.Users.AuthToken = "user-token";
                host.Routes["/connect/userinfo"] = r => (200, "{\"sub\":\"u1\"}");

                host.Routes["/api/projectfiles"] = r => (200, "{\"status\":\"Ok\"}");
                Assert.Equal(UploadDataLogStatusCode.Ok, await host.Factory.BestService.UploadFileAsync(file, "log.bpd", CancellationToken.None, null));
                Assert.StartsWith("/api/projectfiles/u1/", host.Requests.Last().path);

                host.Routes["/api/projectfiles"] = r => (200, "{\"status\":\"UnknownProduct\"}");
                Assert.Equal(UploadDataLogStatusCode.UnknownProduct, await host.Factory.BestService.UploadFileAsync(file, "log.bpd", CancellationToken.None, null));
            }
        }
    }
}
