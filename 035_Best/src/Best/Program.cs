using Best.Core.Branding;
using Best.Core.BusinessRules;
using Best.Core.Campaigns;
using Best.Core.Collaboration;
using Best.Core.Common;
using Best.Core.Components;
using Best.Core.Components.Account;
using Best.Core.DemoRequests;
using Best.Core.Entry;
using Best.Core.Help;
using Best.Core.Hosting;
using Best.Core.Landing;
using Best.Core.Security;
using Best.Core.Support;
using Best.Core.Tenancy;
using Best.Licensing;
using Best.Updates;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Configuration;
using Serilog;

// The Best.Core web server: creates the real classes and sets them going.
var builder = WebApplication.CreateBuilder(args);
// The static files of the build (the framework's scripts, the component libraries') also when run unpublished.
builder.WebHost.UseStaticWebAssets();
var configuration = builder.Configuration;

// Where the installation keeps its data: App:DataRoot when set (else the machine-wide folder).
if (configuration["App:DataRoot"] is { Length: > 0 } dataRootSetting && Environment.GetEnvironmentVariable(AppDataPaths.EnvironmentVariable) is null)
    Environment.SetEnvironmentVariable(AppDataPaths.EnvironmentVariable, Path.GetFullPath(dataRootSetting, builder.Environment.ContentRootPath));
var branding = new AppBranding { Name = configuration["App:Name"] ?? "Best" }.WithOverlay(BrandingOverlay.LoadDefault());
var dataRoot = AppDataPaths.Root(branding.DataFolderName);
Directory.CreateDirectory(dataRoot);
ProtectedSettings.Apply(configuration, dataRoot);
TenantBrand.DataFolderName = branding.DataFolderName;

// Logging: the failure, error and circuit logs of LoggingSetup, beside the host's own.
Log.Logger = LoggingSetup.Configure(new LoggerConfiguration(), Path.Combine(dataRoot, "logs")).CreateLogger();
builder.Logging.AddSerilog(Log.Logger);

// The database: the provider is chosen by Database:Provider (SqlServer, PostgreSQL or Sqlite).
DatabaseProvider.Name = configuration["Database:Provider"] ?? DatabaseProvider.Name;
// The code's dates are of every kind (written for SQL Server's datetime2); on PostgreSQL they are kept as they are.
AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
var connection = configuration.GetConnectionString("Core") ?? throw new InvalidOperationException("Set ConnectionStrings:Core.");
var tenancy = configuration.GetSection(TenancyOptions.Section).Get<TenancyOptions>() ?? new TenancyOptions();
var version = AppVersionInfo.Version;
var services = builder.Services;

services.AddSingleton(branding);
services.AddSingleton(tenancy);
services.AddSingleton(TimeProvider.System);
services.AddMemoryCache();
services.AddHttpClient();
services.AddHttpContextAccessor();
services.AddSingleton(sp => sp.GetRequiredService<IHttpClientFactory>().CreateClient());
services.AddDataProtection();

// Licence and trial.
var licenseOptions = new LicenseOptions
{
    ProductCode = configuration["License:ProductCode"] ?? "BEST",
    PublicKey = configuration["License:PublicKey"] ?? string.Empty,
    Enforce = configuration.GetValue("License:Enforce", true),
    TrialDays = configuration.GetValue("License:TrialDays", 8),
};
services.AddSingleton(licenseOptions);
services.AddSingleton<IMachineIdProvider, MachineIdProvider>();
services.AddSingleton<TrialCountingInterceptor>();
services.AddSingleton<ITrialMirror>(sp => new FileTrialMirror(Path.Combine(dataRoot, "trial.dat"),
    sp.GetRequiredService<IMachineIdProvider>().GetMachineId(licenseOptions.ProductCode)));
services.AddSingleton<TrialService>();
services.AddSingleton<ILicenseKeyStore>(new FileLicenseKeyStore(Path.Combine(dataRoot, "license.key")));
services.AddSingleton<ILicenseSurrenderStore>(new FileLicenseSurrenderStore(Path.Combine(dataRoot, "surrendered.json")));
services.AddSingleton<IAmcReminderStore>(new FileAmcReminderStore(Path.Combine(dataRoot, "amc-reminder.txt")));
services.AddSingleton<LicenseService>();

