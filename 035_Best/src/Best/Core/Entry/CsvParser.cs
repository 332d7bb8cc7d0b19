/*
 * Splits CSV text into rows of string fields, then wraps them as a table whose columns are looked
 * up by normalized header names. ParseContent walks the text one character at a time and switches
 * between quoted and unquoted modes. CsvTable.Parse treats the first record as headers and
 * normalizes them with NormalizeHeader. It drops rows whose fields are all blank and numbers the
 * rest. Callers then read cells through Has and Get using header aliases.
 */
namespace Best.Core.Entry;

using System.Text;

public static class CsvParser
{
    /// <summary>
    /// A field ends at a comma or newline outside quotes. A record ends at a newline outside
    /// quotes, so a quoted field may span several lines.
    /// </summary>
    public static List<List<string>> ParseContent(string content)
    {
        // A leading byte order mark is dropped so it does not become part of the first header
        // name.
        if (content.Length > 0 && content[0] == '\uFEFF')
            content = content[1..];

        var rows = new List<List<string>>();
        var current = new List<string>();
        var field = new StringBuilder();
        var quoted = false;

        var index = 0;
        while (index < content.Length)
        {
            var ch = content[index];

            if (quoted)
            {
                if (ch == '"')
                {
                    // A doubled quote inside a quoted section stands for one literal quote. Any
                    // other quote ends the section, and the characters after it still join the
                    // same field.
                    if (index + 1 < content.Length && content[index + 1] == '"')
                    {
                        field.Append('"');
                        index += 2;
                    }
                    else
                    {
                        quoted = false;
                        index++;
                    }
                }
                else
                {
                    field.Append(ch);
                    index++;
                }

                continue;
            }

            switch (ch)
            {
                // A quote opens quoted mode wherever it appears, even mid-field. So for ab"c,d"
                // the comma is kept and the field is abc,d.
                case '"':
                    quoted = true;
                    index++;
                    break;

                case ',':
                    current.Add(field.ToString());
                    field.Clear();
                    index++;
                    break;

                // Carriage returns outside quotes are dropped, so CRLF and LF line endings give
                // the same rows.
                case '\r':
                    index++;
                    break;

                case '\n':
                    current.Add(field.ToString());
                    field.Clear();
                    rows.Add(current);
                    current = [];
                    index++;
                    break;

                default:
                    field.Append(ch);
                    index++;
                    break;
            }
        }

        // After a trailing newline both are empty, so no extra blank row is added. Text without a
        // final newline still yields its last row.
        if (field.Length > 0 || current.Count > 0)
        {
            current.Add(field.ToString());
            rows.Add(current);
        }

        return rows;
    }

    public static string NormalizeHeader(string header)
        => header.Trim().ToLowerInvariant().Replace(" ", "").Replace(".", "").Replace("_", "").Replace("-", "");
}

public sealed class CsvTable
{
    private readonly List<string> headers;
    public IReadOnlyList<(int Number, List<string> Fields)> Rows { get; }
    public IReadOnlyList<string> Captions { get; }

    private CsvTable(List<string> headers, List<(int, List<string>)> rows, List<string> captions)
    {
        this.headers = headers;
        Rows = rows;
        Captions = captions;
    }

    /// <summary>
    /// Row numbers count records, not physical lines. The header is record 1, so all[1] is numbered
    /// 2. Skipped blank rows leave gaps in the numbering.
    /// </summary>
    public static CsvTable Parse(string content)
    {
        var all = CsvParser.ParseContent(content);
        if (all.Count == 0)
            throw new InvalidOperationException("The file is empty.");

        var headers = all[0].Select(CsvParser.NormalizeHeader).ToList();
        var rows = new List<(int, List<string>)>();

        for (var i = 1; i < all.Count; i++)
        {
            var fields = all[i];
            if (fields.All(string.IsNullOrWhiteSpace))
                continue;

            rows.Add((i + 1, fields));
        }

        var captions = all[0].Select(h => h.Trim().TrimStart('\uFEFF')).ToList();
        return new CsvTable(headers, rows, captions);
    }

    /// <summary>
    /// Aliases are compared as given with the normalized headers, so they must already be lowercase
    /// with no spaces, dots, underscores or hyphens.
    /// </summary>
    public bool Has(params string[] aliases) => aliases.Any(a => headers.Contains(a));

    /// <summary>
    /// The first alias found in the headers wins even if its cell is blank. A row shorter than the
    /// headers gives an empty string, and null means no alias matched.
    /// </summary>
    public string? Get(List<string> fields, params string[] aliases)
    {
        foreach (var alias in aliases)
        {
            var index = headers.IndexOf(alias);
            if (index < 0)
                continue;

            return index < fields.Count ? fields[index].Trim() : string.Empty;
        }

        return null;
    }
}
