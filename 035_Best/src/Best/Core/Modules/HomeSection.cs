using System.Security.Claims;

namespace Best.Core.Modules;

/// <summary>
/// One tile contributed to the Home page's banner area. A module lists any number
/// of these in <see cref="IAppModule.HomeSections"/>.
///
/// <para>
/// A section is shown to a signed-in user only if that user is authorised via
/// <see cref="Roles"/>.
/// </para>
/// </summary>
/// <param name="Key">Stable identifier of the section.</param>
/// <param name="Component">The section page, e.g. <c>typeof(Pages.MyModuleSection)</c>.</param>
/// <param name="Roles">Comma-separated role names; <see langword="null"/>
/// or blank to show the section to every signed-in user. The SuperAdmin role always
/// passes.</param>
/// <param name="Order">Position among the sections. Defaults to 100.</param>
public sealed record HomeSection(
    string Key,
    Type Component,
    string? Roles = null,
    int Order = 100) {

    /// <summary>Whether this section should render for the given signed-in user.</summary>
    public bool IsVisibleTo(ClaimsPrincipal user) => HomeSectionAccess.Allows(user, Roles);
}

/// <summary>
/// The role test for a <see cref="HomeSection"/>: a section shows for a signed-in
/// user holding any of its roles, or for a SuperAdmin.
/// </summary>
public static class HomeSectionAccess {

    /// <param name="roles">Comma-separated role names; <see langword="null"/> or blank to
    /// show the section to every signed-in user.</param>
    public static bool Allows(ClaimsPrincipal? user, string? roles) {

        // Signed-out or anonymous users never see a section, even one with no roles.
        if (user?.Identity?.IsAuthenticated != true) return false;
        // Blank roles means any signed-in user, so this check must come after the sign-in test.
        if (string.IsNullOrWhiteSpace(roles)) return true;

        // Entries are trimmed and empty ones dropped, so "Admin, ,Sales" tests Admin and Sales;
        // SuperAdmin passes whatever the list holds.
        return user.IsInRole("SuperAdmin")
            || roles.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Any(user.IsInRole);
    }
}
