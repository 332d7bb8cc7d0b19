namespace Best.Core.Common;

/// <summary>
/// One sheet to export: its name, its column headers, and its data rows (already formatted to the exact strings to
/// write).
/// </summary>
public sealed class XlsxSheet(string name, IReadOnlyList<string> headers)
{
    /// <summary>The sheet's display name - unique within a workbook; keep it short (31-char Excel limit) and free of
    /// the characters Excel forbids (<c>\ / ? * [ ] :</c>).</summary>
    public string Name { get; } = name;

    /// <summary>The column headers.</summary>
    public IReadOnlyList<string> Headers { get; } = headers;

    /// <summary>The data rows - pre-format every value before adding it.</summary>
    public List<object?[]> Rows { get; } = [];

    /// <summary>An optional totals row, written right under the data - the caller builds it exactly as it
    /// appears in the grid.</summary>
    public object?[]? Totals { get; set; }
}
