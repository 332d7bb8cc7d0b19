/*
 * Yields one bundled modbus PDF per tab number, as its resource name and bytes, preferring the
 * file whose suffix equals languageCode over the file with no suffix. Names are filtered and
 * ranked lazily, so both delegates run only while the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnemex.Best.Common.Modbus;

/// <summary>Resolves bundled <c>modbus_*.pdf</c> documentation with optional translations encoded in the file name.</summary>
public static class ModbusDoc
{
    /// <summary>Filters bundled PDF resources by name suffix before the extension (e.g. _nl, _de).</summary>
    public static IEnumerable<(string Title, byte[] Data)> GenericLoadModbusDocumentation(
        string languageCode,
        Func<IEnumerable<string>> resourceNames,
        Func<string, Stream?> resourceStream)
    {
        // Group 2 keeps the last underscore suffix, so languageCode must include the underscore:
        // with "_nl", "x.modbus_3_nl.pdf" gives tab 3, language "_nl", priority 0;
        // "x.modbus_3.pdf" gives no language, priority 1; "x.modbus_3_de.pdf" is dropped.
        IEnumerable<(int TabNumber, string ResourceName, string? Language, string Title, int Priority)> parsed =
            from name in resourceNames()
            where Regex.IsMatch(name, @".*?modbus_(\d+).*?(_..)*.pdf")
            let tabNum = int.Parse(Regex.Replace(name, @".*?modbus_(\d+).*?(_..)*.pdf", "$1"))
            let langbit = Regex.Replace(name, @".*?modbus_(\d+).*?(_..)*.pdf", "$2")
            let title = name
            let priority = Regex.Replace(name, @".*?modbus_(\d+).*?(_..)*.pdf", "$2").Equals(languageCode) ? 0 : 1
            select (TabNumber: tabNum, ResourceName: name, Language: string.IsNullOrEmpty(langbit) ? null : langbit, Title: title, Priority: priority) into x
            where string.IsNullOrEmpty(x.Language) || x.Language.Equals(languageCode)
            select x;
        // Keeps one entry per tab, the matching translation over the neutral file, and returns
        // them in tab order.
        IEnumerable<(int TabNumber, string ResourceName, string? Language, string Title, int Priority)> best =
            from x in parsed
            group x by x.TabNumber into g
            select g.OrderBy(x => x.Priority).First() into x
            orderby x.TabNumber
            select x;
        foreach (var entry in best)
        {
            using Stream? rs = resourceStream(entry.ResourceName);
            // A resource whose stream cannot be opened skips that tab instead of failing.
            if (rs is null)
            {
                continue;
            }

            using MemoryStream ms = new();
            rs.CopyTo(ms);
            yield return (entry.Title, ms.ToArray());
        }
    }
}
