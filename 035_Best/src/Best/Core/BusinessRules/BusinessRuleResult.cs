namespace Best.Core.BusinessRules;

/// <summary>The outcome of one rule: what it checked or changed, and what it decided.</summary>
public sealed record BusinessRuleOutcome(string Rule, bool Passed, string Event, string Message);

/// <summary>What a rule set decided about a record, and the trail of what ran.</summary>
public sealed record BusinessRuleResult(string RuleSet, bool AllPassed, IReadOnlyList<BusinessRuleOutcome> Rules);

/// <summary>Raised when a required confirmation rule fails.</summary>
public sealed class BusinessRuleException(string message) : Exception(message);
