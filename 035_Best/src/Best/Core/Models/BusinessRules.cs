using System.ComponentModel.DataAnnotations;

namespace Best.Core.Models;

/// <summary>
/// One named set of business rules. The rules themselves live in
/// <see cref="RulesJson"/>, because a rule set is written and read as a whole.
/// Keeping it as JSON text rather than rows also means the admin page saves exactly
/// what the engine reads.
///
/// Only sets that are <see cref="Enabled"/> take effect, so the form can save a
/// half-written set without it being used.
/// </summary>
public class BusinessRuleSet
{
    /// <summary>
    /// Database key; zero until the set is first saved.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// What the rule set is called. Lower case and digits only (with dashes).
    /// </summary>
    [Required(ErrorMessage = "The name is required."), StringLength(64)]
    [RegularExpression("^[a-z0-9][a-z0-9-]*$", ErrorMessage = "Use lower case letters, digits and dashes only, e.g. loan-eligibility.")]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Optional note shown to admins; it does not change how the rules run.
    /// </summary>
    [StringLength(500)]
    public string? Description { get; set; }

    /// <summary>
    /// The rule-set JSON.
    /// </summary>
    [Required(ErrorMessage = "The rules are required."), StringLength(BusinessRuleLimits.MaxRulesJsonLength)]
    public string RulesJson { get; set; } = string.Empty;

    /// <summary>
    /// Whether this set is in use. Disabling is how a rule set is retired without
    /// losing it.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>Seeded starter set.</summary>
    public bool IsSample { get; set; }

    /// <summary>
    /// Stamped when the set is saved; UpdatedBy names who saved it.
    /// </summary>
    public DateTime UpdatedUtc { get; set; }

    [StringLength(256)]
    public string? UpdatedBy { get; set; }

    /// <summary>
    /// A shallow copy is enough because every member is a value type or an immutable string, so
    /// editing the copy never touches the tracked original.
    /// </summary>
    public BusinessRuleSet Clone() => (BusinessRuleSet)MemberwiseClone();
}

/// <summary>
/// Limits on rule sets and their evaluation, protecting the server from oversized or
/// runaway input.
/// </summary>
public static class BusinessRuleLimits
{
    /// <summary>Largest rule-set JSON accepted, in characters.</summary>
    public const int MaxRulesJsonLength = 65536;

    /// <summary>Most rules one set may hold.</summary>
    public const int MaxRules = 100;

    /// <summary>Longest expression string.</summary>
    public const int MaxExpressionLength = 2000;

    /// <summary>Largest input accepted.</summary>
    public const int MaxInputBytes = 32768;

    /// <summary>How deeply the input object may nest.</summary>
    public const int MaxInputDepth = 8;

    /// <summary>How long one evaluation may run before it is abandoned.</summary>
    public static readonly TimeSpan EvaluationTimeout = TimeSpan.FromSeconds(5);
}