// The core database and the tenancy registry.
if (tenancy.Enabled)
{
    var tenancyConnection = tenancy.Connection ?? connection;
    services.AddSingleton<IDbContextFactory<CoreDbContext>>(sp => new TenantDbContextFactory<CoreDbContext>("core",
        schema => TenantDbOptions.InSchema<CoreDbContext>(tenancyConnection, schema, b => b.UseTrialCounting(sp)),
        options => new CoreDbContext(options)));
    services.AddSingleton<TenantDirectory>();
    services.AddSingleton<TenantSchemaPreparer>();
    services.AddSingleton<TenantExportService>();
    services.AddSingleton<TenantProvisioningService>();
    services.AddSingleton<ServerSyncApplier>();
    services.AddSingleton<IServerSyncReceiver, ServerSyncReceiver>();
    services.AddSingleton<ServerSyncThrottle>();
    services.AddScoped<CircuitHandler, TenantCircuitHandler>();
}
else
{
    services.AddDbContextFactory<CoreDbContext>((sp, options) => options.UseConfiguredProvider(connection).UseTrialCounting(sp));
    // The backup this computer sends to its company on the vendor's server (Manage Server Sync). No module here keeps
    // tables of its own (IAppModule.DbContextTypes), so there is nothing to copy yet.
    services.AddSingleton(sp => new ServerSyncClient(new ServerSyncSources([]), sp.GetRequiredService<IDataProtectionProvider>(),
        branding.DataFolderName, () => sp.GetRequiredService<IMachineIdProvider>().GetMachineId(licenseOptions.ProductCode),
        sp.GetService<ILogger<ServerSyncClient>>(), sp.GetService<ImportNoticeService>(), null, sp.GetService<UpdateService>(),
        sp.GetService<IUpdateLauncher>()));
}
services.AddScoped(sp => sp.GetRequiredService<IDbContextFactory<CoreDbContext>>().CreateDbContext());

// Identity, with the app's user store and password history, and the "PageAccess" policy.
services.AddCascadingAuthenticationState();
services.AddScoped<SessionActivityTracker>();
services.AddScoped<AuthenticationStateProvider, IdentityRevalidatingAuthenticationStateProvider>();
services.AddAuthentication(IdentityConstants.ApplicationScheme).AddIdentityCookies();
services.ConfigureApplicationCookie(options => options.LoginPath = "/Account/Login");
services.AddIdentityCore<ApplicationUser>(options => options.SignIn.RequireConfirmedAccount = false)
    .AddRoles<IdentityRole>()
    .AddEntityFrameworkStores<CoreDbContext>()
    .AddUserStore<AppUserStore>()
    .AddPasswordValidator<PasswordHistoryValidator>()
    .AddSignInManager()
    .AddDefaultTokenProviders();
services.AddScoped<IAuthorizationHandler, PageAccessHandler>();
services.AddAuthorization(options => options.AddPolicy(PageAccessPolicy.Name, policy => policy.AddRequirements(new PageAccessRequirement())));

// Razor components with interactive server rendering, SignalR and the circuit handlers.
services.AddRazorComponents().AddInteractiveServerComponents();
services.AddSignalR(options => options.MaximumReceiveMessageSize = 64 * 1024);
services.AddScoped<CircuitHandler, ClientTimeCircuitHandler>();
services.AddScoped<CircuitHandler, CircuitLogger>();
services.AddDevExpressBlazor();
services.AddFailureToastLogging();
services.AddExceptionHandler<ReferencedExceptionHandler>();
services.AddProblemDetails();

// The modules and their services.
var registry = new ModuleRegistry();
services.AddSingleton(registry);
registry.Add(new AdministrationModule(registry));
registry.Add(new CollaborationModule());
foreach (var module in registry.Modules)
    module.ConfigureServices(services, configuration);
registry.SetAssemblies(registry.Modules.Select(m => m.PagesAssembly).Where(a => a != typeof(CoreRoutes).Assembly).Distinct());
services.AddSingleton<IOutgoingMail>(sp => sp.GetRequiredService<MailService>());
services.AddSingleton(sp => new MenuOrderStore(registry, Path.Combine(dataRoot, "menu-order.json")));

// The singletons the pages inject.
services.AddSingleton<ModuleCache>();
services.AddSingleton<PageAccessService>();
services.AddSingleton<AppRefreshNotifier>();
services.AddSingleton<ServiceNotices>();
services.AddSingleton<ConnectedUsers>();
services.AddSingleton<UserPreferencesCache>();
services.AddSingleton<UserGridSettings>();
services.AddSingleton<SessionTimeoutSettingsService>();
services.AddSingleton<AppFormatSettingsService>();
services.AddSingleton<ImportNoticeService>();
services.AddSingleton<BusinessRuleService>();
services.AddScoped<UserPasswordResetService>();
services.AddScoped<NavigationGuard>();
services.AddScoped<CampaignBannerState>();
services.AddSingleton(sp => DemoRequestOptions.From(configuration, branding, version));
services.AddSingleton<DemoRequestService>();
services.AddSingleton<LandingPageService>();
services.AddSingleton<VisitorCounter>();
services.AddHostedService(sp => sp.GetRequiredService<VisitorCounter>());
services.AddSingleton<CampaignOfferService>();
services.AddSingleton<ISocialChannel, FacebookPageChannel>();
services.AddSingleton<ISocialChannel, InstagramChannel>();
services.AddSingleton<ISocialChannel, LinkedInChannel>();
services.AddSingleton<ISocialChannel, XChannel>();
services.AddSingleton<CampaignChannelService>();
services.AddSingleton<SignInCaptcha>();
services.AddSingleton<SignInAddressGuard>();
services.AddSingleton<FloodProtection>();
services.AddHelpAssistant(new HelpAssistantOptions
{
    DocumentsFolder = Path.Combine(dataRoot, "help"),
    Documents = [new HelpDocument("Best manual.docx", "Best manual")]
});

