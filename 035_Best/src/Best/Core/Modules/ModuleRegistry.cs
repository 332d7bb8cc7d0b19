using System.Collections.Concurrent;
using System.Reflection;
using System.Security.Claims;
using Best.Core.Models;
using Microsoft.AspNetCore.Components;

namespace Best.Core.Modules;

/// <summary>
/// Collects modules from the scanned assemblies and answers "which modules are visible to this
/// user". The shell asks it for the home page cards, menu items and side menu.
/// </summary>
public sealed class ModuleRegistry
{
    /// <summary>
    /// Prefix of a menu-order entry that stands for a divider, or for a group heading when the
    /// heading's caption follows it.
    /// </summary>
    public const string MenuOrderSeparator = "-";

    //administration routes in their usual order; a # entry is a group, null a divider
    private static readonly string[] AdminOrder =
    {
        "#Access",
        "manage-modules", "manage-page-access", "manage-user-roles", "manage-menu-order",
        "#Users and sessions",
        "connected-users", "reset-user-password", "manage-session-timeout",
        "#Data and system",
        "database", "manage-mail", "manage-business-rules", "manage-license", "manage-updates",
        "#Demo site",
        "manage-demo-requests", "manage-campaign", "manage-landing",
    };

    private readonly List<IAppModule> modules = new();
    private readonly List<AdminLink> adminLinks = new()
    {
        new("Manage Modules", "manage-modules", "category", "SuperAdmin"),
        new("Page Authorization", "manage-page-access", "contract", "SuperAdmin"),
        new("Session Timeout", "manage-session-timeout", "audit_changehistory", "SuperAdmin"),
        new("Reset User Password", "reset-user-password", "employee", "SuperAdmin"),
        new("User Roles", "manage-user-roles", "employee", "SuperAdmin"),
        new("Menu Order", "manage-menu-order", "list", "SuperAdmin,Admin",
            "The order of the screens in each module's menu and page."),
        new("Connected Users", "connected-users", "employee", "SuperAdmin,Admin",
            "Who has the app open now; notify them before a service update."),
        new("Campaign Offer", "manage-campaign", "customer", "SuperAdmin",
            "The offer shown as a bell notice and a banner line while it is switched on."),
        new("Landing Page", "manage-landing", "category", "SuperAdmin",
            "The demo site's sign-in landing page: texts, testimonials, screenshots, visitor counter and feedback."),
        new("Business Rules", "manage-business-rules", "contract", "SuperAdmin",
            "Named rule sets other screens and the API ask for a decision, e.g. a discount."),
    };

    /// <summary>Assemblies whose <see cref="IAppModule"/> types are discovered.</summary>
    public IReadOnlyList<Assembly> Assemblies { get; private set; } = Array.Empty<Assembly>();

    // ----- Module exclusion (per tenant) -----

    //module keys switched off for the tenant being served
    private readonly HashSet<string> excluded = new(StringComparer.OrdinalIgnoreCase);
    //the saved menu order, keyed by module key
    private IReadOnlyDictionary<string, IReadOnlyList<string>> menuOrder =
        new Dictionary<string, IReadOnlyList<string>>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Every registered module, in display order (shown in the admin software-module list).</summary>
    public IReadOnlyList<IAppModule> Modules => modules;

    public void Add(IAppModule module)
    {
        // Keys are unique case-insensitively, because Find and the menu-order lookup both ignore
        // case; a second "Sales" after "sales" would never be reachable.
        if (modules.Any(m => string.Equals(m.Key, module.Key, StringComparison.OrdinalIgnoreCase)))
            throw new InvalidOperationException($"A module with the key '{module.Key}' is already registered.");

        foreach (var section in module.HomeSections)
        {
            // Checked here, at registration, so a home section that is not a Razor component fails
            // at startup rather than when the home page renders it.
            if (!typeof(IComponent).IsAssignableFrom(section.Component))
                throw new InvalidOperationException(
                    $"Home section '{section.Key}' of module '{module.Key}' is not a component ({section.Component.Name}).");
        }

        modules.Add(module);
        // Kept sorted on every add so Modules and everything built from it follow SortOrder;
        // List.Sort is not stable, so modules with equal SortOrder may come out in any order.
        modules.Sort((a, b) => a.SortOrder.CompareTo(b.SortOrder));
    }

