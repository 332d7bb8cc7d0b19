/*
 * Renders numeric sequences as hex-dump lines, one line for each chunk that the Section extension
 * yields. Each line starts with linePrefix, then each value in uppercase hex followed by a space,
 * then padding so that a short chunk keeps the column width. The byte form adds a column of
 * printable characters. The short and ushort forms end after the hex column. One StringBuilder is
 * reused and reset to the prefix after each line, and the lines come back in a filled list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Common.Utilities
{
    public static class StringUtilities
    {
        public static IEnumerable<string> FormatBytes(IEnumerable<byte> bytes, string linePrefix, int sectionLength)
        {
            var str = new List<string>();
            var output = new StringBuilder(linePrefix);
            foreach (var sectionBytes in bytes.Section(sectionLength).Select(section => section.ToArray()))
            {
                foreach (var byt in sectionBytes)
                    output.AppendFormat("{0:X02} ", byt);
                // Adds one three-space slot for each missing value, matching the "XX " width; with
                // sectionLength 16 and a last chunk of 5 bytes, 11 slots add 33 spaces.
                for (var i = sectionBytes.Count(); i < sectionLength; i++)
                    output.Append("   ");
                output.Append(" ");
                // ASCII decoding turns bytes above 127 into '?', and control characters such as
                // tab or newline are shown as '.', so each dump stays on one text line.
                var asciiBytes = Encoding.ASCII.GetChars(sectionBytes).Select(c => char.IsControl(c) ? '.' : c).ToArray();
                output.Append(asciiBytes);
                str.Add(output.ToString());
                output.Clear();
                output.Append(linePrefix);
            }
            return str;
        }

        public static IEnumerable<string> FormatShort(IEnumerable<short> shorts, string linePrefix, int sectionLength)
        {
            var str = new List<string>();
            var output = new StringBuilder(linePrefix);
            foreach (var shortSection in shorts.Section(sectionLength).Select(section => section.ToArray()))
            {
                // X02 sets only a minimum of two digits: 0x1234 prints as 1234 and -1 as FFFF,
                // which is wider than the three-character padding slot.
                foreach (var snt in shortSection)
                    output.AppendFormat("{0:X02} ", snt);
                for (var i = shortSection.Count(); i < sectionLength; i++)
                    output.Append("   ");
                output.Append(" ");
                str.Add(output.ToString());
                output.Clear();
                output.Append(linePrefix);
            }
            return str;
        }

        public static IEnumerable<string> FormatUshort(IEnumerable<ushort> ushorts, string linePrefix, int sectionLength)
        {
            var str = new List<string>();
            var output = new StringBuilder(linePrefix);
            foreach (var ushortSection in ushorts.Section(sectionLength).Select(section => section.ToArray()))
            {
                foreach (var snt in ushortSection)
                    output.AppendFormat("{0:X02} ", snt);
                for (var i = ushortSection.Count(); i < sectionLength; i++)
                    output.Append("   ");
                output.Append(" ");
                str.Add(output.ToString());
                output.Clear();
                output.Append(linePrefix);
            }
            return str;
        }
    }
}
