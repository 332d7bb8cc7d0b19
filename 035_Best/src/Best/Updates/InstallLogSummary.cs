/*
 * Scans a Windows Installer log line by line for failure and final-status markers. It trims each
 * hit and cuts it at 300 characters plus "...", then returns up to max distinct hits from the end
 * of the list. A missing file, an I/O error or refused access gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Best.Updates;

/// <summary>
/// Picks the last few error lines from the Windows Installer log left by the last
/// install. Whatever it cannot read simply gives nothing.
/// </summary>
public static class InstallLogSummary
{
    public static IReadOnlyList<string> Read(string path, int max = 4)
    {
        try
        {
            if (!File.Exists(path)) return [];
            // A byte order mark, such as UTF-16's, overrides the UTF-8 default.
            using var reader = new StreamReader(path, Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
            var hits = new List<string>();
            while (reader.ReadLine() is { } line)
            {
                // "Return value 3" and "Error 1" are matched case-sensitively, the other two
                // markers ignoring case; "Error 1" also matches any longer number that starts with
                // 1.
                if (!line.Contains("Installation failed", StringComparison.OrdinalIgnoreCase)
                    && !line.Contains("Return value 3", StringComparison.Ordinal)
                    && !line.Contains("Error 1", StringComparison.Ordinal)
                    && !line.Contains("Installation success or error status", StringComparison.OrdinalIgnoreCase))
                    continue;
                var text = line.Trim();
                hits.Add(text.Length > 300 ? text[..300] + "..." : text);
            }
            // Distinct keeps each line at its first position before TakeLast, so hits A,B,A,C,D,E
            // with max 4 give B,C,D,E.
            return hits.Distinct().TakeLast(max).ToList();
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException) { return []; }
    }
}
