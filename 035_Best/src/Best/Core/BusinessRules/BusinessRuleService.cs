using System.Collections.Concurrent;
using System.Dynamic;
using System.Text.Json;
using System.Text.RegularExpressions;
using Best.Core.Data;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RulesEngine.Models;

namespace Best.Core.BusinessRules;

/// <summary>
/// Business rules — RulesEngine rule sets, kept in the database so an admin edits a rule
/// (discount trees, eligibility checks) from the browser and it takes effect at once, while
/// code calls them by name with a JSON input and asks the yes/no question.
/// </summary>
/// <remarks>
/// The hardening: a name pattern, a size cap, a rule cap, an expression cap, no nested workflows,
/// no actions, no custom types, a coarse keyword filter, and <c>EnableExceptionAsErrorMessage</c>
/// so a rule that throws counts as failed rather than aborting the set.
/// </remarks>
public sealed class BusinessRuleService
{
    readonly IDbContextFactory<CoreDbContext> dbFactory;
    readonly TimeProvider time;
    readonly ILogger<BusinessRuleService> logger;
    readonly ConcurrentDictionary<string, CachedSet> engines = new(StringComparer.OrdinalIgnoreCase);
    readonly SemaphoreSlim seedGate = new(1, 1);
    readonly ConcurrentDictionary<string, bool> seededFor = new(StringComparer.Ordinal);

    public BusinessRuleService(IDbContextFactory<CoreDbContext> dbFactory, TimeProvider time, ILogger<BusinessRuleService> logger)
    {
        this.dbFactory = dbFactory;
        this.time = time;
        this.logger = logger;
    }

    /// <summary>Whether the samples have been seeded for the current tenant.</summary>
    bool seeded
    {
        // When there is no current tenant, the flag is kept under the empty code.
        get => seededFor.ContainsKey(TenantContext.Current?.Code ?? string.Empty);
        set { if (value) seededFor[TenantContext.Current?.Code ?? string.Empty] = true; }
    }

    /// <summary>Every rule set, alphabetical — the admin's list.</summary>
    public async Task<List<BusinessRuleSet>> ListAsync()
    {
        await EnsureSeededAsync();
        await using CoreDbContext db = await dbFactory.CreateDbContextAsync();
        // AsNoTracking, because the list is only read.
        return await db.BusinessRuleSets.AsNoTracking().OrderBy(r => r.Name).ToListAsync();
    }

    /// <summary>
    /// Creates or updates a rule set, and throws the cached engine away so the change
    /// takes effect on the next evaluation rather than on restart. Null on success.
    /// </summary>
    public async Task<string?> SaveAsync(BusinessRuleSet edited, string by)
    {
        // Normalised the same way EngineForAsync normalises the requested name, so
        // "Loan-Eligibility " saves and evaluates as "loan-eligibility".
        edited.Name = (edited.Name ?? string.Empty).Trim().ToLowerInvariant();
        edited.Description = string.IsNullOrWhiteSpace(edited.Description) ? null : edited.Description.Trim();

        string? problem = Check(edited.Name, edited.RulesJson);
        if (problem != null) return problem;

        await using CoreDbContext db = await dbFactory.CreateDbContextAsync();
        // Excludes the row's own Id, so saving a set under its unchanged name is not a clash. A
        // new set has Id 0, which matches no stored row.
        if (await db.BusinessRuleSets.AnyAsync(r => r.Name == edited.Name && r.Id != edited.Id))
            return $"A rule set named \"{edited.Name}\" already exists.";

        BusinessRuleSet? row = edited.Id == 0 ? null
            : await db.BusinessRuleSets.FirstOrDefaultAsync(r => r.Id == edited.Id);
        // An Id was given but no row has it. This reports the loss rather than inserting a new
        // row.
        if (edited.Id != 0 && row == null) return "This rule set was deleted meanwhile.";

        // The engine under the old name goes now, the one under the new name after the write.
        if (row == null) { row = new BusinessRuleSet(); db.BusinessRuleSets.Add(row); }
        else engines.TryRemove(TenantCache.Key(row.Name), out _);
        row.Name = edited.Name;
        row.Description = edited.Description;
        row.RulesJson = edited.RulesJson.Trim();
        row.Enabled = edited.Enabled;
        // A row is a sample only while it already was one, is being edited rather than created,
        // and the edit keeps the flag. New rows are never samples, and once the flag is cleared it
        // never comes back through this method.
        row.IsSample = edited.IsSample && edited.Id != 0 && row.IsSample;
        row.UpdatedUtc = time.GetUtcNow().UtcDateTime;
        row.UpdatedBy = by;
        await db.SaveChangesAsync();
        // Removed only after SaveChangesAsync, so a lookup racing the save rebuilds from the
        // committed row. If the save throws, the cached engine for this name stays in place.
        engines.TryRemove(TenantCache.Key(row.Name), out _);
        edited.Id = row.Id;
        logger.LogInformation("Business rule set {Name} saved by {User} (enabled: {Enabled})", row.Name, by, row.Enabled);
        return null;
    }

