/*
 * Converts single CSV cell values for an import and collects the results of one import run. The
 * parse helpers turn cell text into bools, dates and decimals. FirstValidationError and
 * FillPlaceholders run data-annotation validation on an entity, and FillPlaceholders also
 * overwrites failing string properties with placeholder values. ImportOutcome accumulates counts,
 * messages and per-row problems and turns them into a one-line summary.
 */
namespace Best.Core.Entry;

using System.Reflection;
using System.ComponentModel.DataAnnotations;
using Best.Core.Data;
using System.Globalization;

public sealed record ImportDraft(int EntityId, string Title, string Json);

public sealed record ImportHeld(int Number, string Serial, string Title, string Problem);

public static class CsvValues
{
    /// <summary>
    /// Case and surrounding spaces are ignored, so " Yes" gives true. Null or any unlisted word
    /// gives null rather than false.
    /// </summary>
    public static bool? ParseBool(string? value)
      => value?.Trim().ToLowerInvariant() is "true" or "yes" or "active" or "1" or "y"
         ? true
         : value?.Trim().ToLowerInvariant() is "false" or "no" or "inactive" or "0" or "n"
             ? false
             : null;

    /// <summary>
    /// The app's configured culture is tried first, so an ambiguous date such as 03/04 is read in
    /// that culture. Invariant culture is only the fallback.
    /// </summary>
    public static bool TryParseDate(string value, out DateTime date)
        => DateTime.TryParse(value, AppFormatSettingsService.Culture, DateTimeStyles.None, out date)
           || DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);

    /// <summary>
    /// Every character other than digits, '.' and '-' is removed first. So "$1,234.50" parses as
    /// 1234.50, but a comma decimal such as "1,5" becomes 15.
    /// </summary>
    public static bool TryParseDecimal(string value, out decimal number)
        => decimal.TryParse(new string((value ?? string.Empty).Where(c => char.IsDigit(c) || c == '.' || c == '-').ToArray()),
            System.Globalization.NumberStyles.Number, CultureInfo.InvariantCulture, out number);

    public static string? FirstValidationError(object entity)
    {
        var results = new List<ValidationResult>();

        return Validator.TryValidateObject(entity, new ValidationContext(entity), results, true)
            ? null
            : results.First().ErrorMessage;
    }

    public static readonly string[] Placeholders = ["TO CORRECT", "0000000000", "to.correct@example.com"];

    /// <summary>
    /// Returns null in three cases: a failing member is not a writable string property, neither any
    /// placeholder nor null passes its rules, or the entity is still invalid afterwards. Properties
    /// already changed before returning null stay changed.
    /// </summary>
    public static List<string>? FillPlaceholders(object entity)
    {
        var errors = new List<ValidationResult>();
        Validator.TryValidateObject(entity, new ValidationContext(entity), errors, true);

        var filled = new List<string>();
        foreach (var name in errors.SelectMany(r => r.MemberNames).Distinct())
        {
            var property = entity.GetType().GetProperty(name);
            if (property is null || property.PropertyType != typeof(string) || !property.CanWrite)
                return null;

            var original = (string?)property.GetValue(entity);
            var context = new ValidationContext(entity) { MemberName = name };
            // Placeholders are tried in array order against this property's own attributes only.
            // If none fits, null is used, but only when null itself passes.
            var replacement = Placeholders.FirstOrDefault(p => Validator.TryValidateProperty(p, context, null));
            if (replacement is null && !Validator.TryValidateProperty(null, context, null))
                return null;

            property.SetValue(entity, replacement);
            var was = string.IsNullOrWhiteSpace(original) ? "blank" : "\"" + original + "\"";
            filled.Add(replacement == null ? $"{name} {was} was left empty." : $"{name} {was} was replaced by {replacement}.");
        }

        return FirstValidationError(entity) is null ? filled : null;
    }
}

public sealed class ImportOutcome
{
    public List<string> Issues { get; } = [];
    public int Created { get; set; }
    public int Updated { get; set; }

    public List<ImportDraft> Drafts { get; } = [];

    public List<ImportHeld> Held { get; } = [];

    public int AddedToCorrect { get; set; }

    public List<string> CorrectedSerials { get; } = [];

    public List<string> FinishedDraftTitles { get; } = [];

    public Dictionary<int, string> RowProblems { get; } = [];

    /// <summary>
    /// Rows neither imported nor sent for correction count as not imported, clamped at zero. For
    /// example, 10 rows with 6 imported and 2 to correct report 2.
    /// </summary>
    public string Summary(string fileName, int totalRows)
    {
        var imported = Created + Updated;
        return $"\"{fileName}\": {totalRows} rows in the file. Imported: {imported} ({Created} new, {Updated} updated). "
             + $"Error rows: {AddedToCorrect} (added to correct - see the notification bell). "
             + $"Not imported: {Math.Max(0, totalRows - imported - AddedToCorrect)} (wrong data).";
    }

    /// <summary>
    /// A second problem for the same row adds another issue line but replaces that row's entry in
    /// RowProblems.
    /// </summary>
    public void Skip(int rowNumber, string reason)
    {
        Issues.Add($"Row {rowNumber}: {reason}");
        RowProblems[rowNumber] = reason;
    }
}
