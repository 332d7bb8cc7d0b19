/*
 * Loads embedded release notes as version and byte-content pairs, in ascending numeric version
 * order. Resource names are matched and rewritten with a pattern and replacements from the string
 * table to extract the version, name and language. For each version, a note in the requested
 * language wins over a language-neutral one. ParseVersion turns version text into a three-number
 * tuple, and the class itself is the comparer for those tuples.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Core;

namespace Ixnemex.Best.Common.Firmware;
public class FirmwareInfoExtensionBase : IComparer<(int, int, int)>
{
    /// <summary>
    /// This is an iterator, so nothing, not even resourceNames, runs until the result is
    /// enumerated.
    /// </summary>
    public static IEnumerable<(string, byte[])> GenericLoadReleaseNotes(string languageCode, Func<IEnumerable<string>> resourceNames, Func<string, Stream> resourceStream)
    {
        // Within each version group, ordering by Priority puts an exact language match (0) ahead
        // of a language-neutral entry (1) before First picks one.
        var entries = resourceNames()
            .Where(name => Regex.IsMatch(name, StringTable.GetString(12930)))
            .Select(name =>
            {
                string language = Regex.Replace(name, StringTable.GetString(12930), StringTable.GetString(12920));
                return new
                {
                    Version = Regex.Replace(name, StringTable.GetString(12930), StringTable.GetString(12915)),
                    Name = Regex.Replace(name, StringTable.GetString(12930), StringTable.GetString(12925)),
                    Language = language,
                    ResourceName = name,
                    Priority = language.Equals(languageCode) ? 0 : 1
                };
            })
            .Where(entry => string.IsNullOrEmpty(entry.Language) || entry.Language == languageCode)
            .GroupBy(entry => entry.Version)
            .Select(group => group.OrderBy(entry => entry.Priority).First())
            .OrderBy(entry => ParseVersion(entry.Version), new FirmwareInfoExtensionBase());

        foreach (var entry in entries)
        {
            using (Stream stream = resourceStream(entry.ResourceName))
            {
                // A version whose resource yields no stream is skipped.
                if (stream == null)
                {
                    continue;
                }

                byte[] buffer = new byte[stream.Length];
                // An entry is skipped when Read returns no bytes, for example for an empty stream.
                if (stream.Read(buffer, 0, buffer.Length) <= 0)
                {
                    continue;
                }

                yield return (entry.Version, buffer);
            }
        }
    }

    private static (int, int, int) ParseVersion(string version)
    {
        int[] parts = Regex.Matches(version ?? string.Empty, @"\d+")
            .Cast<Match>()
            .Take(3)
            .Select(match => int.TryParse(match.Value, out int number) ? number : int.MaxValue)
            .Concat(Enumerable.Repeat(0, 3))
            .ToArray();
        return (parts[0], parts[1], parts[2]);
    }

    /// <summary>
    /// Compares the first item, then the second, then the third.
    /// </summary>
    public int Compare((int, int, int) x, (int, int, int) y)
    {
        if (x.Item1 < y.Item1)
        {
            return -1;
        }

        if (x.Item1 > y.Item1)
        {
            return 1;
        }

        if (x.Item2 < y.Item2)
        {
            return -1;
        }

        if (x.Item2 > y.Item2)
        {
            return 1;
        }

        if (x.Item3 < y.Item3)
        {
            return -1;
        }

        if (x.Item3 > y.Item3)
        {
            return 1;
        }

        return 0;
    }
}