    /// <summary>Removes a rule set. True when a row went.</summary>
    public async Task<bool> DeleteAsync(int id, string by)
    {
        await using CoreDbContext db = await dbFactory.CreateDbContextAsync();
        BusinessRuleSet? row = await db.BusinessRuleSets.FirstOrDefaultAsync(r => r.Id == id);
        if (row == null) return false;
        db.BusinessRuleSets.Remove(row);
        await db.SaveChangesAsync();
        engines.TryRemove(TenantCache.Key(row.Name), out _);
        logger.LogInformation("Business rule set {Name} deleted by {User}", row.Name, by);
        return true;
    }

    /// <summary>
    /// Whether a rule set may be saved, in full — the engine's own schema, size caps, and a
    /// look for the API calls and reflection that have no business in an eligibility check.
    /// Null when all is well.
    /// </summary>
    public static string? Check(string name, string? rulesJson)
    {
        // The name must start with a letter or digit, so "-x" is refused. It is checked after
        // SaveAsync has already trimmed and lowercased it.
        if (string.IsNullOrWhiteSpace(name) || name.Length > 64 || !Regex.IsMatch(name, "^[a-z0-9][a-z0-9-]*$"))
            return "The name may use lower case letters, digits and dashes only, e.g. loan-eligibility.";

        if (string.IsNullOrWhiteSpace(rulesJson)) return "The rules are required.";
        // Length is in characters, so the limit is 65536 characters rather than bytes.
        if (rulesJson.Length > BusinessRuleLimits.MaxRulesJsonLength)
            return $"The rules may be at most {64} KB.";

        List<Rule>? rules;
        // A JsonException becomes a message for the editor. The null and empty cases are handled
        // just below.
        try { rules = JsonSerializer.Deserialize<List<Rule>>(rulesJson, Json); }
        catch (JsonException ex) { return $"The rules are not valid JSON: {ex.Message}"; }
        if (rules == null || rules.Count == 0)
            return "Give at least one rule: [ { \"RuleName\": \"...\", \"Expression\": \"input1.amount > 1000\" } ].";
        if (rules.Count > BusinessRuleLimits.MaxRules) return $"A rule set may have at most {BusinessRuleLimits.MaxRules} rules.";

        HashSet<string> seen = new(StringComparer.OrdinalIgnoreCase);
        // Flatten walks nested Rules too, so names must be unique across the whole tree and every
        // child gets the same checks. The 100-rule cap counts only top-level rules.
        foreach (Rule rule in Flatten(rules))
        {
            if (string.IsNullOrWhiteSpace(rule.RuleName)) return "Every rule needs a RuleName.";
            if (!seen.Add(rule.RuleName)) return $"Two rules are named \"{rule.RuleName}\".";

            if (rule.RuleExpressionType != RuleExpressionType.LambdaExpression)
                return $"Rule \"{rule.RuleName}\": only LambdaExpression rules are allowed.";
            if (rule.WorkflowsToInject?.Any() == true)
                return $"Rule \"{rule.RuleName}\": WorkflowsToInject is not allowed - each rule set stands alone.";
            if (rule.Actions != null)
                return $"Rule \"{rule.RuleName}\": Actions are not allowed - a rule only says passed or failed, with its SuccessEvent / ErrorMessage.";

            // LocalParams expressions are screened as well as the main Expression.
            var expressions = new List<string?> { rule.Expression };
            expressions.AddRange((rule.LocalParams ?? Array.Empty<ScopedParam>()).Select(p => p.Expression));
            // A rule with child Rules may leave Expression empty. A leaf rule may not.
            if ((rule.Rules == null || !rule.Rules.Any()) && string.IsNullOrWhiteSpace(rule.Expression))
                return $"Rule \"{rule.RuleName}\" has no Expression.";

            foreach (string expression in expressions.Where(e => !string.IsNullOrEmpty(e)))
            {
                if (expression!.Length > BusinessRuleLimits.MaxExpressionLength)
                    return $"Rule \"{rule.RuleName}\": an expression may be at most {BusinessRuleLimits.MaxExpressionLength} characters.";

                // Only the first forbidden word is reported. Because of the word boundaries,
                // "Filed" passes while "file" does not.
                Match hit = Forbidden.Match(expression);
                if (hit.Success)
                    return $"Rule \"{rule.RuleName}\": \"{hit.Value}\" is not allowed in a business rule.";
            }
        }
        return null;
    }

