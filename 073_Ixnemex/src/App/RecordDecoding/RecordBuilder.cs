/*
 * Decodes one record from a bit stream by walking its description: each item's bits become a text
 * or numeric value, and an item flagged as a switch can pick a matching branch that retypes or
 * retitles the record, reads a timestamp and reads further items from the same reader. Branches
 * recurse through item reading, so the order in the description is the order in which bits are
 * consumed. After the optional post-processor runs, a record whose state is not Good is dropped by
 * returning null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.DeviceLog.Descriptions;
using Ixnemex.DeviceLog.Utilities;
using Ixnemex.DeviceLog.Properties;

namespace App.RecordDecoding {
    internal class RecordBuilder {
        /// <summary>
        /// Absolute difference under which a numeric item value counts as equal to a switch value,
        /// so scaled values such as 0.1 * 3 still match 0.3.
        /// </summary>
        private const double ValueTolerance = 0.0000001;
        /// <summary>
        /// Entry n has the low n bits set, so the table covers field widths 0 to 32; it is used to
        /// detect and undo the sign bit of signed numeric items.
        /// </summary>
        private static readonly uint[] BitMasks = new uint[] {
            0x00000000, 0x00000001, 0x00000003, 0x00000007, 0x0000000F, 0x0000001F, 0x0000003F, 0x0000007F,
            0x000000FF, 0x000001FF, 0x000003FF, 0x000007FF, 0x00000FFF, 0x00001FFF, 0x00003FFF, 0x00007FFF,
            0x0000FFFF, 0x0001FFFF, 0x0003FFFF, 0x0007FFFF, 0x000FFFFF, 0x001FFFFF, 0x003FFFFF, 0x007FFFFF,
            0x00FFFFFF, 0x01FFFFFF, 0x03FFFFFF, 0x07FFFFFF, 0x0FFFFFFF, 0x1FFFFFFF, 0x3FFFFFFF, 0x7FFFFFFF,
            0xFFFFFFFF
        };
        /// <summary>
        /// Parsed toggle maps keyed by their full toggle string, so each distinct string is split
        /// only once per builder.
        /// </summary>
        private Dictionary<string, Dictionary<int, string>> _toggleMaps = new Dictionary<string, Dictionary<int, string>>();
        private readonly ErrorHandler _errorHandler;
        private readonly Converter _converter;
        private readonly Action<Record> _recordPostProcessor;
        internal RecordBuilder(ErrorHandler errorHandler, Action<Record> recordPostProcessor) {
            _errorHandler = errorHandler;
            _recordPostProcessor = recordPostProcessor;
            _converter = new Converter(_errorHandler);
        }
        /// <summary>
        /// Flags are checked in a fixed order: header first, then alarm, event and trace, each only
        /// when specified and equal to 1; anything else is Data.
        /// </summary>
        internal static RecordType GetRecordType(Ixnemex.DeviceLog.Descriptions.T_switch switchDescription) {
            if(switchDescription.header) { return RecordType.Header; }
            if(switchDescription.alarmSpecified) {
                if(switchDescription.alarm == 1) { return RecordType.Alarm; }
            }
            if(switchDescription.eventSpecified) {
                if(switchDescription.@event == 1) { return RecordType.Event; }
            }
            if(switchDescription.traceSpecified) {
                if(switchDescription.trace == 1) { return RecordType.Trace; }
            }
            return RecordType.Data;
        }

        internal Record BuildRecord(BitReader reader, T_record recordDescription) {
            var record = new Record(recordDescription.title);

            // When bits are given, items are read from a sub-reader of that width instead of from
            // the caller's reader directly.
            var itemReader = recordDescription.bitsSpecified ? reader.ReadSubReader(recordDescription.bits) : reader;

            foreach(var itemDescription in recordDescription.item) {
                ReadItem(itemReader, itemDescription, record);
            }

            // The post-processor runs before the state check, so it can still mark a record bad
            // and have it dropped.
            RecordPostProcessor?.Invoke(record);

            return (record.State == Record.StateEnum.Good) ? record : null;
        }

        private Action<Record> RecordPostProcessor => _recordPostProcessor;

        private void ReadItem(BitReader reader, Ixnemex.DeviceLog.Descriptions.T_item itemDescription, Record record) {
            RecordItem recordItem;
            record.AddItem(recordItem = CreateRecordItem(reader, itemDescription));
            if(itemDescription.switch1) {
                // Each switch value lists candidates separated by ';', compared as doubles within
                // the tolerance; SingleOrDefault throws if more than one switch matches, and no
                // match leaves the record unchanged.
                var matchingSwitch = itemDescription.@switch.SingleOrDefault(candidate => candidate.value
                    .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(switchValue => Math.Abs(recordItem.ValueAsDouble - double.Parse(switchValue)) < ValueTolerance));
                if(matchingSwitch != null) { ApplySwitch(reader, matchingSwitch, record); }
            }
        }
        private void ApplySwitch(BitReader reader, T_switch switchDescription, Record record) {
            var switchReader = switchDescription.bitsSpecified ? reader.ReadSubReader(switchDescription.bits) : reader;
            // A matching switch always sets type and constant, but keeps the existing title when
            // its own title is empty.
            record.Type = GetRecordType(switchDescription);
            if(!string.IsNullOrEmpty(switchDescription.title)) { record.Title = switchDescription.title; }
            record.Constant = switchDescription.constant;
            // The timestamp is read before the nested items, so its bits come first in the
            // switch's reader.
            if(switchDescription.Item != null) { ReadTimeStamp(switchReader, switchDescription.Item, record); }
            foreach(var itemDescription in switchDescription.item) { ReadItem(switchReader, itemDescription, record); }
        }

        private void ReadTimeStamp(BitReader reader, T_timestamp timeStampDescription, Record record) {
            uint second = 0u;
            uint minute = 0u;
            uint hour = 0u;
            // Day and month default to 1 so a stamp without them still forms a date; year defaults
            // to 0, which DateTime rejects, so a stamp without a year part ends in the catch below
            // and marks the record bad.
            uint day = 1u;
            uint month = 1u;
            uint year = 0u;
            foreach(var partDescription in timeStampDescription.item) {
                var partValue = _converter.ReadUInt32(reader.ReadBits(partDescription.bits));
                uint partOffset;
                if(!string.IsNullOrEmpty(partDescription.offset)) {
                    // The offset is added to the raw part value, e.g. a year field of 24 with
                    // offset 2000 gives 2024; an unparsable offset is reported and ignored.
                    if(uint.TryParse(partDescription.offset, out partOffset)) { partValue += partOffset; }
                    else { _errorHandler.Report(Resource.ExceptionInvalidTimeStampOffset); }
                }
                string partName = partDescription.title.ToLower();
                switch(partName) {
                    case "sec":
                    second = partValue;
                    break;

                    case "min":
                    minute = partValue;
                    break;

                    case "hour":
                    hour = partValue;
                    break;

                    case "day":
                    day = partValue;
                    break;

                    case "month":
                    month = partValue;
                    break;

                    case "year":
                    year = partValue;
                    break;

                    default:
                    // A part whose title equals this pooled string holds a count of minutes, split
                    // into hour and minute: 605 gives hour 10, minute 5.
                    if(partName == StringPool.DecodeString(5368)) {
                        minute = partValue % 60u;
                        hour = partValue / 60u;
                    } else {
                        _errorHandler.Report(Resource.ExceptionUnknownTimeStampPart);
                    }
                    break;
                }
            }

            try {
                // The range check catches values DateTime would refuse; combinations such as day
                // 31 in a 30-day month pass it and are caught by the exception handler instead.
                if(month > 0 && month <= 12 && day > 0 && day <= 31 && hour <= 23 && minute <= 59 && second <= 59) {
                    record.TimeStamp = new DateTime((int) year, (int) month, (int) day, (int) hour, (int) minute, (int) second);
                } else {
                    record.State = Record.StateEnum.Bad;
                    _errorHandler.Report(string.Format(Resource.ExceptionInvalidDateTime, year, month, day, hour, minute, second));
                }
            } catch(Exception) {
                record.State = Record.StateEnum.Bad;
                _errorHandler.Report(string.Format(Resource.ExceptionInvalidDateTime, year, month, day, hour, minute, second));
            }
        }

        private Ixnemex.DeviceLog.Domains.RecordItem CreateRecordItem(BitReader reader, T_item itemDescription) {
            if(itemDescription.bits <= 0) { return RecordItem.Unknown(itemDescription.title, itemDescription.hidden); }
            int offset = 0;

            var bytes = reader.ReadBits(itemDescription.bits);
            // An unparsable offset is reported and the item continues with offset 0.
            if(!string.IsNullOrEmpty(itemDescription.offset)) {
                if(!int.TryParse(itemDescription.offset, out offset)) { _errorHandler.Report(Resource.ExceptionInvalidRecordItemOffset); }
            }
            double factor = Convert.ToDouble(itemDescription.factor);
            switch(itemDescription.contenttype) {
                case Ixnemex.DeviceLog.Descriptions.T_itemContenttype.text:
                return new RecordItem(_converter.ReadAsciiString(bytes), itemDescription.title, itemDescription.hidden, null, "");

                case Ixnemex.DeviceLog.Descriptions.T_itemContenttype.numeric:
                double value = _converter.ReadUInt32(bytes);
                if(itemDescription.signedSpecified) {
                    // Two's-complement sign handling: with 8 bits, a raw 200 exceeds BitMasks[7] =
                    // 127, so 256 is subtracted to give -56.
                    if(itemDescription.signed && value > BitMasks[itemDescription.bits - 1]) { value -= ((double) BitMasks[itemDescription.bits] + 1); }
                }
                // Scaling comes after sign correction: raw -56 with factor 0.5 and offset 10 gives
                // -18.
                value = value * factor + offset;
                string valueText = Convert.ToString(value);
                if(!string.IsNullOrEmpty(itemDescription.toggle)) {
                    Dictionary<int, string> toggleMap;
                    // The lookup key truncates the scaled value toward zero, so 2.7 looks up entry
                    // 2.
                    int toggleKey = (int) value;
                    if(_toggleMaps.ContainsKey(itemDescription.toggle)) { toggleMap = _toggleMaps[itemDescription.toggle]; }
                    else {
                        toggleMap = new Dictionary<int, string>();
                        // Toggle strings are ';'-separated key:text pairs, e.g. "0:Off;1:On" maps
                        // 0 to Off and 1 to On; entries with no colon after the first character
                        // are skipped, and a non-integer key is reported and skipped.
                        foreach(var toggleEntry in itemDescription.toggle.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                            int separatorIndex;
                            separatorIndex = toggleEntry.IndexOf(":", StringComparison.Ordinal);
                            if(separatorIndex > 0) {
                                if(separatorIndex < toggleEntry.Length + 1) {
                                    string entryKey = toggleEntry.Substring(0, separatorIndex).Trim();
                                    string entryText = toggleEntry.Substring(separatorIndex + 1).Trim();
                                    try { toggleMap[int.Parse(entryKey)] = entryText; }
                                    catch(Exception exception) { _errorHandler.Report(exception); }
                                }
                            }
                        }
                        _toggleMaps[itemDescription.toggle] = toggleMap;
                    }
                    if(toggleMap.ContainsKey(toggleKey)) { valueText = toggleMap[toggleKey]; }
                    string switchTitle;
                    // Unlike the match in ReadItem, this compares the value's default string form
                    // with each candidate text, so a candidate written as 1.0 does not match the
                    // value 1.
                    T_switch matchingSwitch = itemDescription.@switch?.FirstOrDefault(candidate => candidate.value
                        .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                        .Contains(value.ToString()));
                    switchTitle = matchingSwitch?.title ?? "";
                    // The switch title falls back to the toggle text, or to the plain number when
                    // no toggle entry applied.
                    if(string.IsNullOrWhiteSpace(switchTitle)) { switchTitle = valueText; }
                    return new RecordItem(value, valueText, itemDescription.title, itemDescription.hidden, switchTitle, "");
                }
                if(itemDescription.unitid != 0) { return new RecordItem(value, valueText, itemDescription.title, itemDescription.hidden, null, itemDescription.unitid.ToString()); }
                return new RecordItem(value, valueText, itemDescription.title, itemDescription.hidden, null, "");

                default:
                // Any other content type is reported and yields an Unknown item after its bits
                // have already been consumed.
                _errorHandler.Report(Resource.ExceptionUnknownRecordType);
                return RecordItem.Unknown(itemDescription.title, itemDescription.hidden);
            }
        }
    }
}
