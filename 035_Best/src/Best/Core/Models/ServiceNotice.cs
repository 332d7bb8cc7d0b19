using System.Security.Claims;

namespace Best.Core.Models;

/// <summary>
/// One timestamped dashboard item posted by a module service. Every field except the first five is optional.
/// </summary>
public sealed record ServiceNotice(
    Guid Id,
    string Title,
    string Text,
    string PostedBy,
    DateTimeOffset At,
    // Comma-separated role names, or null to show to everyone.
    string? Roles = null,
    // An optional key identifying a repeatable notice.
    string? Key = null,
    // An optional destination URL.
    string? Link = null)
{
    /// <summary>
    /// Whether a user may see this notice: always when no roles are named, otherwise only when the user is in
    /// one of the named roles.
    /// </summary>
    public bool IsVisibleTo(ClaimsPrincipal? user) =>
        string.IsNullOrWhiteSpace(Roles)
        || (user is not null && Roles.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Any(user.IsInRole));
}