    static IEnumerable<Rule> Flatten(IEnumerable<Rule> rules)
    {
        foreach (Rule rule in rules)
        {
            yield return rule;
            foreach (Rule child in Flatten(rule.Rules ?? Array.Empty<Rule>()))
                yield return child;
        }
    }

    /// <summary>
    /// Evaluates a rule set against a JSON input — <c>input1</c> in the expressions — and
    /// answers yes or no. A rule that throws fails rather than aborting, and a set that
    /// takes longer than <see cref="BusinessRuleLimits.EvaluationTimeout"/> is given up on.
    /// </summary>
    public async Task<BusinessRuleResult> EvaluateAsync(string name, JsonElement input, bool evenIfOff = false)
    {
        CachedSet set = await EngineForAsync(name, evenIfOff);
        ExpandoObject facts = ToInput(input);

        // Bounded, so a runaway rule can't hang the caller.
        var run = set.Engine.ExecuteAllRulesAsync(set.Row.Name, new object[] { facts }).AsTask();
        // Whichever task finishes first wins. After the delay wins, the caller gets a
        // BusinessRuleException.
        if (await Task.WhenAny(run, Task.Delay(BusinessRuleLimits.EvaluationTimeout)) != run)
        {
            logger.LogWarning("Business rule set {Name} took longer than {Seconds} s", set.Row.Name, BusinessRuleLimits.EvaluationTimeout.TotalSeconds);
            throw new BusinessRuleException($"The rule set \"{set.Row.Name}\" took too long to evaluate.");
        }

        List<RuleResultTree> trees;
        // The run has already finished here, so this await only unwraps its result or its
        // exception.
        try { trees = await run; }
        catch (Exception ex) { throw new BusinessRuleException($"The rule set \"{set.Row.Name}\" could not be evaluated: {ex.Message}"); }

        List<BusinessRuleOutcome> outcomes = trees
            .Select(r => new BusinessRuleOutcome(r.Rule.RuleName, r.IsSuccess,
                r.IsSuccess ? r.Rule.SuccessEvent : null,
                r.IsSuccess ? null : (string.IsNullOrEmpty(r.ExceptionMessage) ? r.Rule.ErrorMessage : r.ExceptionMessage)))
            .ToList();

        // All() is true on an empty list, but Check already requires at least one rule.
        return new BusinessRuleResult(set.Row.Name, outcomes.All(o => o.Passed), outcomes);
    }

