namespace Best.Core.Models;

/// <summary>
/// The names of the built-in roles. Further roles can be added with
/// <see cref="Configure"/>.
/// </summary>
public static class AppRoles
{
    /// <summary>Unrestricted; the highest role.</summary>
    public const string SuperAdmin = "SuperAdmin";

    /// <summary>The everyday administrator role, below SuperAdmin.</summary>
    public const string Admin = "Admin";

    /// <summary>
    /// Shorthand for the usual "administrators only" rule on the admin-level pages.
    /// </summary>
    public const string SuperAdminOrAdmin = $"{SuperAdmin},{Admin}";

    /// <summary>Every role, including the ones added through <see cref="Configure"/>.</summary>
    public static IReadOnlyList<string> All { get; private set; } = [SuperAdmin, Admin];

    /// <summary>Adds any extra roles to the known set; duplicates are dropped, ignoring case.</summary>
    public static void Configure(IEnumerable<string> extraRoles)
    {
        // The two built-in roles always come first and keep their spelling. A repeat of either in
        // any case, e.g. "admin", is dropped, and the list is replaced whole rather than appended
        // to.
        All = [.. new[] { SuperAdmin, Admin }.Concat(extraRoles).Distinct(StringComparer.OrdinalIgnoreCase)];
    }
}