// Updates: the check worker; installing needs the Windows installer.
var customerCode = configuration["App:CustomerCode"] ?? string.Empty;
var (feedUri, disabledReason) = UpdateOptions.Resolve(configuration.GetValue<bool>("App:HostedSite"),
    configuration.GetValue<bool?>("Updates:Enabled"), configuration["Updates:FeedUrl"], customerCode);
services.AddSingleton(new UpdateOptions
{
    FeedUri = feedUri,
    DisabledReason = disabledReason,
    CustomerCode = customerCode,
    ProductCode = licenseOptions.ProductCode,
    PublicKey = configuration["Updates:PublicKey"] ?? string.Empty,
    CurrentVersion = version,
    UpdatesFolder = Path.Combine(dataRoot, "updates"),
    AppName = branding.Name,
});
services.AddSingleton<IUpdateLauncher, ScheduledTaskUpdateLauncher>();
services.AddSingleton<UpdateService>();
services.AddHostedService<UpdateCheckWorker>();

var app = builder.Build();
UnseenFailureLogging.Hook(app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("Unseen"));

// The schema, in its plainest form: created at start when missing; then the roles and seed users.
if (!tenancy.Enabled)
{
    await using (var db = await app.Services.GetRequiredService<IDbContextFactory<CoreDbContext>>().CreateDbContextAsync())
        await db.Database.EnsureCreatedAsync();
    await IdentitySeeder.SeedAsync(app.Services);
}
else
{
    // A company's schema holds the core tables; it is made when the company is opened.
    var preparer = app.Services.GetRequiredService<TenantSchemaPreparer>();
    preparer.Prepare = async company =>
    {
        using (TenantContext.Use(company))
        {
            await using var db = await app.Services.GetRequiredService<IDbContextFactory<CoreDbContext>>().CreateDbContextAsync();
            await db.GetService<IRelationalDatabaseCreator>().CreateTablesAsync();
        }
    };
    await using var registryDb = new TenancyDbContext(TenancyDbContext.Options(tenancy.Connection ?? connection));
    await registryDb.Database.EnsureCreatedAsync();
    // The vendor's own company (code "vendor"), which opens the others: made at the first start at Tenancy:VendorHost,
    // with its schema, roles and seed users.
    if (configuration["Tenancy:VendorHost"] is { Length: > 0 } vendorHost && !await registryDb.Tenants.AnyAsync(t => t.Code == "vendor"))
    {
        var vendor = new TenantInfo("vendor", branding.Name);
        await preparer.Prepare(vendor);
        using (TenantContext.Use(vendor))
            await IdentitySeeder.SeedAsync(app.Services);
        registryDb.Tenants.Add(new Tenant { Code = vendor.Code, Name = vendor.Name, CreatedUtc = DateTime.UtcNow,
            Hosts = [new TenantHost { Host = TenantDirectory.Normalise(vendorHost) }] });
        await registryDb.SaveChangesAsync();
    }
}
await app.Services.GetRequiredService<UpdateService>().InitializeAsync();

// The middleware.
app.UseExceptionHandler();
if (tenancy.Enabled)
    app.UseMiddleware<TenantResolutionMiddleware>();
app.UseMiddleware<LandingVisitMiddleware>();
app.UseStaticFiles();
app.UseWebSockets();
app.UseAuthentication();
app.UseAuthorization();
app.UseAntiforgery();

// The endpoints.
app.MapStaticAssets();
app.MapRazorComponents<App>()
    .AddInteractiveServerRenderMode()
    .AddAdditionalAssemblies(registry.Assemblies.ToArray());
app.MapAdditionalIdentityEndpoints();
DemoRequestEndpoints.Map(app);
app.MapHelpAssistant();
// The uploaded landing pictures (LandingPageService.ImageUrl), by file name from the data folder's landing folder.
app.MapGet("/landing-image/{file}", (string file) =>
{
    var path = Path.Combine(AppDataPaths.Combine(branding.DataFolderName, "landing"), Path.GetFileName(file));
    return File.Exists(path) && new FileExtensionContentTypeProvider().TryGetContentType(path, out var type)
        ? Results.File(path, type) : Results.NotFound();
});
// The companies' office computers send their copies here; only a multi-company server receives them.
if (tenancy.Enabled)
    app.MapHub<ServerSyncHub>(ServerSyncHub.Route);
foreach (var module in registry.Modules)
    module.MapEndpoints(app);

app.Run();

/// <summary>The program, named so tests can host it.</summary>
public partial class Program
{
}
