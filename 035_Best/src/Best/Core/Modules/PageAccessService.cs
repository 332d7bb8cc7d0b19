using Best.Core.Data;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Modules;

/// <summary>
/// Page-level dynamic authorization for the software modules: the SuperAdmin decides, per role,
/// which pages that role can open. A page's declared roles stand as the default; a stored
/// <see cref="PageAccessRule"/> overrides it. Together with the <see cref="PageAccessHandler"/>
/// this guarantees a user is denied a page by URL too, not just by a hidden menu item.
/// </summary>
public sealed class PageAccessService
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    /// <summary>
    /// Serialises cache loads so concurrent first requests for a tenant query the database once.
    /// </summary>
    private readonly SemaphoreSlim gate = new(1, 1);

    public PageAccessService(IDbContextFactory<CoreDbContext> dbFactory) => this.dbFactory = dbFactory;

    //each tenant decides the roles of its own pages; one shared cache would answer one
    //tenant with another's answers
    private static string TenantKey => Tenancy.TenantContext.Current?.Code ?? string.Empty;

    /// <summary>
    /// Null means the current tenant is not loaded yet; RoleAllows then falls back to the declared
    /// roles.
    /// </summary>
    private Dictionary<(string Route, string Role), bool>? rules
        => rulesByTenant.TryGetValue(TenantKey, out var found) ? found : null;

    private readonly System.Collections.Concurrent.ConcurrentDictionary<
        string, Dictionary<(string Route, string Role), bool>> rulesByTenant = new(StringComparer.Ordinal);

    public async Task EnsureLoadedAsync()
    {
        // Double-checked: a quick check without the lock, then again inside it, because another
        // caller may have loaded it while this one waited.
        if (rules is not null) return;
        await gate.WaitAsync();
        try
        {
            if (rules is null)
            {
                await using var context = await dbFactory.CreateDbContextAsync();
                // Reads all stored rules through a context from the factory; which tenant's rows
                // come back depends on how that context is set up for the current tenant.
                var stored = await context.PageAccessRules.AsNoTracking().ToListAsync();
                // Keys are normalised route and lower-cased role, the same form RoleAllows looks
                // up; two stored rows that normalise to the same key make ToDictionary throw.
                rulesByTenant[TenantKey] = stored.ToDictionary(
                    r => (Norm(r.Route), r.Role.ToLowerInvariant()), r => r.Allowed);
            }
        }
        finally { gate.Release(); }
    }

    /// <summary>
    /// Only the current tenant's cache is dropped; it reloads on the next EnsureLoadedAsync.
    /// </summary>
    public void Invalidate() => rulesByTenant.TryRemove(TenantKey, out _);

    /// <summary>
    /// Example: "Sales/Orders/" and "/sales/orders" both become "/sales/orders".
    /// </summary>
    internal static string Norm(string route) => "/" + route.Trim('/').ToLowerInvariant();

    /// <summary>Whether a page is open to a role by its declared roles alone (blank = everyone).</summary>
    public static bool DefaultAllows(ModulePage page, string role)
        => string.IsNullOrWhiteSpace(page.Roles)
            || page.Roles.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Contains(role, StringComparer.OrdinalIgnoreCase);

    /// <summary>Whether a role may open a page: a stored rule wins; otherwise the declared default. The SuperAdmin may always.</summary>
    public bool RoleAllows(string role, ModulePage page)
    {
        // SuperAdmin is checked before Locked, so a locked page stays open to the SuperAdmin.
        if (string.Equals(role, "SuperAdmin", StringComparison.OrdinalIgnoreCase)) return true;
        //a locked page is the SuperAdmin's alone — no rule, no broadened default
        if (page.Locked) return false;
        // A stored rule beats the declared roles both ways: it can open a page or close one.
        return rules is not null
            && rules.TryGetValue((Norm(page.Route), role.ToLowerInvariant()), out var allowed)
                ? allowed : DefaultAllows(page, role);
    }

    /// <summary>Whether the signed-in principal holds any role that may open the page.</summary>
    public bool CanOpen(System.Security.Claims.ClaimsPrincipal user, ModulePage page)
        => AppRoles.All.Any(role => user.IsInRole(role) && RoleAllows(role, page));

    /// <summary>The pages the principal can open, dropping an emptied group's orphan divider.</summary>
    public IReadOnlyList<ModulePage> Visible(System.Security.Claims.ClaimsPrincipal user, IEnumerable<ModulePage> pages)
    {
        var visible = new List<ModulePage>();
        foreach (var page in pages)
        {
            if (page.IsDivider)
            {
                //a divider is kept only between screens still open to this user
                if (visible.Count > 0 && visible[^1].IsDivider) visible.RemoveAt(visible.Count - 1);
                // A group heading is kept even at the top; a plain divider needs an open screen
                // before it.
                if (page.IsGroup || visible.Count > 0) visible.Add(page);
            }
            else if (CanOpen(user, page)) visible.Add(page);
        }
        // An empty group or divider left at the end is dropped; a heading followed only by hidden
        // screens remains while a later screen follows.
        if (visible.Count > 0 && visible[^1].IsDivider) visible.RemoveAt(visible.Count - 1);
        return visible;
    }

    /// <summary>Sets one role's access to a page and caches it; setting it back to the default forgets the rule.</summary>
    public async Task SetAsync(ModulePage page, string role, bool allowed)
    {
        //a locked page is the SuperAdmin's alone
        if (page.Locked && allowed)
            throw new InvalidOperationException($"\"{page.Caption}\" is only ever the Super Admin's.");
        await using var context = await dbFactory.CreateDbContextAsync();
        var route = Norm(page.Route);
        // The role is compared as given here, while the cache lower-cases roles, so a rule is only
        // found again if the role is passed in its stored case.
        var existing = await context.PageAccessRules.FirstOrDefaultAsync(r => r.Route == route && r.Role == role);
        // A rule equal to the default is deleted rather than stored, so the table holds only
        // overrides.
        if (allowed == DefaultAllows(page, role))
        {
            if (existing is not null) context.PageAccessRules.Remove(existing);
        }
        else if (existing is null)
            context.PageAccessRules.Add(new PageAccessRule { Route = route, Role = role, Allowed = allowed });
        else
            existing.Allowed = allowed;

        await context.SaveChangesAsync();
        // Invalidated after saving, so the next check reloads the tenant's rules including this
        // change.
        Invalidate();
    }
}