    /// <summary>
    /// The administration menu, grouped under headings: tenant-management links
    /// (<see cref="AdminLink.VendorOnly"/>) only in the vendor tenant (link order is the
    /// developer's fixed order, not alphabetical).
    /// </summary>
    public IReadOnlyList<AdminLink> AdminMenu
    {
        get
        {
            // Links marked VendorOnly appear only while the current tenant's code is exactly
            // "vendor" (case-sensitive); with no tenant context they are hidden.
            var inVendor = Tenancy.TenantContext.Current?.Code == "vendor";
            var granted = adminLinks
                .Where(l => !l.VendorOnly || inVendor)
                .ToList();

            //the fixed order first; a route in it without a link is skipped
            var menu = new List<AdminLink>();
            foreach (var key in AdminOrder)
            {
                // A "#" entry becomes a heading link whose route keeps the "#", which is what
                // IsAdminGroup tests; its caption is the text after the "#".
                if (key?.StartsWith('#') == true)
                {
                    //a heading directly after another heading had no links under it: drop that one
                    if (menu.Count > 0 && IsAdminGroup(menu[^1])) menu.RemoveAt(menu.Count - 1);
                    // The heading is added before any of its links are known; when none follow,
                    // the next heading or the tail cleanup removes it.
                    menu.Add(new AdminLink(key[1..], key, "list", "SuperAdmin"));
                }
                else if (key is null)
                {
                    // A null entry adds a divider only after some item, and never two in a row.
                    if (menu.Count > 0 && menu[^1] is not null) menu.Add(null!);
                }
                else if (granted.FirstOrDefault(l => AdminSpot(l) == key) is { } link) menu.Add(link);
            }

            //links missing from the fixed order are grouped under "More" at the end, so a newly
            //added screen is never lost off the menu
            var rest = granted.Where(l => !AdminOrder.Contains(AdminSpot(l))).ToList();
            // Drops a last heading that got no links before "More" is appended, e.g. "#Demo site"
            // when none of its three screens has a link.
            if (menu.Count > 0 && IsAdminGroup(menu[^1])) menu.RemoveAt(menu.Count - 1);
            // "More" only appears when there are links missing from AdminOrder, such as ones added
            // by modules through AddAdminLink.
            if (rest.Count > 0) menu.Add(new AdminLink("More", "#More", "list", "SuperAdmin"));
            menu.AddRange(rest);
            while (menu.Count > 0 && (menu[^1] is null || IsAdminGroup(menu[^1]))) menu.RemoveAt(menu.Count - 1);
            // By now the menu never ends with a divider or an empty heading.
            return menu;
        }
    }

    /// <summary>Every administration link, unfiltered.</summary>
    public IReadOnlyList<AdminLink> AdminLinks => adminLinks;

    /// <summary>The key a link is listed under in the fixed order: its route, trimmed and lower-cased.</summary>
    internal static string AdminSpot(AdminLink link) => link.Route.Trim('/').ToLowerInvariant();

    /// <summary>A heading or divider in the administration menu, not a screen.</summary>
    public static bool IsAdminGroup(AdminLink link) => link is not null && link.Route.StartsWith('#');

    /// <summary>Adds an administration link (called by modules at startup).</summary>
    public void AddAdminLink(AdminLink link) => adminLinks.Add(link);

    /// <summary>Switches a module off for this tenant.</summary>
    public void Exclude(string moduleKey) { excluded.Add(moduleKey); }

    /// <summary>Whether a module is switched off for this tenant.</summary>
    public bool IsExcluded(string moduleKey) => excluded.Contains(moduleKey);

    /// <summary>Sets the assemblies to scan (called once the host is built).</summary>
    public void SetAssemblies(IEnumerable<Assembly> assemblies)
        => Assemblies = assemblies.Distinct().ToList();