    /// <summary>
    /// One evaluation, for the builder's Test button — the raw JSON box, the same caps as the
    /// saved path (a pasted input deserves the same 32 KB and eight levels), and the rule set
    /// it tests even while switched off, because that is the whole point of testing it.
    /// </summary>
    public async Task<BusinessRuleResult> TryAsync(string name, string inputJson)
    {
        // The length is checked before parsing, so oversized text is never parsed.
        if (string.IsNullOrWhiteSpace(inputJson) || inputJson.Length > BusinessRuleLimits.MaxInputBytes)
            throw new BusinessRuleException($"Type a JSON object of at most {32} KB, e.g. {{ \"totalSpend\": 75000 }}.");
        try
        {
            using JsonDocument document = JsonDocument.Parse(inputJson, new JsonDocumentOptions { MaxDepth = 9 });
            // Clone gives an element independent of the document, which is disposed when this
            // block ends.
            return await EvaluateAsync(name, document.RootElement.Clone(), evenIfOff: true);
        }
        catch (JsonException ex)
        {
            throw new BusinessRuleException($"The input is not valid JSON: {ex.Message}");
        }
    }

    async Task<CachedSet> EngineForAsync(string name, bool evenIfOff)
    {
        string key = (name ?? string.Empty).Trim().ToLowerInvariant();
        if (!engines.TryGetValue(TenantCache.Key(key), out CachedSet? cached))
        {
            await EnsureSeededAsync();
            await using CoreDbContext db = await dbFactory.CreateDbContextAsync();
            BusinessRuleSet row = await db.BusinessRuleSets.AsNoTracking().FirstOrDefaultAsync(r => r.Name == key)
                ?? throw new BusinessRuleException($"There is no rule set named \"{key}\".");

            // Checked again on load, so a stored row that fails the current rules is refused at
            // evaluation whatever wrote it, including the seeded samples.
            string? problem = Check(row.Name, row.RulesJson);
            if (problem != null) throw new BusinessRuleException($"The rule set \"{row.Name}\" is not valid: {problem}");

            var workflow = new Workflow
            {
                WorkflowName = row.Name,
                Rules = JsonSerializer.Deserialize<List<Rule>>(row.RulesJson, Json),
            };
            var settings = new ReSettings
            {
                EnableExceptionAsErrorMessage = true,
                CustomTypes = Array.Empty<Type>(),
            };
            cached = new CachedSet(row, new RulesEngine.RulesEngine(new[] { workflow }, settings));
            // The cache key is per tenant through TenantCache.Key, so two tenants' sets with the
            // same name never share an engine.
            engines[TenantCache.Key(key)] = cached;
        }

        // Checked after the cache lookup, so switched-off sets are still built and cached. That
        // lets TryAsync test them with evenIfOff, while EvaluateAsync refuses them by default.
        if (!cached.Row.Enabled && !evenIfOff)
            throw new BusinessRuleException($"The rule set \"{cached.Row.Name}\" is switched off.");
        return cached;
    }

    /// <summary>
    /// A JSON object, as <c>input1</c> for the rules — at most 32 KB and eight levels deep.
    /// </summary>
    internal static ExpandoObject ToInput(JsonElement element)
    {
        if (element.ValueKind != JsonValueKind.Object)
            throw new BusinessRuleException("The input must be a JSON object, e.g. { \"totalSpend\": 75000 }.");
        // GetRawText counts characters, not UTF-8 bytes, so "32 KB" means 32768 characters.
        if (element.GetRawText().Length > BusinessRuleLimits.MaxInputBytes)
            throw new BusinessRuleException($"The input may be at most {32} KB.");
        return ToExpando(element, 1);
    }

    static ExpandoObject ToExpando(JsonElement element, int depth)
    {
        // The top object is depth 1, and every nested object or array adds one level. { "a": {
        // "b": [ { } ] } } reaches depth 4 at the innermost object.
        if (depth > BusinessRuleLimits.MaxInputDepth)
            throw new BusinessRuleException($"The input may be at most {BusinessRuleLimits.MaxInputDepth} levels deep.");

        var expando = new ExpandoObject();
        IDictionary<string, object?> bag = expando;
        foreach (JsonProperty property in element.EnumerateObject())
            bag[property.Name] = Value(property.Value, depth);
        return expando;
    }

