namespace Best.Core.Modules;

/// <summary>
/// One item of the Administration menu.
/// </summary>
/// <param name="Route">A page route such as <c>manage-modules</c>, or an absolute URL such as <c>/reports/sales</c> or <c>https://example.com</c>.</param>
/// <param name="Roles">Who sees the link. Defaults to <c>SuperAdmin</c>.</param>
public sealed record AdminLink(
    string Caption,
    string Route,
    string Icon = "list",
    string? Roles = "SuperAdmin",
    string? Description = null,
    bool VendorOnly = false);
