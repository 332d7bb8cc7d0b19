using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using CC.OAuth.Authentication;
using Lanvozo;
using Lanvozo.Domain.Entities;
using Lanvozo.Services;
using Lanvozo.Services.AppConfig;
using Lanvozo.Services.Boundary;
using Lanvozo.Services.Device;
using Lanvozo.Services.Firmware;
using Lanvozo.Services.Gateway;
using Lanvozo.Services.LanvozoUsers;
using Lanvozo.Services.UserInvitation;
using Xunit;

namespace Best.Tests.LanvozoServices
{
    /// <summary>
    /// The Lanvozo services as the app wires them (App.RegisterTypes), against a loopback backend.
    /// </summary>
    public class LanvozoServicesTests : IDisposable
    {
        private readonly LanvozoTestBackend backend = new LanvozoTestBackend();
        private readonly IAuthTokenProvider tokenProvider;
        private readonly LanvozoUsersService users;
        private readonly BoundaryService boundaries;

        public LanvozoServicesTests()
        {
            tokenProvider = new AuthTokenProvider(backend.Factory.Config, new LanvozoHttpClientFactory());
            users = new LanvozoUsersService(backend.Factory, tokenProvider);
            boundaries = new BoundaryService(backend.Factory, users);
        }

        public void Dispose() => backend.Dispose();

