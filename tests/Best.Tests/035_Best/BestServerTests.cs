using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Best.Core.BusinessRules;
using Best.Core.Campaigns;
using Best.Core.Collaboration;
using Best.Core.Data;
using Best.Core.DemoRequests;
using Best.Core.Help;
using Best.Core.Landing;
using Best.Core.Models;
using Best.Core.Modules;
using Best.Core.Support;
using Best.Core.Tenancy;
using Best.Licensing;
using Best.Updates;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.AI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Best.Tests.BestCore
{
    /// <summary>The jobs of the Best.Core web server, through the server Program.cs builds.</summary>
    [Collection(BestServerCollection.Name)]
    public sealed class BestServerTests
    {
        private readonly BestServerFixture server;

        public BestServerTests(BestServerFixture server)
        {
            this.server = server;
        }

        private T Get<T>() => server.Services.GetRequiredService<T>();

        private async Task<ApplicationUser> NewUserAsync(string role = null)
        {
            using var scope = server.Services.CreateScope();
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var email = "u" + Guid.NewGuid().ToString("N")[..8] + "@best.local";
            var user = new ApplicationUser { UserName = email, Email = email, EmailConfirmed = true };
            Assert.True((await users.CreateAsync(user, BestServerFixture.Password)).Succeeded);
            if (role != null) await users.AddToRoleAsync(user, role);
            return user;
        }

        [Fact]
        public async Task Start_AnonymousHomeGoesToLogin_SignedInHomeAnswers()
        {
            using var client = server.NewClient();
            var anonymous = await client.GetAsync("/");
            Assert.Equal(HttpStatusCode.Redirect, anonymous.StatusCode);
            Assert.Contains("Account/Login", anonymous.Headers.Location!.OriginalString);

            Assert.Equal("/", await BestServerFixture.SignInAsync(client, BestServerFixture.SuperAdmin, BestServerFixture.Password));
            var home = await client.GetAsync("/");
            Assert.Equal(HttpStatusCode.OK, home.StatusCode);
            Assert.Contains("module-landing", await home.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Login_WrongPasswordRefused_LogoutEndsTheSession()
        {
            using var client = server.NewClient();
            Assert.Equal("/Account/Login?error=invalid", await BestServerFixture.SignInAsync(client, BestServerFixture.Admin, "wrong-password"));

            Assert.Equal("/", await BestServerFixture.SignInAsync(client, BestServerFixture.Admin, BestServerFixture.Password));
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/settings")).StatusCode);
            // Forgot password sends people to a Super Admin's reset; no mail goes out.
            Assert.Contains("Reset User Password", await client.GetStringAsync("/Account/ForgotPassword"));
            var token = System.Text.RegularExpressions.Regex.Match(await client.GetStringAsync("/Account/Login"),
                "name=\"__RequestVerificationToken\"[^>]*value=\"([^\"]+)\"").Groups[1].Value;
            var logout = await client.PostAsync("/Account/Logout", new FormUrlEncodedContent(new Dictionary<string, string> { ["__RequestVerificationToken"] = token }));
            Assert.Equal(HttpStatusCode.Redirect, logout.StatusCode);
            Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/settings")).StatusCode);
        }

        [Fact]
        public async Task AccessDenied_ASignedInUserWhoMayNotOpenAPageIsToldSo()
        {
            using var client = server.NewClient();
            await BestServerFixture.SignInAsync(client, BestServerFixture.Admin, BestServerFixture.Password);
            var refused = await client.GetAsync("/manage-modules");
            Assert.StartsWith("/Account/AccessDenied", refused.Headers.Location!.PathAndQuery);
            var page = await client.GetAsync(refused.Headers.Location);
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("Access denied", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Toasts_AFailureShownThroughTheAppsToastServiceIsDrawnByTheLayoutsProvider()
        {
            using var scope = server.Services.CreateScope();
            // As a circuit does for its scope: the signed-in state the failure log names.
            ((IHostEnvironmentAuthenticationStateProvider)scope.ServiceProvider.GetRequiredService<AuthenticationStateProvider>())
                .SetAuthenticationState(Task.FromResult(new AuthenticationState(new System.Security.Claims.ClaimsPrincipal())));
            scope.ServiceProvider.GetRequiredService<IToastNotificationService>()
                .ShowToast(new ToastOptions { Text = "This is not a license key.", RenderStyle = ToastRenderStyle.Danger });
            await using var renderer = new HtmlRenderer(scope.ServiceProvider, scope.ServiceProvider.GetRequiredService<ILoggerFactory>());
            var html = await renderer.Dispatcher.InvokeAsync(async () => (await renderer.RenderComponentAsync<DxToastProvider>()).ToHtmlString());
            Assert.Contains("This is not a license key.", html);
        }

        [Fact]
        public async Task Captcha_WhenOn_PictureIsServedAndAWrongAnswerIsRefused()
        {
            using var factory = server.Factory.WithWebHostBuilder(b => b.UseSetting("Security:SignInCaptcha", "true"));
            using var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var challenge = JsonDocument.Parse(await client.GetStringAsync("/Account/Captcha/new")).RootElement.GetProperty("id").GetString();
            var picture = await client.GetAsync("/Account/Captcha/" + challenge);
            Assert.Equal("image/png", picture.Content.Headers.ContentType!.MediaType);

            var answer = await BestServerFixture.SignInAsync(client, BestServerFixture.Admin, BestServerFixture.Password, challenge, "nope");
            Assert.Equal("/Account/Login?error=captcha", answer);
        }

        [Fact]
        public async Task ChangePassword_NeedsTheCurrentOne_AndTheNewOneSignsIn()
        {
            var user = await NewUserAsync();
            using var scope = server.Services.CreateScope();
            var passwords = scope.ServiceProvider.GetRequiredService<UserPasswordResetService>();
            Assert.False((await passwords.ChangeOwnPasswordAsync(user.Id, "not-it", "N3w-Passw0rd!")).Succeeded);
            Assert.True((await passwords.ChangeOwnPasswordAsync(user.Id, BestServerFixture.Password, "N3w-Passw0rd!")).Succeeded);

            using var client = server.NewClient();
            Assert.Equal("/", await BestServerFixture.SignInAsync(client, user.Email, "N3w-Passw0rd!"));
            // The form's three boxes are on the page, not inside an HTML template.
            var form = await client.GetStringAsync("/change-password");
            Assert.Contains("id=\"confirmNewPasswordInput\"", form);
            Assert.DoesNotContain("<template", form, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public async Task License_TrialRuns_BadKeyRefused_NothingToSurrender()
        {
            using var client = server.NewClient();
            Assert.Contains("Free trial", await client.GetStringAsync("/license"));

            var license = Get<LicenseService>();
            var state = await license.GetStateAsync();
            Assert.False(state.IsLicensed);
            Assert.True(state.Trial.Active);
            Assert.False((await license.ActivateAsync("not-a-key", "test")).Succeeded);
            Assert.False((await license.SurrenderAsync("test")).Succeeded);
            Assert.False(SurrenderCode.Verify("BSR-NOTACODE", "not-a-key").IsValid);
        }

        [Fact]
        public async Task ResetUserPassword_SetsItAndAsksForAChange()
        {
            var admin = await NewUserAsync(AppRoles.SuperAdmin);
            var user = await NewUserAsync();
            using var scope = server.Services.CreateScope();
            var passwords = scope.ServiceProvider.GetRequiredService<UserPasswordResetService>();
            Assert.True((await passwords.ResetAsync(user.Id, "R3set-Passw0rd!", admin.Id)).Succeeded);
            Assert.True(await passwords.MustChangePasswordAsync(user.Id));

            using var client = server.NewClient();
            Assert.Equal("/change-password", await BestServerFixture.SignInAsync(client, user.Email, "R3set-Passw0rd!"));

            // The page's password boxes start empty (bound to the form, not to their own text).
            using var super = server.NewClient();
            await BestServerFixture.SignInAsync(super, BestServerFixture.SuperAdmin, BestServerFixture.Password);
            var page = await super.GetStringAsync("/reset-user-password");
            Assert.Contains("id=\"resetNewPasswordInput\"", page);
            Assert.DoesNotContain("value=\"model.", page);
        }

        [Fact]
        public async Task PageAccess_ARuleTakesAPageAwayFromARole()
        {
            var access = Get<PageAccessService>();
            var page = Get<ModuleRegistry>().PagesFor("Collaboration").First(p => !p.IsDivider);
            await access.SetAsync(page, "Admin", false);
            await access.EnsureLoadedAsync();
            Assert.False(access.RoleAllows("Admin", page));
            await access.SetAsync(page, "Admin", true);
            await access.EnsureLoadedAsync();
            Assert.True(access.RoleAllows("Admin", page));
        }

        [Fact]
        public async Task Modules_MenuOrder_SessionTimeout_AreKept()
        {
            var registry = Get<ModuleRegistry>();
            var pages = registry.PagesFor("Collaboration").Where(p => !p.IsDivider).Select(p => p.Route).ToList();
            Get<MenuOrderStore>().Save("Collaboration", Enumerable.Reverse(pages));
            Assert.Equal(Enumerable.Reverse(pages), registry.PagesFor("Collaboration").Where(p => !p.IsDivider).Select(p => p.Route));
            Get<MenuOrderStore>().Reset("Collaboration");

            var timeout = Get<SessionTimeoutSettingsService>();
            // The page's box emptied and saved, as a circuit hands the browser's events to it: the editor's 1 to 1440 hold.
            using (var scope = server.Services.CreateScope())
            {
                ((IHostEnvironmentNavigationManager)scope.ServiceProvider.GetRequiredService<NavigationManager>()).Initialize("http://127.0.0.1/", "http://127.0.0.1/manage-session-timeout");
                ((IHostEnvironmentAuthenticationStateProvider)scope.ServiceProvider.GetRequiredService<AuthenticationStateProvider>())
                    .SetAuthenticationState(Task.FromResult(new AuthenticationState(new System.Security.Claims.ClaimsPrincipal())));
                using var page = new PageRenderer(scope.ServiceProvider);
                await page.Dispatcher.InvokeAsync(page.RenderAsync<Best.Core.Components.Pages.ManageSessionTimeout>);
                await page.Dispatcher.InvokeAsync(() => page.DispatchEventAsync(page.Handlers["onchange"], null, new ChangeEventArgs { Value = "" }));
                await page.Dispatcher.InvokeAsync(() => page.DispatchEventAsync(page.Handlers["onclick"], null, new MouseEventArgs()));
            }
            Assert.Equal(1, await timeout.GetTimeoutMinutesAsync());
            await timeout.SaveTimeoutMinutesAsync(45);
            Assert.Equal(45, await timeout.GetTimeoutMinutesAsync());

            using var client = server.NewClient();
            await BestServerFixture.SignInAsync(client, BestServerFixture.SuperAdmin, BestServerFixture.Password);
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/manage-modules")).StatusCode);
            // Tenants are managed on the vendor's own door only; elsewhere the page says it is not there.
            Assert.DoesNotContain("tenantCreate", await client.GetStringAsync("/manage-tenants"));
            // This computer's backup to its company on the vendor's server opens here.
            Assert.Contains("syncComputerId", await client.GetStringAsync("/manage-server-sync"));
        }

        [Fact]
        public async Task MailSettings_AreSavedWithTheirPasswordProtected()
        {
            var mail = Get<MailService>();
            await mail.SaveAsync(new MailSettings { Host = "127.0.0.1", Port = 2525, UserName = "u", FromAddress = "noreply@best.local", FromName = "Best" }, "secret");
            var saved = await mail.GetAsync();
            Assert.Equal("127.0.0.1", saved.Host);
            Assert.NotNull(saved.ProtectedPassword);
            Assert.NotEqual("secret", saved.ProtectedPassword);
        }

        [Fact]
        public async Task Mail_TheShippedSettingsSendTheDemoRequestMailsToTheSmtpServer()
        {
            var sink = new TcpListener(IPAddress.Loopback, 0);
            sink.Start();
            var received = ReceiveMailAsync(sink, 2);
            using var factory = server.Factory.WithWebHostBuilder(b => b.UseSetting("Mail:Host", "127.0.0.1")
                .UseSetting("Mail:Port", ((IPEndPoint)sink.LocalEndpoint).Port.ToString()));
            var form = new DemoRequestForm { Name = "Ravi", Company = "Acme", Phone = "9876543210", Email = "ravi@acme.example", City = "Pune" };
            var result = await factory.Services.GetRequiredService<DemoRequestService>().SubmitAsync(form, "127.0.0.8", TimeSpan.FromSeconds(30), "http://127.0.0.1/");
            Assert.True(result.ConfirmationSent);
            var mails = await received;
            sink.Stop();
            Assert.Contains(mails, m => m.Contains("To: ravi@acme.example") && m.Contains("From: \"Best\" <best@localhost>"));
            Assert.Contains(mails, m => m.Contains("To: sales@localhost"));
        }

        /// <summary>Renders a page as a circuit does; the event handlers it draws, by attribute name, take events through it.</summary>
        private sealed class PageRenderer(IServiceProvider services) : Renderer(services, services.GetRequiredService<ILoggerFactory>())
        {
            public readonly Dictionary<string, ulong> Handlers = new();

            public override Dispatcher Dispatcher { get; } = Dispatcher.CreateDefault();

            public Task RenderAsync<TPage>() where TPage : IComponent => RenderRootComponentAsync(AssignRootComponentId(InstantiateComponent(typeof(TPage))));

            protected override void HandleException(Exception exception) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(exception);

            protected override IComponent ResolveComponentForRenderMode(Type type, int? parentComponentId, IComponentActivator activator, IComponentRenderMode renderMode) => activator.CreateInstance(type);

            protected override Task UpdateDisplayAsync(in RenderBatch batch)
            {
                foreach (var frame in batch.ReferenceFrames.Array.Take(batch.ReferenceFrames.Count).Where(f => f.FrameType == RenderTreeFrameType.Attribute && f.AttributeEventHandlerId != 0))
                    Handlers[frame.AttributeName] = frame.AttributeEventHandlerId;
                return Task.CompletedTask;
            }
        }

        /// <summary>A plain SMTP server on the listener: takes <paramref name="count"/> messages and returns them.</summary>
        private static async Task<List<string>> ReceiveMailAsync(TcpListener listener, int count)
        {
            var mails = new List<string>();
            while (mails.Count < count)
            {
                using var peer = await listener.AcceptTcpClientAsync();
                using var reader = new StreamReader(peer.GetStream(), Encoding.ASCII);
                using var writer = new StreamWriter(peer.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                await writer.WriteLineAsync("220 sink");
                for (string line; (line = await reader.ReadLineAsync()) != null && !line.StartsWith("QUIT");)
                {
                    if (!line.StartsWith("DATA")) { await writer.WriteLineAsync("250 ok"); continue; }
                    await writer.WriteLineAsync("354 go on");
                    var text = new StringBuilder();
                    for (string body; (body = await reader.ReadLineAsync()) != "."; ) text.AppendLine(body);
                    mails.Add(text.ToString());
                    await writer.WriteLineAsync("250 taken");
                }
                await writer.WriteLineAsync("221 bye");
            }
            return mails;
        }

        [Fact]
        public async Task DemoRequest_IsStoredAndManaged_UnknownDownloadLinkIsRefused()
        {
            var demo = Get<DemoRequestService>();
            var form = new DemoRequestForm { Name = "Asha", Company = "Acme", Phone = "9876543210", Email = "asha@acme.example", City = "Pune" };
            var result = await demo.SubmitAsync(form, "127.0.0.9", TimeSpan.FromSeconds(30), "http://127.0.0.1/");
            Assert.Equal(DemoSubmitOutcome.Stored, result.Outcome);
            Assert.Equal(DemoSubmitOutcome.Ignored, (await demo.SubmitAsync(form, "127.0.0.9", TimeSpan.Zero, "http://127.0.0.1/")).Outcome);
            Assert.True(await demo.UpdateAsync(result.RequestId!.Value, DemoRequestStatus.Confirmed, "called back"));
            Assert.Contains(await demo.ListAsync(), r => r.Id == result.RequestId && r.Status == DemoRequestStatus.Confirmed);

            using var client = server.NewClient();
            var link = await client.GetAsync("/download-trial/0123456789abcdef");
            Assert.Equal("/download-trial-unavailable?why=unknown", link.Headers.Location!.OriginalString);
        }

        [Fact]
        public async Task Landing_SlidesAndTestimonialsShowOnTheSignInPage()
        {
            var landing = Get<LandingPageService>();
            Assert.NotEmpty(await landing.SlidesAsync());
            var testimonial = (await landing.TestimonialsAsync()).First();
            using var client = server.NewClient();
            var page = WebUtility.HtmlDecode(await client.GetStringAsync("/Account/Login"));
            Assert.Contains(testimonial.Quote.Trim()[..20], page);

            // An uploaded picture (kept in the data folder's landing folder) is served at the slide's address.
            Directory.CreateDirectory(Path.Combine(server.Folder, "landing"));
            File.WriteAllBytes(Path.Combine(server.Folder, "landing", "shot.png"), [0x89, 0x50, 0x4E, 0x47]);
            var picture = await client.GetAsync("/" + LandingPageService.ImageUrl(new LandingSlide { ImageFile = "shot.png", IsUploaded = true }));
            Assert.Equal("image/png", picture.Content.Headers.ContentType!.MediaType);
        }

        [Fact]
        public async Task Landing_TheManagePageOpensWithItsFeedbackExport()
        {
            using var client = server.NewClient();
            await BestServerFixture.SignInAsync(client, BestServerFixture.SuperAdmin, BestServerFixture.Password);
            var page = await client.GetAsync("/manage-landing");
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("grid-export-btn", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task BusinessRules_TheDiscountSampleRuns()
        {
            var result = await Get<BusinessRuleService>().TryAsync("discount", "{ \"loyaltyYears\": 6, \"totalSpend\": 75000, \"orderCount\": 3 }");
            Assert.True(result.Rules.First(r => r.Rule == "GoldCustomer").Passed);
            Assert.False(result.Rules.First(r => r.Rule == "FirstOrder").Passed);
            await Assert.ThrowsAsync<BusinessRuleException>(() => Get<BusinessRuleService>().TryAsync("discount", "not json"));
        }

        [Fact]
        public async Task Campaign_ExpiredOfferIsNotActive()
        {
            var campaigns = Get<CampaignOfferService>();
            var offer = await campaigns.GetAsync();
            offer.Enabled = true;
            offer.Headline = "Launch offer";
            offer.ValidUntil = DateTime.Today.AddDays(-1);
            await campaigns.SaveAsync(offer);
            Assert.False(campaigns.IsActive(await campaigns.GetAsync()));
            offer.ValidUntil = DateTime.Today.AddDays(10);
            await campaigns.SaveAsync(offer);
            Assert.True(campaigns.IsActive(await campaigns.GetAsync()));
        }

        [Fact]
        public async Task Chat_MembersReadTheirDirectChat_OthersDoNot()
        {
            var a = await NewUserAsync();
            var b = await NewUserAsync();
            var c = await NewUserAsync();
            var chat = Get<ChatService>();
            var channel = await chat.OpenDirectAsync(a.Id, b.Id);
            await chat.SendAsync(channel, a.Id, "hello b");
            Assert.Equal("hello b", (await chat.GetMessagesAsync(channel, b.Id, 10)).Single().Text);
            Assert.Contains(await chat.ListChannelsAsync(b.Id), v => v.Id == channel && v.Unread == 1);
            Assert.Empty(await chat.GetMessagesAsync(channel, c.Id, 10));
        }

        [Fact]
        public async Task Meetings_AndSupportTickets_AreListedForTheirPeople()
        {
            var organizer = await NewUserAsync();
            var guest = await NewUserAsync(AppRoles.Admin);
            var start = DateTime.UtcNow.AddHours(2);
            var meeting = new Meeting { Title = "Quarterly review", OrganizerId = organizer.Id, StartUtc = start, EndUtc = start.AddHours(1) };
            await Get<MeetingService>().SaveAsync(meeting, [guest.Id], "http://127.0.0.1/");
            using (var client = server.NewClient())
            {
                await BestServerFixture.SignInAsync(client, guest.Email, BestServerFixture.Password);
                Assert.Contains("<td>Quarterly review</td>", await client.GetStringAsync("/meetings"));
            }

            var tickets = Get<TicketService>();
            var ticket = await tickets.CreateAsync(guest.Id, "Printer", "It does not print.", TicketPriority.Normal);
            Assert.Contains(await tickets.ListMineAsync(guest.Id), t => t.Ticket.Id == ticket.Id);
        }

        [Fact]
        public async Task HelpAssistant_AnswersFromTheShippedManual()
        {
            // The build packs the manual into App_Data/help of the project; this server's data folder is its own.
            var manual = Path.Combine(Get<Microsoft.AspNetCore.Hosting.IWebHostEnvironment>().ContentRootPath, "App_Data", "help", "Best manual.docx");
            Directory.CreateDirectory(Path.Combine(server.Folder, "help"));
            File.Copy(manual, Path.Combine(server.Folder, "help", "Best manual.docx"), true);
            var chat = new LocalHelpChatClient(Get<HelpLibrary>());
            var answer = await chat.GetResponseAsync([new Microsoft.Extensions.AI.ChatMessage(ChatRole.User, "How do I change my password?")]);
            Assert.Contains("Changing your password", answer.Text);
        }

        [Fact]
        public async Task Updates_CheckIsOffHere_AndAForgedFeedIsRefused()
        {
            var updates = Get<UpdateService>();
            Assert.False(updates.Options.Enabled);
            Assert.Equal(updates.Options.DisabledReason, await updates.CheckNowAsync());
            var forged = "{\"format\":1,\"signed\":\"eyJQcm9kdWN0IjoiQkVTVCJ9.AAAA\"}";
            Assert.Equal(UpdateFeedFailure.BadSignature, UpdateFeed.Verify(forged, Convert.ToBase64String(System.Security.Cryptography.ECDsa.Create().ExportSubjectPublicKeyInfo()), "BEST", "C1").Failure);
        }

        [Fact]
        public async Task ImportNotices_ARecordReplacesOnlyTheNoticeOfItsOwnFormAndSerial()
        {
            var notices = Get<ImportNoticeService>();
            var mark = Guid.NewGuid().ToString("N")[..8];
            ImportNotice Notice(string form, string serial) =>
                new() { CreatedUtc = DateTime.UtcNow, FormKey = form + mark, Serial = serial, Title = "Import", Problem = "Row skipped" };
            await notices.RecordAsync([Notice("invoice", "7")]);
            // Another form's notice of serial 7 is not replaced by one of the invoice form's serial 3.
            await notices.RecordAsync([Notice("invoice", "3"), Notice("receipt", "7")]);

            using var context = await Get<Microsoft.EntityFrameworkCore.IDbContextFactory<CoreDbContext>>().CreateDbContextAsync();
            var stored = context.ImportNotices.Where(n => n.FormKey.EndsWith(mark)).AsEnumerable()
                                .Select(n => n.FormKey[..^mark.Length] + "/" + n.Serial).OrderBy(k => k).ToList();
            Assert.Equal(["invoice/3", "invoice/7", "receipt/7"], stored);
        }

        [Fact]
        public async Task Support_AnAgentThatConnectsAgainStaysAttachedWhenItsOldConnectionEnds()
        {
            var hub = new SupportHub();
            var old = new HeldSocket();
            var renewed = new HeldSocket();
            var first = hub.RunAgentAsync(41, old);
            var second = hub.RunAgentAsync(41, renewed);
            old.Close();
            await first;
            Assert.True(hub.IsAgentConnected(41));
            renewed.Close();
            await second;
            Assert.False(hub.IsAgentConnected(41));
        }

        /// <summary>A connection that stays open, with nothing to say, until it is closed.</summary>
        private sealed class HeldSocket : WebSocket
        {
            private readonly TaskCompletionSource closed = new(TaskCreationOptions.RunContinuationsAsynchronously);
            private WebSocketState state = WebSocketState.Open;

            public void Close() => closed.TrySetResult();

            public override WebSocketState State => state;
            public override WebSocketCloseStatus? CloseStatus => null;
            public override string CloseStatusDescription => null;
            public override string SubProtocol => null;

            public override async Task<WebSocketReceiveResult> ReceiveAsync(ArraySegment<byte> buffer, CancellationToken cancellationToken)
            {
                await closed.Task;
                state = WebSocketState.Closed;
                return new WebSocketReceiveResult(0, WebSocketMessageType.Close, true);
            }

            public override Task SendAsync(ArraySegment<byte> buffer, WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken) => Task.CompletedTask;
            public override Task CloseAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) => Task.CompletedTask;
            public override Task CloseOutputAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) => Task.CompletedTask;
            public override void Abort() { }
            public override void Dispose() { }
        }

        [Fact]
        public void ConnectedUsers_JoinAndLeave()
        {
            var connected = Get<ConnectedUsers>();
            var key = connected.Join("user-x", "User X", "/");
            Assert.Contains(connected.List(), u => u.UserId == "user-x");
            connected.Leave(key);
            Assert.DoesNotContain(connected.List(), u => u.UserId == "user-x");
        }

        [Fact]
        public void ServerSync_ABadSyncKeyIsRefused()
        {
            var company = new Tenant { Code = "acme", Status = TenantStatus.Active, SyncEnabled = true, SyncKeyHash = SyncRules.HashKey("right-key"), SyncMachineId = "1234-5678-9ABC-DEF0" };
            Assert.NotNull(SyncRules.AccessProblem(company, "wrong-key", "acme", "1234-5678-9ABC-DEF0"));
            Assert.Null(SyncRules.AccessProblem(company, "right-key", "acme", "1234-5678-9ABC-DEF0"));
        }
    }
}
