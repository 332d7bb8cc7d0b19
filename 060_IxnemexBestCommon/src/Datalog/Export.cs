/*
 * Writes a device log to a semicolon-separated text file: an optional header block ending in
 * "=HDR=", an optional column line with names and unit tags, then one line per record starting
 * with its timestamp. The first three WriteToCsv overloads check their arguments, default their
 * missing flags to true and read headers, columns and records from the Log, and the last overload
 * does all the writing. Nearby Data records are merged by MergeExtendedRecords before output, and
 * values whose unit is convertible pass through the UnitConverter. Errors while writing are
 * returned in a Result rather than thrown.
 */
using Ixnemex.Common.Extensions;
using Ixnemex.Core.Models.Units;
using Ixnemex.Devicelog.Domains;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ixnemex.Best.Common.Datalog
{

    public class Export
    {
        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private Export() { }

        /// <summary>
        /// Joins every field in the output, including joined header items and event items; as a
        /// mutable static field, a change applies to every later export in the process.
        /// </summary>
        public static string Separator = ";";

        /// <summary>
        /// Writes both header and column lines by delegating with writeColumns set to true.
        /// </summary>
        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, Log devicelog)
        {
            if (devicelog == null)
            {
                throw new ArgumentException(nameof(devicelog));
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException(nameof(fileName), nameof(fileName));
            }

            return WriteToCsv(fileName, unitConverter, devicelog, true);
        }


        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, Log devicelog, bool writeColumns)
        {
            if (devicelog == null)
            {
                throw new ArgumentException(nameof(devicelog));
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException(nameof(fileName), nameof(fileName));
            }

            // This overload always asks for headers.
            return WriteToCsv(fileName, unitConverter, devicelog, true, writeColumns);
        }

        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, Log devicelog, bool writeHeaders, bool writeColumns)
        {


            if (devicelog == null)
            {
                throw new ArgumentException(nameof(devicelog));
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException(nameof(fileName), nameof(fileName));
            }

            // Headers and columns are left null when not wanted, and the writer then omits that
            // section; records are always read.
            var headers = writeHeaders ?
                devicelog.Headers() :
                null;

            var columns = writeColumns ?
                devicelog.Columns() :
                null;

            var records = devicelog.Records();

            return WriteToCsv(fileName, unitConverter, headers, columns, records);
        }

        public static Result WriteToCsv(string fileName, UnitConverter unitConverter, IEnumerable<Header> headers, IEnumerable<Column> columns, IEnumerable<Record> records )
        {
            try
            {

                // The encoding writes a UTF-8 byte order mark at the start of the file.
                var nullableValueEncoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: true); ;

                // append: false overwrites any existing file; the using block closes it even when
                // an exception goes on to the catch below.
                using (StreamWriter file = new StreamWriter(fileName, append: false, encoding: nullableValueEncoding))
                {
                    //Header 

                    var headerNames = headers?
                        .Where(c => c.Items().Any())
                        .Select(hs => hs.Items().Select(h => h.ToString().Trim()).Aggregate((c0, c1) => c0 + Export.Separator + c1))
                        .ToList();

                    // Each header with items becomes one line of its trimmed items joined by
                    // Separator; lines equal to Header.NullValue are kept apart and prefixed with
                    // "#".
                    var markedNames = headerNames?.Where(c => string.Equals(c, Header.NullValue)).Select(c => "#" + (c));

                    // The remaining lines are numbered by position after the NullValue lines are
                    // removed, e.g. "A;B", NullValue, "C" give "#0=A;B" and "#1=C".
                    headerNames = headerNames?.Where(c => !(string.Equals(c, Header.NullValue))).Select((c, i) => "#" + i + "=" + c).ToList();

                    var allNames = (markedNames ?? Enumerable.Empty<string>()).Concat(headerNames ?? Enumerable.Empty<string>()).ToList();

                    // Only the unbroken run of EventExt records at the start is taken; an EventExt
                    // after any other record type goes to the data section.
                    var tmpRecs = records?.TakeWhile(c => c.RecordType() == RecordType.EventExt).ToList() ?? new List<Record>();

                    // The header block is written only when it has something in it.
                    if (tmpRecs.Any() || allNames.Any())
                    {
                        file.WriteLine(Header.NullValue);
                        foreach (var r in allNames)
                        {
                            file.WriteLine(r);
                        }

                        // Skriv allt innan header "=HDR=" till Header NullValue.
                        foreach (var r in tmpRecs.Where(c => c.Items().Length == 3))
                        {
                            // Only three-item events are written, as "#", NullValue, then the
                            // second and third items with no separator between them; other leading
                            // events are dropped, since the data loop skips all of tmpRecs.
                            file.WriteLine($@"#{Header.NullValue}" + r.Items()[1] + r.Items()[2]);
                        }

                        file.WriteLine("=HDR=");

                    }

                    // X/Y columns are left out of both the column line and the data rows; ToList
                    // fixes the filtered set so both passes see the same columns.
                    columns = columns?.Where(c => !c.IsXOrY()).ToList();

                    if (columns != null)
                    {
                        // Skriv ut datalogg filens header = 
                        file.Write(Header.Name);

                        foreach (Column c in columns)
                        {
                            // Only Data columns get a field, matching the Data branch of the
                            // record loop so values line up under their names.
                            if (c.Type() == RecordType.Data)
                            {
                                file.Write(Separator);
                                file.Write(c.Name());

                                // Skriv kolumn Units
                                ConvertibleUnit? unit = c.Unit().Convert(); ;
                                var unitUri = String.Empty;

                                if (unit.HasValue)
                                {
                                    // The unit is mapped into the converter's metric units and
                                    // then through the converter; the resulting unit's binding
                                    // attribute supplies the tag text.
                                    var unitConverted = unitConverter.Metric.Units.Convert(unit.Value);

                                    unitConverted = unitConverter.Convert(unitConverted);

                                    var attribute = unitConverted.GetAttribute<UnitBindingAttribute>();
                                    var unitAttrFull = attribute?.Full;

                                    // Falls back to the column's own Header when the unit has no
                                    // Full text.
                                    unitUri = unitAttrFull != null ? Header.NullValue + unitAttrFull : c.Header();
                                }
                                else
                                {
                                    var unitName = c.Unit();
                                    unitUri = unitName != null ? Header.NullValue + unitName : c.Header();
                                }

                                // A blank result leaves the column name without a "#...#" unit
                                // tag.
                                if (!String.IsNullOrWhiteSpace(unitUri))
                                {
                                    file.Write("#" + unitUri + "#");
                                }

                            }
                            //end if

                        }
                        //end foreach

                        file.WriteLine();
                    }
                    //end if


                    //Data
                    if (records != null)
                    {
                        // The leading events are already in the header block, so they are skipped;
                        // the rest pass through MergeExtendedRecords, which can fold nearby Data
                        // records into one line.
                        foreach (Record r in records.Skip(tmpRecs.Count).Aggregate(new List<Record>(), MergeExtendedRecords))
                        {
                            // "s" gives the sortable form yyyy-MM-ddTHH:mm:ss, without fractions
                            // of a second.
                            file.Write(r.Timestamp().ToString("s"));

                            switch (r.RecordType())
                            {
                                case RecordType.EventExt:
                                case RecordType.Ref:
                                case RecordType.Mark:
                                    // The first item is skipped; remaining non-empty items are
                                    // joined by Separator as name=value, or just the value when
                                    // unnamed, e.g. items (x, a=1, 2) give "a=1;2".
                                    var recordItems = r.Items().Any() ? r.Items().Skip(1).Where(i => !i.IsEmpty()).Where(i => !String.IsNullOrEmpty(i.ToString())).Aggregate(new StringBuilder(), (b, i) => b.Append(b.Length == 0 ? String.Empty : Export.Separator).Append(String.IsNullOrWhiteSpace(i.Name()) ? String.Empty : i.Name() + "=").Append(String.Format("{0}", i))).ToString() : string.Empty;

                                    // Mark records are written with the #EVENT tag too.
                                    var recordName = r.RecordType() == RecordType.Ref ? "#REF" : "#EVENT";

                                    file.WriteLine($"{Export.Separator}{recordName}{Export.Separator}{recordItems}");

                                    break;
                                case RecordType.Data:
                                    // With no columns a Data record yields only its timestamp.
                                    foreach (Column c in columns ?? Enumerable.Empty<Column>())
                                    {
                                        if (c.Type() == RecordType.Data)
                                        {

                                            // The separator is written even when the item is
                                            // missing, so an absent value leaves an empty field
                                            // and later columns stay aligned.
                                            file.Write(Separator);

                                            RecordItem value = r.Item(c.Name());

                                            if (value != null)
                                            {
                                                ConvertibleUnit? unit = c.Unit().Convert();
                                                if (unit != null)
                                                {
                                                    double? valueConverted = value != null ? (double?)value.ToDouble() : null;

                                                    if (valueConverted != null)
                                                    {

                                                        var result = unitConverter.Convert(unit.Value, valueConverted.Value);
                                                        // Skriv ut konverterad kolumn.
                                                        file.Write(result.Value);
                                                    }

                                                }
                                                else
                                                {

                                                    //Skriv ut okonverterad kolumn.
                                                    file.Write(value != null ? value.ToString() : string.Empty);
                                                }
                                            }
                                        }
                                        //end if

                                    }
                                    //end foreach


                                    break;
                            }

                            // Record types not handled above produce a line holding only the
                            // timestamp.
                            file.WriteLine();
                        }



                        //end foreach

                    }
                    //end if


                    //end using if.
                }


                return new Result
                {
                    Succcess = true
                };
            }
            catch (Exception ex)
            {

                // Any failure, such as a path that cannot be opened or a converter error, is
                // returned instead of thrown; lines written before it stay in the file.
                var result = new Result
                {
                    Succcess = false
                };
                result.ErrorMessage = ex.Message;
                result.Exception = ex;

                return result;

            }
        }

        /// <summary>
        /// Aggregate step that appends each record to the list unless it can be merged into the
        /// last one; a merge adds items to that last Record object itself, so records from the
        /// input sequence are modified.
        /// </summary>
        private static List<Record> MergeExtendedRecords(List<Record> records, Record nextRecord)
        {
            if (!records.Any())
            {
                records.Add(nextRecord);

                return records;
            }
            else
            {
                var lastRecord = records.Last();

                // Slå ihop om både den föregående och nästa record är Data.
                if (lastRecord.RecordType() == RecordType.Data)
                {
                    // Merges when the next Data record is under two seconds after the last kept
                    // one and their non-empty item names do not overlap, e.g. last at 10:00:00
                    // with T and next at 10:00:01 with P give one row with T and P, while a gap of
                    // exactly 2 s keeps them apart. The kept record's timestamp stays the same, so
                    // later records are compared with it.
                    if (nextRecord.RecordType() == RecordType.Data)
                    {
                        // Om de två records ligger nära i tid och saknar gemensamma kolumnnamn
                        // Slå ihop dem

                        if (nextRecord.Timestamp() - lastRecord.Timestamp() < TimeSpan.FromSeconds(2))
                        {
                            var lastChecks = lastRecord.Items().Where(recordItem => !recordItem.IsEmpty()).Select(recordItem => recordItem.Name());
                            var nextChecks = nextRecord.Items().Where(recordItem => !recordItem.IsEmpty()).Select(recordItem => recordItem.Name());

                            if (!lastChecks.Intersect(nextChecks).Any())
                            {

                                // Only non-empty items are copied over.
                                nextRecord.Items().Where(r => !r.IsEmpty()).Iterate(r => lastRecord.Add(r));

                                // Record är sammanslagen och ska inte läggas till igen.
                                nextRecord = null;
                            }
                        }
                    }
                }

                // nextRecord is null only after a merge.
                if (nextRecord != null)
                {
                    records.Add(nextRecord);
                }

                return records;
            }
        }

        /// <summary>
        /// Outcome of an export; ErrorMessage and Exception are set only on failure.
        /// </summary>
        public struct Result
        {
            public bool Succcess { get; internal set; }
            public String ErrorMessage { get; internal set; }
            public Exception Exception { get; internal set; }

            /// <summary>
            /// Lets a result be used directly as a condition, e.g. if (Export.WriteToCsv(...)).
            /// </summary>
            public static implicit operator bool(Result result)
            {
                return result.Succcess;
            }
        }
    }

}
