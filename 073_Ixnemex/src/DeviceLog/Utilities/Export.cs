/*
 * Writes a device log to a CSV file whose cells are split by Separator, which is a semicolon by
 * default. The public overloads check their arguments and reduce a Log to its headers, columns and
 * records, then hand them to the last overload. That overload writes three sections: an info block
 * from header lines and the leading Header records, a title row naming each visible data column
 * and its unit, and one row per record. Data records that are close in time and have disjoint item
 * titles are merged into one row. Numbers are converted with the UnitConverter so they match the
 * units in the title row, and errors while writing come back in a Result instead of being thrown.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Common.Properties;
using Ixnemex.Core.Models.Units;
using Ixnemex.DeviceLog.Domains;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ixnemex.DeviceLog.Utilities
{
    /// <summary>
    /// Holds only static members, and the private constructor prevents instances.
    /// </summary>
    public class Export
    {
        private Export() { }

        /// <summary>
        /// Every export in the process shares this field. It joins header items and cells, but the
        /// Info prefixes below use a literal semicolon whatever this holds.
        /// </summary>
        public static string Separator = ";";

        /// <summary>
        /// Behaves like the next overload with writeColumns set to true.
        /// </summary>
        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, Log devicelog)
        {
            if (devicelog == null)
                throw new ArgumentNullException(nameof(devicelog));

            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentException("fileName", nameof(fileName));

            return WriteToCsv(fileName, unitConverter, devicelog, true);
        }

        /// <summary>
        /// Headers are always written. With writeColumns false no columns are passed on, so the
        /// title row is left out and Data and Trace rows keep only their timestamp.
        /// </summary>
        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, Log devicelog, bool writeColumns)
        {
            if (devicelog == null)
                throw new ArgumentNullException(nameof(devicelog));

            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentException("fileName", nameof(fileName));

            return WriteToCsv(fileName,
                              unitConverter,
                              devicelog,
                              writeHeaders: true,
                              writeColumns: writeColumns);
        }

        public static Result WriteToCsv(string fileName,
                                        UnitConverter unitConverter,
                                        Log devicelog,
                                        bool writeHeaders,
                                        bool writeColumns)
        {
            if (devicelog == null)
                throw new ArgumentNullException(nameof(devicelog));

            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentException("fileName", nameof(fileName));

            // A false flag becomes null, and the final overload treats null as a section to skip.
            var headers = writeHeaders ? devicelog.Headers : null;
            var columns = writeColumns ? devicelog.Columns : null;
            var records = devicelog.Records;

            return WriteToCsv(fileName, unitConverter, headers, columns, records);
        }

        /// <summary>
        /// Checks nothing itself: an unusable fileName, or any other exception thrown below, is
        /// caught and returned as a failed Result. headers, columns and records may each be null.
        /// </summary>
        public static Result WriteToCsv(string fileName,
                                        UnitConverter unitConverter,
                                        IEnumerable<Header> headers,
                                        IEnumerable<Column> columns,
                                        IEnumerable<Record> records)
        {
            Result result;

            // Trims the items and joins them with Separator, so " A " and "1" become "A;1".
            // Aggregate without a seed needs at least one item, which is why headers with no items
            // are filtered out first.
            Func<HeaderItem[], string> itemsToText = items =>
                items.Select(item => item.ToString().Trim())
                      .Aggregate((i, n) => $"{i}{Separator}{n}");

            try
            {
                // Passing false for append overwrites an existing file, and UTF8Encoding(true)
                // writes a byte order mark.
                using (var writer =
                    new StreamWriter(fileName, false, encoding: new UTF8Encoding(true)))
                {
                    var list = headers?.Where(header => header.Items.Any())
                                        .Select(header => itemsToText(header.Items))
                                        .ToList();

                    // Lines that start with Resources.WriteHeaders get only the Info prefix.
                    var list0 = list?.Where(x => x.StartsWith(Resources.WriteHeaders))
                                    .Select(x => $"{Resources.Info};{x}");
                    // Each remaining line also gets its zero-based position among the other
                    // non-WriteHeaders lines, so the third such line becomes "Info;2;…".
                    var list1 = list?.Where(x => !x.StartsWith(Resources.WriteHeaders))
                                    .Select((x, i) => $"{Resources.Info};{(i + 0)};{x}");

                    // Puts the WriteHeaders lines before the numbered ones.
                    var infoLines = list0 ?? new List<string>();
                    list = infoLines.Concat(list1 ?? new List<string>()).ToList();

                    // Only the unbroken run of Header records at the start counts. A Header record
                    // that comes after any other type is written later as a row holding only its
                    // timestamp. This count is also used to skip the run later.
                    var headerrecords = records?.TakeWhile(record => record.Type == RecordType.Header).ToList()
                                        ?? new List<Record>();

                    // The info block and the blank line after it are written only when there is
                    // something to put in them.
                    if (headerrecords.Any() || list.Any())
                    {
                        writer.WriteLine($"{Resources.Info}");
                        foreach (var item in list)
                        {
                            writer.WriteLine(item);
                        }
                        // Header records without exactly three items are left out of the block but
                        // are still skipped later.
                        foreach (var record in headerrecords.Where(i => i.Items.Count() == 3))
                        {
                            writer.WriteLine($"{Resources.TimeStamp};{record.Items[1]};{record.Items[2]}");
                        }
                        writer.WriteLine();
                    }

                    // Drops hidden columns and materializes the list, so each data row walks the
                    // same list without running the filter again.
                    columns = columns?.Where(i => !i.IsHidden).ToList();
                    if (columns != null)
                    {
                        writer.Write(Resources.Time);
                        foreach (var column in columns)
                        {
                            // Only Data and Trace columns appear here and in the rows, which keeps
                            // the titles and cells aligned.
                            if (column.Type == RecordType.Data || column.Type == RecordType.Trace)
                            {
                                writer.Write(Separator);
                                writer.Write(column.Title);
                                string unit;
                                // A bound unit is mapped into the converter's unit system and
                                // adjusted for pressure relation. The UnitBindingAttribute name of
                                // the result is then used as a resource key.
                                // ResourceManager.GetString returns null for an unknown key, and
                                // in that case no unit suffix is written.
                                var unitInfo = column.UnitId.GetBoundUnit();
                                if (unitInfo != null)
                                {
                                    var convertTo = unitConverter.UnitSystem.UnitSystemConverter.From(unitInfo.Value);
                                    convertTo = unitConverter.AdjustForPressureRelation(convertTo);
                                    var convertToAsString =
                                        ConvertibleUnitExtensions.GetAttribute<UnitBindingAttribute>(convertTo)?.UnitName;
                                    unit = convertToAsString != null ?
                                        Resources.ResourceManager.GetString(convertToAsString) :
                                        column.Unit;
                                }
                                else
                                {
                                    // Without a bound unit, the raw UnitId is tried as a resource
                                    // key, and column.Unit is used only when there is no UnitId.
                                    unit = column.UnitId != null ?
                                        Resources.ResourceManager.GetString(column.UnitId) :
                                        column.Unit;
                                }

                                if (!string.IsNullOrEmpty(unit))
                                {
                                    writer.Write($" ({unit})");
                                }
                            }
                        }

                        writer.Write(Environment.NewLine);
                    }
                    if (records != null)
                    {
                        // Merges each Data record into the preceding accumulated Data record when
                        // both conditions hold. Example: A and B at 10:00:00.000 plus C at
                        // 10:00:01.500 give one row at 10:00:00.000. A record with D at
                        // 10:00:02.500 starts a new row, and so does a second A at any time.
                        foreach (var record in records.Skip(headerrecords.Count())
                                                        .Aggregate(new List<Record>(), (a, r) =>
                                                        {
                                                            if (!a.Any()) { a.Add(r); return a; }

                                                            var last = a.Last();

                                                            if (last.Type == RecordType.Data)
                                                            {
                                                                if (r.Type == RecordType.Data)
                                                                {
                                                                    // last keeps its own timestamp after a merge, so the
                                                                    // two-second window is measured from the first
                                                                    // record of the merged group.
                                                                    if ((r.TimeStamp - last.TimeStamp) <= TimeSpan.FromSeconds(2d))
                                                                    {
                                                                        var lastTitles = last.Items.Where(x => !x.IsHidden).Select(x => x.Title);
                                                                        var rTitles = r.Items.Where(x => !x.IsHidden).Select(x => x.Title);

                                                                        if (!lastTitles.Intersect(rTitles).Any())
                                                                        {
                                                                            // r's visible items are passed to last.AddItem, and
                                                                            // r is dropped so it gets no row of its own.
                                                                            r.Items.Where(x => !x.IsHidden).Iterate(last.AddItem);
                                                                            r = null;
                                                                        }
                                                                    }
                                                                }
                                                            }

                                                            if (r != null) a.Add(r);

                                                            return a;
                                                        }))
                        {
                            // Every row starts with the timestamp, for example "05-03-2021
                            // 14:07:09.120".
                            writer.Write($"{record.TimeStamp:dd-MM-yyyy HH:mm:ss.fff}");
                            switch (record.Type)
                            {
                                case RecordType.Alarm:
                                case RecordType.Event:
                                case RecordType.Struct:
                                    // The first item is skipped, and empty or hidden items are
                                    // left out. For the items [x, Code=5, untitled "Door"] this
                                    // yields "Code: 5, Door".
                                    var items =
                                        record.Items.Any()
                                            ? record.Items.Skip(1)
                                                    .Where(x => !x.IsHidden)
                                                    .Where(x => !string.IsNullOrEmpty(x.ToString()))
                                                    .Aggregate(new StringBuilder(), (sb, x) =>
                                                                sb.Append(sb.Length == 0 ? string.Empty : ", ")
                                                                    .Append(string.IsNullOrWhiteSpace(x.Title) ? string.Empty : $"{x.Title}: ")
                                                                    .Append($"{x}"))
                                                    .ToString()
                                            : string.Empty;

                                    // Alarm rows are labelled with Resources.Warning, while Event
                                    // and Struct rows use Resources.Info.
                                    var type = record.Type == RecordType.Alarm
                                                    ? Resources.Warning : Resources.Info;

                                    writer.Write($"{Separator}{Resources.LogFileHeader6}{type}{Separator}{items}");

                                    break;
                                case RecordType.Data:
                                case RecordType.Trace:
                                    // When columns is null, Data and Trace rows hold only the
                                    // timestamp.
                                    foreach (var column in columns ?? Enumerable.Empty<Column>())
                                    {
                                        if (column.Type == RecordType.Data || column.Type == RecordType.Trace)
                                        {
                                            writer.Write(Separator);
                                            // The separator is written before the lookup, so a
                                            // missing item still leaves an empty cell and the
                                            // later columns stay aligned.
                                            var item = record.GetItemByTitle(column.Title);
                                            if (item != null)
                                            {
                                                var convertFrom = column.UnitId.GetBoundUnit();
                                                if (convertFrom != null)
                                                {
                                                    double? value = item?.ValueAsDouble;
                                                    // An item without a numeric value under a bound-unit
                                                    // column leaves an empty cell.
                                                    if (value != null)
                                                    {
                                                        var converted = unitConverter.Convert(convertFrom.Value, value.Value, 0);
                                                        writer.Write(converted.Value);
                                                    }
                                                }
                                                else
                                                {
                                                    writer.Write(item?.ToString() ?? string.Empty);
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                            // Rows of any other record type, such as a late Header record, end
                            // after the timestamp.
                            writer.Write(Environment.NewLine);
                        }
                    }
                }

                result = new Result { Succcess = true };
            }
            catch (Exception ex)
            {
                // Argument exceptions from the other overloads are thrown before reaching here;
                // everything raised while writing is returned instead.
                result = new Result { Succcess = false, ErrorMessage = ex.Message, Exception = ex };
            }

            return result;
        }

        /// <summary>
        /// The default value has Succcess false. The implicit conversion lets callers write if
        /// (Export.WriteToCsv(...)).
        /// </summary>
        public struct Result
        {
            public bool Succcess { get; internal set; }

            public string ErrorMessage { get; internal set; }

            public Exception Exception { get; internal set; }

            public static implicit operator bool(Result result) => result.Succcess;
        }
    }
}
