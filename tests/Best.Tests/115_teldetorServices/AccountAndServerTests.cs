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
        public async Task LoginKeepsTheTokensAndUserInfo_LogoutForgetsThem()
        {
            using (var host = new TeldetorHost())
            {
                host.Routes["/connect/token"] = r => (200, "{\"access_token\":\"at-1\",\"refresh_token\":\"rt-1\",\"token_type\":\"Bearer\"}");
                host.Routes["/connect/userinfo"] = r => r.Headers["Authorization"] == "Bearer at-1"
                    ? (200, "{\"sub\":\"u1\",\"name\":\"Ann\",\"email\":\"ann@example.org\"}")
                    : (401, "");
                var users = host.Factory.Users;

                var token = await host.Factory.AuthService.Authorize();
                await users.OnAuthenticationCompleted(token);

                Assert.True(users.IsLoggedIn());
                Assert.Equal("Ann", users.CurrentUserName);
                await users.Logout();
                Assert.False(users.IsLoggedIn());
            }
        }

        [Fact]
        public async Task FeedbackIsSentWithAClientToken()
        {
            using (var host = new TeldetorHost())
            {
                host.Routes["/connect/token"] = r => (200, "{\"access_token\":\"client-1\"}");
                host.Routes["/api/feedback/send"] = r => r.Headers["Authorization"] == "Bearer client-1" ? (200, "") : (401, "");

                Assert.True(await host.Factory.Feedback.SendFeedback("Works well", "Ann", "ann@example.org"));
                Assert.Contains("Works well", host.Requests.Single(q => q.path == "/api/feedback/send").body);
            }
        }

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

        [Fact]
        public async Task FeatureUnlockRefusesAWrongCode()
        {
            using (var host = new TeldetorHost())
            {
                var result = await host.Factory.FeatureService.UnlockFeature("not-a-code");

                Assert.False(result.Success);
                Assert.Empty(await host.Factory.FeatureService.GetUnlockedFeatures());
            }
        }
    }
}