    static object? Value(JsonElement value, int depth) => value.ValueKind switch
    {
        JsonValueKind.Object => ToExpando(value, depth + 1),
        JsonValueKind.Array => value.EnumerateArray().Select(v => Value(v, depth + 1)).ToList(),
        JsonValueKind.String => value.GetString(),
        JsonValueKind.Number => value.TryGetInt64(out long whole) ? whole : value.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        _ => null,
    };

    /// <summary>
    /// The rule sets shipped by value — discount trees and an eligibility check, each
    /// one RulesEngine result per rule and the set evaluating to AND of the rules.
    /// </summary>
    public static IReadOnlyList<BusinessRuleSet> Samples() => new[]
    {
        new BusinessRuleSet
        {
            Name = "discount",
            Description = "Sample: the discount percent (SuccessEvent) for a customer by loyalty and spend.",
            IsSample = true,
            RulesJson = """
            [
              { "RuleName": "GoldCustomer", "SuccessEvent": "20", "ErrorMessage": "Not a gold customer",
                "Expression": "input1.loyaltyYears >= 5 AND input1.totalSpend > 50000" },
              { "RuleName": "SilverCustomer", "SuccessEvent": "10", "ErrorMessage": "Not a silver customer",
                "Expression": "input1.loyaltyYears >= 2 AND input1.totalSpend > 10000" },
              { "RuleName": "FirstOrder", "SuccessEvent": "5", "ErrorMessage": "Not a first order",
                "Expression": "input1.orderCount == 0" }
            ]
            """,
        },
        new BusinessRuleSet
        {
            Name = "loan-eligibility",
            Description = "Sample: whether an applicant meets age, credit score and debt-to-income limits.",
            IsSample = true,
            RulesJson = """
            [
              { "RuleName": "AgeInRange", "ErrorMessage": "Applicant must be between 21 and 60",
                "Expression": "input1.age >= 21 AND input1.age <= 60" },
              { "RuleName": "CreditScore", "ErrorMessage": "Credit score must be at least 700",
                "Expression": "input1.creditScore >= 700" },
              { "RuleName": "DebtToIncome", "ErrorMessage": "Monthly debt must be under 40% of monthly income",
                "Expression": "input1.monthlyDebt < input1.monthlyIncome * 0.4" }
            ]
            """,
        },
    };

    /// <summary>The samples go in once per tenant, when first asked, and only into an empty table.</summary>
    async Task EnsureSeededAsync()
    {
        // This check skips the gate once seeding has run for this tenant. The repeat inside the
        // gate stops a second waiter from seeding again.
        if (seeded) return;
        await seedGate.WaitAsync();
        try
        {
            if (seeded) return;
            await using CoreDbContext db = await dbFactory.CreateDbContextAsync();
            // Samples go in only when the table is empty. The flag is held in memory, so deleting
            // every set later does not reseed until the process restarts.
            if (!await db.BusinessRuleSets.AnyAsync())
            {
                foreach (BusinessRuleSet row in Samples())
                {
                    row.UpdatedUtc = time.GetUtcNow().UtcDateTime;
                    row.UpdatedBy = "Best";
                    db.BusinessRuleSets.Add(row);
                }
                await db.SaveChangesAsync();
            }
            // Set even when the table already had rows, so this tenant does not hit the database
            // for this check again.
            seeded = true;
        }
        finally { seedGate.Release(); }
    }

    /// <summary>
    /// Case-insensitive, so "ruleName" and "RuleName" both bind.
    /// </summary>
    static readonly JsonSerializerOptions Json = new() { PropertyNameCaseInsensitive = true };

    /// <summary>
    /// A coarse look at the expression text for reflection, processes, files, threads and the network.
    /// </summary>
    static readonly Regex Forbidden = new(
        @"\b(GetType|typeof|Assembly|Reflection|Activator|Invoke|Process|File|Directory|Path|Environment|AppDomain" +
        @"|Marshal|Type\.GetType|Emit|Thread|Task|Http|Socket|Registry|Console)\b",
        RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// The row is kept beside the engine so its Enabled flag and Name are read without a database
    /// call.
    /// </summary>
    sealed record CachedSet(BusinessRuleSet Row, RulesEngine.RulesEngine Engine);
}