        private static string Jwt(string sub) =>
            new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new Claim("sub", sub) }));

        [Fact]
        public async Task Login_fetches_the_user_and_logout_clears_token_and_boundary()
        {
            backend.AddIdentityProvider(Jwt("user-1"));
            backend.Routes["GET /identity/connect/userinfo"] = r => (200, "{\"sub\":\"user-1\",\"name\":\"Ann\",\"email\":\"ann@example.com\"}");
            backend.Routes["GET /api/Boundary/GetUserBoundaries/user-1"] = r => (200,
                "[{\"BoundaryId\":3,\"CustomerId\":\"Other\",\"CreatedBy\":\"ann@example.com\"},{\"BoundaryId\":5,\"CustomerId\":\"Lanvozo\",\"CreatedBy\":\"ann@example.com\"}]");

            var token = await backend.Factory.AuthService.Authorize();
            await users.OnAuthenticationCompleted(token);
            await boundaries.SetGoogleHomeBoundary();

            Assert.True(users.IsLoggedIn());
            Assert.Equal("ann@example.com", users.CurrentUserEmail());
            Assert.Equal(5, boundaries.CurrentBoundaryId);

            await users.Logout();
            users.SetLoggedOut();
            Assert.False(users.IsLoggedIn());
            Assert.Equal(0, boundaries.CurrentBoundaryId);
        }

        [Fact]
        public async Task Token_provider_returns_the_token_and_reports_a_refused_client()
        {
            backend.AddIdentityProvider("client-token");
            Assert.Equal("client-token", await tokenProvider.GetToken());

            backend.Factory.Config.CurrentEnvironment.AuthConfiguration.ClientSecret = "wrong";
            var ex = await Assert.ThrowsAsync<Exception>(() => tokenProvider.GetToken());
            Assert.Equal("invalid_client", ex.Message);
        }

        [Fact]
        public async Task Change_password_mail_and_user_invitation_use_the_client_token()
        {
            backend.AddIdentityProvider("client-token");
            backend.Routes["GET /api/googlehome/change-password/ann@example.com"] = r => (200, "true");
            backend.Routes["GET /api/googlehome/ensure-user-environment/bob@example.com"] = r => (200, "42");

            Assert.True(await users.SendMailForChangePassword("ann@example.com"));
            var id = await new UserInvitationService(backend.Factory, tokenProvider).EnsureUserEnvironment("bob@example.com", true);

            Assert.Equal(42, id);
            var calls = backend.Received.Where(c => c.Route.StartsWith("GET /api/")).ToList();
            Assert.All(calls, c => Assert.Equal("Bearer client-token", c.Authorization));
            Assert.Contains(calls, c => c.Route.EndsWith("bob@example.com") && c.Query == "?isNew=True");
        }

        [Fact]
        public async Task Gateways_of_a_boundary_are_listed()
        {
            users.AuthToken = "user-token";
            backend.Routes["GET /api/Gateway/5"] = r => (200, "[{\"GatewayId\":9,\"GatewayName\":\"Home\",\"GatewayMac\":\"AABB\",\"BoundaryId\":5}]");

            var gateways = await new GatewayService(backend.Factory, users, boundaries).GetGateways(5);

            Assert.Equal("AABB", Assert.Single(gateways).GatewayMac);
            Assert.Equal("Bearer user-token", backend.Received.Single(c => c.Route == "GET /api/Gateway/5").Authorization);
        }

        [Fact]
        public async Task Device_parameter_and_alarm_are_read_and_the_alarm_cleared()
        {
            users.AuthToken = "user-token";
            backend.Routes["GET /api/GoogleHome/get-device-parameter/7"] = r =>
                r.QueryString["parameterId"] == "Temp.Set" ? (200, "{\"ParameterId\":\"Temp.Set\",\"Value\":\"21.5\"}") : (404, "");
            backend.Routes["POST /api/DeviceData/ClearAlarm/7"] = r => r.QueryString["alarmId"] == "A12" ? (200, "") : (400, "");
            backend.Routes["GET /api/DeviceData/GetAlarmDetails/7"] = r => r.QueryString["alarmId"] == "A12" ? (200, "{\"Title\":\"High pressure\"}") : (404, "");
            var devices = new DeviceService(backend.Factory, users, new GatewayService(backend.Factory, users, boundaries), boundaries);

            var parameter = await devices.GetParameter(7, "Temp.Set");
            var alarm = await devices.GetAlarmDetails(7, "A12");
            var status = await devices.ClearAlarm(7, "A12");

            Assert.Equal("21.5", parameter.Value);
            Assert.Equal("High pressure", alarm["Title"]);
            Assert.Equal(HttpStatusCode.OK, status);
        }

        [Fact]
        public async Task Firmware_updates_are_checked_for_all_gateways()
        {
            users.AuthToken = "user-token";
            backend.Routes["GET /api/Firmware/CheckMultipleFirmwareForUpdate"] = r =>
                (200, "[" + string.Join(",", r.QueryString.GetValues("gatewayIds").Select(g => $"{{\"GatewayId\":{g},\"FirmwareId\":\"fw{g}\",\"IsUpdateAvailable\":true}}")) + "]");
            var firmware = new FirmwareService(backend.Factory, users, new AppConfigService(backend.Factory));

            var infos = await firmware.CheckDevicesForFirmwareUpdate(new[] { 1, 2 });

            Assert.Equal(new[] { "fw1", "fw2" }, infos.Select(i => i.FirmwareId));
        }

        [Fact]
        public async Task Firmware_file_is_downloaded_with_progress()
        {
            users.AuthToken = "user-token";
            var firmwareId = Guid.NewGuid().ToString("N");
            backend.Routes["GET /api/Firmware/firmwarefile/3"] = r => (200, new string('x', 10000));
            var firmware = new FirmwareService(backend.Factory, users, new AppConfigService(backend.Factory));

            var progress = await firmware.DownloadFirmwareUpdate(3, firmwareId).ToList();

            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "firmware-" + firmwareId + ".lep");
            try
            {
                Assert.Equal(1f, progress.Last());
                Assert.Equal(10000, File.ReadAllBytes(file).Length);
                Assert.Equal("Bearer user-token", backend.Received.Single(c => c.Route == "GET /api/Firmware/firmwarefile/3").Authorization);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public async Task Firmware_file_replaces_a_longer_older_download()
        {
            users.AuthToken = "user-token";
            var firmwareId = Guid.NewGuid().ToString("N");
            var file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "firmware-" + firmwareId + ".lep");
            File.WriteAllBytes(file, new byte[20000]);
            backend.Routes["GET /api/Firmware/firmwarefile/3"] = r => (200, new string('x', 10000));
            var firmware = new FirmwareService(backend.Factory, users, new AppConfigService(backend.Factory));

            try
            {
                await firmware.DownloadFirmwareUpdate(3, firmwareId).ToList();

                Assert.Equal(Enumerable.Repeat((byte)'x', 10000), File.ReadAllBytes(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
