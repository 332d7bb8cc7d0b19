using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One application module - a key, a caption, and where its page lives. Modules can
/// be enabled and disabled.
/// </summary>
public class Module
{
    /// <summary>
    /// Database key.
    /// </summary>
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Key { get; set; } = string.Empty;

    [Required]
    [StringLength(100)]
    public string Caption { get; set; } = string.Empty;

    [Required]
    [StringLength(200)]
    public string Route { get; set; } = string.Empty;

    [StringLength(200)]
    public string? Description { get; set; }

    /// <summary>
    /// Modules are enabled by default; switching one off keeps its row.
    /// </summary>
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// Modules are listed in ascending order of this value.
    /// </summary>
    public int SortOrder { get; set; }
}

/// <summary>
/// A page access rule: whether the role may open the page at this route.
/// </summary>
public class PageAccessRule
{
    /// <summary>
    /// There is one rule per pair of Route and Role; Allowed decides the answer.
    /// </summary>
    public int Id { get; set; }

    /// <summary>The page's <c>@page</c> template, e.g. <c>/users</c>.</summary>
    [Required]
    [StringLength(200)]
    public string Route { get; set; } = string.Empty;

    /// <summary>The role the rule is about.</summary>
    [Required]
    [StringLength(256)]
    public string Role { get; set; } = string.Empty;

    /// <summary>Grant - false removes access.</summary>
    public bool Allowed { get; set; }
}

/// <summary>
/// One password an application account has used before, recorded when the account's
/// password is replaced.
/// </summary>
public class PasswordHistoryEntry
{
    public int Id { get; set; }

    /// <summary>
    /// The account's id and the hash of the password it used before. Only the hash is kept, never
    /// the password.
    /// </summary>
    public string UserId { get; set; } = string.Empty;

    public string PasswordHash { get; set; } = string.Empty;

    /// <summary>
    /// When this password was replaced.
    /// </summary>
    public DateTime ReplacedUtc { get; set; }
}
