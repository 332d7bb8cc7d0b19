/*
 * Stores two optional dates in one text file as shown=…;closed=… entries and reads them back. Any
 * failure gives no dates on read and is silently dropped on write. Read accepts the entries in any
 * order, skips unknown keys and unparsable dates, and lets a later duplicate key win.
 */
using System;
using System.IO;

namespace Best.Licensing;

/// <summary>
/// Remembers, in a small text file, the date the AMC reminder was last shown and
/// the date it was last closed.
/// </summary>
public sealed class FileAmcReminderStore : IAmcReminderStore
{
    private readonly string path;

    public FileAmcReminderStore(string path) => this.path = path;

    public (DateOnly? shown, DateOnly? closed) Read()
    {
        try
        {
            if (!File.Exists(path)) return (null, null);
            DateOnly? shown = null, closed = null;
            foreach (var part in File.ReadAllText(path).Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                // Splitting at the first '=' only leaves the value intact; an entry with no '='
                // gives one piece and is skipped.
                var pair = part.Split('=', 2);
                if (pair.Length != 2 || !DateOnly.TryParseExact(pair[1], "yyyy-MM-dd", out var day)) continue;
                if (pair[0] == "shown") shown = day;
                else if (pair[0] == "closed") closed = day;
            }
            return (shown, closed);
        }
        catch (Exception) { return (null, null); }
    }

    public void Write(DateOnly? shownOn, DateOnly? closedOn)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            // A null date formats as an empty value, which Read's TryParseExact rejects, so a null
            // written here reads back as null.
            File.WriteAllText(path, $"shown={shownOn:yyyy-MM-dd};closed={closedOn:yyyy-MM-dd}");
        }
        catch (Exception) { }
    }
}