    /// <summary>
    /// Case-insensitive; a null key finds nothing, which IconForModule relies on.
    /// </summary>
    public IAppModule? Find(string key) =>
        modules.FirstOrDefault(m => string.Equals(m.Key, key, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// The module's pages in the saved menu order; in the order written in code when none was saved.
    /// </summary>
    public IReadOnlyList<ModulePage> PagesFor(string moduleKey)
        => ApplyOrder(DefaultPagesFor(moduleKey), menuOrder.GetValueOrDefault(moduleKey));

    /// <summary>The pages exactly as written in code, before any saved order is applied.</summary>
    public IReadOnlyList<ModulePage> DefaultPagesFor(string moduleKey)
        => Find(moduleKey)?.Pages ?? Array.Empty<ModulePage>();

    /// <summary>The order set for the whole application, keyed by module key.</summary>
    public void SetMenuOrder(IReadOnlyDictionary<string, IReadOnlyList<string>> order)
        => menuOrder = new Dictionary<string, IReadOnlyList<string>>(order, StringComparer.OrdinalIgnoreCase);

    /// <summary>Whether an order was saved for the module.</summary>
    public bool HasMenuOrder(string moduleKey) => menuOrder.ContainsKey(moduleKey);

    /// <summary>
    /// Reorders <paramref name="pages"/> to the saved <paramref name="order"/>: listed routes and
    /// markers first and in that order, then every screen the order does not list. An entry that
    /// no longer matches a registered page is dropped, so the stored order can never go stale.
    /// Returns the pages unchanged when there is no order.
    /// </summary>
    internal static IReadOnlyList<ModulePage> ApplyOrder(
        IReadOnlyList<ModulePage> pages, IReadOnlyList<string>? order)
    {
        // A missing or empty saved order leaves the code's order as it is, dividers included.
        if (order is null || order.Count == 0) return pages;

        //dividers and group labels come from the saved order, not from the code's list
        var real = pages.Where(p => !p.IsDivider).ToList();
        var sorted = new List<ModulePage>();
        foreach (var entry in order)
        {
            // Entries starting with "-" are markers: "-" or "-3" gives a plain divider, "-Reports"
            // a group headed "Reports". Code-declared dividers are dropped, so only these markers
            // appear.
            if (entry.StartsWith(MenuOrderSeparator, StringComparison.Ordinal))
            {
                //the rest of the entry is the heading itself — blank or only digits is a plain rule
                var heading = entry[MenuOrderSeparator.Length..];
                sorted.Add(heading.Length == 0 || heading.All(char.IsDigit)
                    ? ModulePage.Divider()
                    : ModulePage.Group(heading));
                continue;
            }

            //a route the order repeats would put the same screen in twice
            if (real.FirstOrDefault(p => string.Equals(p.Route, entry, StringComparison.OrdinalIgnoreCase)) is { } page)
            {
                // Removing the matched page makes a repeated route match nothing the second time,
                // and leaves real holding only unlisted screens.
                sorted.Add(page);
                real.Remove(page);
            }
        }

        // Screens the saved order does not list, such as pages added after it was saved, go at the
        // end in code order.
        sorted.AddRange(real);

        //at most one marker in a row, no leading plain divider and no trailing marker
        var clean = new List<ModulePage>();
        foreach (var item in sorted)
        {
            // Of two markers in a row the later wins, so a group heading replaces a divider just
            // before it.
            if (item.IsDivider && clean.Count > 0 && clean[^1].IsDivider) clean.RemoveAt(clean.Count - 1);
            // A plain divider at the very start is skipped, but a group heading there is kept.
            if (!item.IsDivider || clean.Count != 0 || item.IsGroup) clean.Add(item);
        }
        while (clean.Count > 0 && clean[^1].IsDivider) clean.RemoveAt(clean.Count - 1);
        // Example: order ["-", "/b", "-", "-X", "/a"] on pages /a, /b, /c gives /b, group X, /a,
        // /c.
        return clean;
    }

    /// <summary>
    /// Falls back to the "category" icon for an unknown or null module key.
    /// </summary>
    public string IconForModule(string? moduleKey)
        => Find(moduleKey!)?.Icon ?? "category";

    /// <summary>
    /// Matches routes with surrounding slashes ignored; an unknown route gets the "list" icon.
    /// </summary>
    public string IconForAdministration(string route)
        => adminLinks.FirstOrDefault(l => string.Equals(l.Route.Trim('/'), route.Trim('/'),
            StringComparison.OrdinalIgnoreCase))?.Icon ?? "list";

    /// <summary>The software module a page path belongs to (null if it belongs to none).</summary>
    public IAppModule? ModuleOfPath(string path)
    {
        // The most specific registered page is tried first; if none matches, the first module, in
        // SortOrder, whose route prefixes the path is used.
        var page = FindPage(path);
        if (page is not null)
        {
            var owner = AllPages().Where(p => string.Equals(p.Page.Route, page.Route, StringComparison.OrdinalIgnoreCase))
                .Select(p => p.Module).FirstOrDefault();
            if (owner is not null) return owner;
        }
        //fallback: the first module whose route covers the path
        return modules.FirstOrDefault(m => IsUnder(path, m.Route));
    }

    /// <summary>Whether a page path belongs to the given module.</summary>
    public bool Owns(string moduleKey, string path)
        => string.Equals(ModuleOfPath(path)?.Key, moduleKey, StringComparison.OrdinalIgnoreCase);

    /// <summary>True when the given path is the module route or under it (case-insensitive).</summary>
    public static bool IsUnder(string path, string moduleRoute)
    {
        // Slashes are trimmed on both sides so "/sales/" and "sales" compare equal; "sales2" is
        // not under "sales" because a "/" must follow.
        var route = moduleRoute.Trim('/');
        path = path.Trim('/');
        return path.Equals(route, StringComparison.OrdinalIgnoreCase)
            || path.StartsWith(route + "/", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Home section cards visible to this user, in module→section order.</summary>
    public IReadOnlyList<(IAppModule Module, HomeSection Section)> HomeSectionsFor(
        ClaimsPrincipal user, Func<string, bool>? isEnabled = null)
        => modules.Where(m => isEnabled is null || isEnabled(m.Key))
            .SelectMany(m => m.HomeSections.OrderBy(s => s.Order).Select(s => (m, s)))
            .Where(x => x.s.IsVisibleTo(user))
            .ToList();

    /// <summary>Every page of every module (for the router to map paths → components).</summary>
    public IEnumerable<(IAppModule Module, ModulePage Page)> AllPages()
        => modules.SelectMany(m => m.Pages.Where(p => !p.IsDivider).Select(p => (m, p)));

    /// <summary>Finds the page whose route the given path falls under (longest match wins).</summary>
    public ModulePage? FindPage(string path)
    {
        // The path is normalised to one leading slash, so the page routes it is compared with must
        // start with "/" and have no trailing "/".
        path = "/" + path.Trim('/');
        // Longest route first, so "/sales/orders/new" matches "/sales/orders" rather than
        // "/sales".
        return AllPages().Select(x => x.Page)
            .OrderByDescending(p => p.Route.Length)
            .FirstOrDefault(p => path.Equals(p.Route, StringComparison.OrdinalIgnoreCase)
                              || path.StartsWith(p.Route + "/", StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>Finds <paramref name="moduleKey"/>'s own page the path falls under (longest match wins).</summary>
    public ModulePage? PageFor(string moduleKey, string path)
    {
        path = "/" + path.Trim('/');
        // Searches the saved-order page list, where dividers and groups come through too.
        return PagesFor(moduleKey)
            .OrderByDescending(p => p.Route.Length)
            .FirstOrDefault(p => path.Equals(p.Route, StringComparison.OrdinalIgnoreCase)
                              || path.StartsWith(p.Route + "/", StringComparison.OrdinalIgnoreCase));
    }
}
