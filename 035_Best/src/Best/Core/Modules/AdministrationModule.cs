using Microsoft.AspNetCore.Routing;

namespace Best.Core.Modules;

/// <summary>
/// The built-in Administration module: who can see which pages, module
/// switches for the Home page, backups and sessions. It contributes a sidebar
/// group of its own, sorted after the product modules.
///
/// It needs no custom <c>MapEndpoints</c> / <c>ConfigureServices</c>: its pages
/// are plain routed components, and its catalogue is
/// <see cref="ModuleRegistry.AdminMenu"/> in the <see cref="ModuleRegistry"/>.
/// </summary>
public sealed class AdministrationModule: IAppModule {
    private ModuleRegistry _registry;

    public AdministrationModule(ModuleRegistry registry)    {
      _registry = registry;
     }

    public const string ModuleKey = "Administration";
    public string Key => ModuleKey;

    /// <summary>
    /// The heading uses the key itself, so renaming ModuleKey also renames the visible caption.
    /// </summary>
    public string Caption => ModuleKey;

    /// <summary>
    /// Mentions e-mail only when the Administration menu holds a link whose route, with slashes
    /// trimmed, is manage-mail; a null entry in the menu counts as no match.
    /// </summary>
    public string Description
        => _registry.AdminMenu.Any(link => link?.Route.Trim('/') == "manage-mail")
            ? "Modules, who can open what, users' roles, passwords, backups, sessions and e-mail."
            : "Modules, who can open what, users' roles, passwords, backups and sessions.";
    public string Route => "/administration";
    public string Icon => "organization";

    /// <summary>After the product modules.</summary>
    public int SortOrder => 900;

    /// <summary>
    /// Rebuilt from the registry's AdminMenu on every read: a null link becomes a blank divider, a
    /// group link becomes a heading, and any other link becomes a page whose route always starts
    /// with one slash.
    /// </summary>
    public IReadOnlyList<ModulePage> Pages
        => _registry.AdminMenu
            .Select(link => link is null
                ? ModulePage.Divider()
                : ModuleRegistry.IsAdminGroup(link)
                    ? ModulePage.Group(link.Caption)
                    : new ModulePage(link.Caption,
                                     link.Description ?? DescriptionFor(link.Route),
                                     "/" + link.Route.Trim('/'), link.Icon, link.Roles,
                                     Locked: string.Equals(
                                         link.Roles?.Trim(), "SuperAdmin", StringComparison.OrdinalIgnoreCase)))
            .ToList();

    // The plain-English line a user sees under each link, so they need not guess
    // what a page does before clicking.
    private static string DescriptionFor(string route) => route.Trim('/').ToLowerInvariant() switch {
        "manage-modules"          => "Which modules are enabled and shown on the Home page.",
        "manage-page-access"      => "Which roles may open which screens.",
        "manage-user-roles"       => "Give people roles: Super Admin, Admin and the app's own.",
        "reset-user-password"     => "Set a new temporary password for someone who cannot sign in.",
        "database"                => "Back up or restore the data.",
        "manage-session-timeout"  => "How long before an idle person is signed out.",
        "manage-mail"             => "The mail server the app sends its e-mails through (meeting invitations, demo requests).",
        "manage-demo-requests"    => "Requests from the public Request a demo page.",
        "manage-campaign"         => "The offer shown as a bell notice and a banner line while it is switched on.",
        "manage-landing"          => "The demo site's sign-in landing page: texts, testimonials, screenshots, visitor counter and feedback.",
        "manage-license"          => "This copy's license, maintenance contract and on-call visits.",
        "manage-updates"          => "Install a new version from customer support's update site.",
        _                         => "Administration."
    };
}
