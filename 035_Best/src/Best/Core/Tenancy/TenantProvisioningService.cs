using System.Security.Cryptography;
using System.Text.Json;
using Best.Core.Branding;
using Best.Core.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Tenancy;

/// <summary>
/// The vendor's management of companies: opening one (registry row, host name, schemas and its first
/// administrator), its details and pictures, its status, its server-sync settings and history, and the audit
/// trail of everything done to it.
/// </summary>
public sealed class TenantProvisioningService(
    TenancyOptions options,
    TenantDirectory directory,
    TenantSchemaPreparer preparer,
    IServiceProvider services,
    AppBranding branding)
{
    private static readonly JsonSerializerOptions Json = new() { WriteIndented = true };

    private TenancyDbContext Open() =>
        new(TenancyDbContext.Options(options.Connection ?? throw new InvalidOperationException("Tenancy is on but there is no connection string for the tenant registry.")));

    public async Task<IReadOnlyList<Tenant>> ListAsync()
    {
        await using var db = Open();
        return await db.Tenants.AsNoTracking().Include(t => t.Hosts).OrderBy(t => t.Code).ToListAsync();
    }

    public async Task<IReadOnlyList<TenantAudit>> AuditAsync(string code)
    {
        await using var db = Open();
        return await db.TenantAudit.AsNoTracking().Where(a => a.TenantCode == code).OrderByDescending(a => a.WhenUtc).Take(200).ToListAsync();
    }

    public async Task<IReadOnlyList<TenantSyncLog>> SyncLogAsync(string code)
    {
        await using var db = Open();
        return await db.TenantSyncLog.AsNoTracking().Where(s => s.TenantCode == code).OrderByDescending(s => s.ReceivedUtc).Take(200).ToListAsync();
    }

    /// <summary>Opens a company: its registry row and host, its schemas, and its first administrator with a one-time password.</summary>
    public async Task<TenantCreated> CreateAsync(string code, string name, string host, string adminEmail, string by)
    {
        code = (code ?? string.Empty).Trim().ToLowerInvariant();
        name = (name ?? string.Empty).Trim();
        host = TenantDirectory.Normalise(host ?? string.Empty);
        adminEmail = (adminEmail ?? string.Empty).Trim();
        if (!TenantNames.IsValidCode(code) || code == "vendor")
            throw new TenantProvisioningException("The code must be 2 to 20 lower-case letters and digits, starting with a letter.");
        if (name.Length == 0) throw new TenantProvisioningException("Enter the company's name.");
        if (host.Length == 0 || Uri.CheckHostName(host) == UriHostNameType.Unknown) throw new TenantProvisioningException("Enter the host name the company opens under.");
        if (!new Validation.OptionalEmailAttribute().IsValid(adminEmail) || adminEmail.Length == 0)
            throw new TenantProvisioningException("Enter the e-mail address of the company's administrator.");

        Tenant tenant;
        await using (var db = Open())
        {
            if (await db.Tenants.AnyAsync(t => t.Code == code)) throw new TenantProvisioningException($"The code {code} is taken.");
            if (await db.TenantHosts.AnyAsync(h => h.Host == host)) throw new TenantProvisioningException($"{host} already opens another company.");
            tenant = new Tenant { Code = code, Name = name, CreatedUtc = DateTime.UtcNow, Status = TenantStatus.Active };
            tenant.Hosts.Add(new TenantHost { Host = host });
            db.Tenants.Add(tenant);
            await db.SaveChangesAsync();
        }

        var info = new TenantInfo(code, name);
        if (preparer.Prepare is { } prepare) await prepare(info);
        var password = PasswordTextBoxPassword();
        using (TenantContext.Use(info))
        {
            await IdentitySeeder.SeedAsync(services, rolesOnly: true);
            using var scope = services.CreateScope();
            var users = scope.ServiceProvider.GetRequiredService<UserManager<ApplicationUser>>();
            var admin = new ApplicationUser { UserName = adminEmail, Email = adminEmail, EmailConfirmed = true, MustChangePassword = true };
            var created = await users.CreateAsync(admin, password);
            if (!created.Succeeded)
                throw new TenantProvisioningException("The administrator could not be made: " + string.Join(", ", created.Errors.Select(e => e.Description)));
            await users.AddToRoleAsync(admin, Models.AppRoles.SuperAdmin);
        }
        await RecordAsync(code, "Created", $"{name}, {host}, administrator {adminEmail}", by);
        directory.Invalidate();
        return new TenantCreated(tenant, adminEmail, password);
    }

    public async Task<TenantCompanyDetails> LoadCompanyAsync(string code)
    {
        var path = CompanyFile(code);
        return File.Exists(path) ? JsonSerializer.Deserialize<TenantCompanyDetails>(await File.ReadAllTextAsync(path)) ?? new() : new();
    }

    /// <summary>Saves the details and any pictures chosen (kind to bytes); each picture is checked first.</summary>
    public async Task SaveCompanyAsync(string code, TenantCompanyDetails details, IReadOnlyDictionary<string, byte[]> pictures, string by)
    {
        foreach (var (kind, bytes) in pictures)
            if (TenantBrand.Problem(kind, bytes) is { } problem) throw new TenantProvisioningException(problem);
        var path = CompanyFile(code);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await File.WriteAllTextAsync(path, JsonSerializer.Serialize(details, Json));
        foreach (var (kind, bytes) in pictures)
        {
            foreach (var old in Directory.GetFiles(BrandFolder(code), kind + ".*")) File.Delete(old);
            await File.WriteAllBytesAsync(Path.Combine(BrandFolder(code), kind + TenantBrand.Extension(bytes)), bytes);
        }
        await RecordAsync(code, "Details", pictures.Count == 0 ? "Company details saved." : "Company details and " + string.Join(", ", pictures.Keys) + " saved.", by);
    }

    /// <summary>The picture kinds the company has saved.</summary>
    public Task<IReadOnlyList<string>> CompanyPicturesAsync(string code)
    {
        var folder = BrandFolder(code);
        IReadOnlyList<string> kinds = TenantBrand.Kinds.Where(k => Directory.GetFiles(folder, k + ".*").Length > 0).ToList();
        return Task.FromResult(kinds);
    }

    public Task SuspendAsync(string code, string reason, string by) => SetStatusAsync(code, TenantStatus.Suspended, "Suspended", reason, by);

    public Task ReopenAsync(string code, string reason, string by) => SetStatusAsync(code, TenantStatus.Active, "Reopened", reason, by);

    public Task CloseAsync(string code, string reason, string by) => SetStatusAsync(code, TenantStatus.Closed, "Closed", reason, by);

    public async Task AddHostAsync(string code, string host, string by)
    {
        host = TenantDirectory.Normalise(host ?? string.Empty);
        if (host.Length == 0 || Uri.CheckHostName(host) == UriHostNameType.Unknown) throw new TenantProvisioningException("Enter a host name.");
        await using var db = Open();
        var tenant = await FindAsync(db, code);
        if (await db.TenantHosts.AnyAsync(h => h.Host == host)) throw new TenantProvisioningException($"{host} already opens a company.");
        db.TenantHosts.Add(new TenantHost { TenantId = tenant.Id, Host = host });
        await db.SaveChangesAsync();
        await RecordAsync(code, "Host added", host, by);
        directory.Invalidate();
    }

    public async Task SetSyncAsync(string code, bool on, string by)
    {
        await UpdateAsync(code, t => t.SyncEnabled = on);
        await RecordAsync(code, on ? "Sync on" : "Sync off", null, by);
        directory.Invalidate();
    }

    public async Task SetSyncMachineAsync(string code, string machineId, string by)
    {
        var normal = Best.Licensing.MachineId.Normalize(machineId);
        if (normal.Length != 16) throw new TenantProvisioningException("A Computer ID has 16 letters and digits (like 1A2B-3C4D-5E6F-7A8B).");
        await UpdateAsync(code, t => t.SyncMachineId = Best.Licensing.MachineId.Format(normal));
        await RecordAsync(code, "Sync computer", Best.Licensing.MachineId.Format(normal), by);
    }

    public async Task AllowSmallerCopyAsync(string code, string by)
    {
        await UpdateAsync(code, t => t.SyncAllowSmaller = true);
        await RecordAsync(code, "Sync smaller allowed", "The next copy may be much smaller.", by);
    }

    /// <summary>Issues a new sync key; only its hash is kept, so the key is shown this once.</summary>
    public async Task<string> IssueSyncKeyAsync(string code, string by)
    {
        var key = Convert.ToHexString(RandomNumberGenerator.GetBytes(20));
        await UpdateAsync(code, t => t.SyncKeyHash = SyncRules.HashKey(key));
        await RecordAsync(code, "Sync key", "A new sync key was issued.", by);
        return key;
    }

    /// <summary>Why an office computer may not sync with this company; null when it may.</summary>
    public async Task<string?> SyncAccessProblemAsync(string code, string? key, string? companyCode, string? machineId)
    {
        await using var db = Open();
        var tenant = await db.Tenants.AsNoTracking().FirstOrDefaultAsync(t => t.Code == code);
        return SyncRules.AccessProblem(tenant, key, companyCode, machineId);
    }

    public async Task<SyncLimits> SyncLimitsAsync(string code)
    {
        await using var db = Open();
        var tenant = await FindAsync(db, code);
        return new SyncLimits(tenant.SyncSerial, tenant.SyncCopyTakenUtc, tenant.SyncAllowSmaller);
    }

    /// <summary>A push was applied: its serial and the time its copy was taken become the limits of the next; a one-time allowance is used up.</summary>
    public Task RecordSyncAsync(string code, DateTime takenUtc, int serial) => UpdateAsync(code, t =>
    {
        t.SyncSerial = serial;
        t.SyncCopyTakenUtc = takenUtc;
        t.SyncLastUtc = DateTime.UtcNow;
        t.SyncAllowSmaller = false;
    });

    public async Task LogSyncAsync(TenantSyncLog entry)
    {
        await using var db = Open();
        db.TenantSyncLog.Add(entry);
        await db.SaveChangesAsync();
    }

    public async Task RecordAsync(string code, string action, string? details, string by)
    {
        await using var db = Open();
        var id = await db.Tenants.Where(t => t.Code == code).Select(t => (int?)t.Id).FirstOrDefaultAsync();
        db.TenantAudit.Add(new TenantAudit
        {
            TenantId = id, TenantCode = code, WhenUtc = DateTime.UtcNow,
            Action = action.Length > 40 ? action[..40] : action,
            Details = details is { Length: > 1000 } ? details[..1000] : details,
            By = string.IsNullOrWhiteSpace(by) ? "?" : by
        });
        await db.SaveChangesAsync();
    }

    private async Task SetStatusAsync(string code, TenantStatus status, string action, string reason, string by)
    {
        if (string.IsNullOrWhiteSpace(reason)) throw new TenantProvisioningException("Give the reason.");
        if (code == "vendor") throw new TenantProvisioningException("The vendor's own site cannot be changed here.");
        await UpdateAsync(code, t =>
        {
            t.Status = status;
            t.ClosedUtc = status == TenantStatus.Closed ? DateTime.UtcNow : null;
        });
        await RecordAsync(code, action, reason.Trim(), by);
        directory.Invalidate();
    }

    private async Task UpdateAsync(string code, Action<Tenant> change)
    {
        await using var db = Open();
        change(await FindAsync(db, code));
        await db.SaveChangesAsync();
    }

    private static async Task<Tenant> FindAsync(TenancyDbContext db, string code) =>
        await db.Tenants.FirstOrDefaultAsync(t => t.Code == code) ?? throw new TenantProvisioningException($"There is no company {code}.");

    private string CompanyFile(string code) => AppDataPaths.Combine(branding.DataFolderName, "tenants", code, "company.json");

    private string BrandFolder(string code)
    {
        var folder = AppDataPaths.Combine(branding.DataFolderName, "tenants", code, "brand");
        Directory.CreateDirectory(folder);
        return folder;
    }

    private static string PasswordTextBoxPassword() => Best.Controls.PasswordTextBox.Generate();
}
