/*
 * Decodes one record from a bit stream into typed items, an optional timestamp and a record type.
 * Decode reads the items in order. An item flagged as a switch picks the branch matching its
 * decoded value. DecodeSwitch then retypes and retitles the record, decodes an optional timestamp
 * and recurses into the branch's items from the current stream position. Toggle strings are parsed
 * once and cached per decoder instance. A record left in any non-default state, such as after a
 * bad timestamp, is dropped by returning null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.DeviceLog.Descriptions;
using Ixnemex.DeviceLog.Domains;
using Ixnemex.DeviceLog.Properties;
using Ixnemex.DeviceLog.Utilities;
using App.RecordDecoding;

namespace Ixnemex.DeviceLog.Decoders
{
    internal class RecordDecoder
    {
        /// <summary>
        /// Entry n has the low n bits set. DecodeRecordItem uses entry bits-1 as the largest
        /// non-negative value and entry bits plus one as the range to subtract, so signed widths
        /// run from 1 to 32.
        /// </summary>
        private static readonly uint[] SignedBitMask =
        {
            0x00000000, 0x00000001, 0x00000003, 0x00000007, 0x0000000F, 0x0000001F, 0x0000003F, 0x0000007F,
            0x000000FF, 0x000001FF, 0x000003FF, 0x000007FF, 0x00000FFF, 0x00001FFF, 0x00003FFF, 0x00007FFF,
            0x0000FFFF, 0x0001FFFF, 0x0003FFFF, 0x0007FFFF, 0x000FFFFF, 0x001FFFFF, 0x003FFFFF, 0x007FFFFF,
            0x00FFFFFF, 0x01FFFFFF, 0x03FFFFFF, 0x07FFFFFF, 0x0FFFFFFF, 0x1FFFFFFF, 0x3FFFFFFF, 0x7FFFFFFF,
            0xFFFFFFFF
        };

        /// <summary>
        /// Tolerance for matching a decoded double against switch values parsed from text.
        /// </summary>
        private const double Epsilon = 0.0000001;

        /// <summary>
        /// Maps a raw toggle string to its parsed key-to-text map, shared by every record this
        /// instance decodes.
        /// </summary>
        private Dictionary<string, Dictionary<int, string>> _toggles;
        private readonly ErrorHandler _errorHandler;
        private readonly Converter _converter;
        /// <summary>
        /// The constructor replaces this no-op default and may pass null, so Decode checks it
        /// before calling.
        /// </summary>
        private Action<Record> RecordPostProcessor { get; } = r => { };

        internal RecordDecoder(ErrorHandler errorHandler, Action<Record> recordPostProcessor)
        {
            _errorHandler = errorHandler;
            RecordPostProcessor = recordPostProcessor;
            _converter = new Converter(_errorHandler);
            _toggles = new Dictionary<string, Dictionary<int, string>>();
        }

        /// <summary>
        /// Flags are checked in a fixed priority: header, then alarm, event and trace. A flag value
        /// other than 1 falls through, and with no flag set the type is Data.
        /// </summary>
        internal static RecordType ToRecordType(T_switch description)
        {
            if (description.header)
            {
                return RecordType.Header;
            }

            if ((description.alarmSpecified) && (description.alarm == 1))
            {
                return RecordType.Alarm;
            }

            if ((description.eventSpecified) && (description.@event == 1))
            {
                return RecordType.Event;
            }

            if ((description.traceSpecified) && (description.trace == 1))
            {
                return RecordType.Trace;
            }

            return RecordType.Data;
        }

        internal Record Decode(BitStream stream, T_record description)
        {
            var record = new Record(description.title);
            // With a declared width the items read from a chunk of that many bits; otherwise they
            // read straight from the shared stream.
            var chunk = (description.bitsSpecified) ? stream.ReadChunk(description.bits) : stream;
            foreach (var item in description.item)
            {
                DecodeItem(chunk, item, record);
            }

            if (RecordPostProcessor != null)
            {
                RecordPostProcessor(record);
            }

            // The post-processor runs before this check, so it can also reject a record by setting
            // its state.
            if (record.State != default(Record.StateEnum))
            {
                return null;
            }

            return record;
        }

        private void DecodeItem(BitStream stream, T_item description, Record record)
        {
            var currentRecordItem = DecodeRecordItem(stream, description);
            record.AddItem(currentRecordItem);

            if (description.switch1)
            {
                // Switch values are semicolon-separated numbers, so "3;5" matches a decoded 5.0
                // within Epsilon. SingleOrDefault throws if two switches match, and no match
                // decodes nothing further.
                var s = description.@switch.SingleOrDefault(sw => sw.value.Split(new[] { ';' },
                    StringSplitOptions.RemoveEmptyEntries).Any(n => Math.Abs(currentRecordItem.ValueAsDouble - double.Parse(n)) < Epsilon));
                if (s != null)
                {
                    DecodeSwitch(stream, s, record);
                }
            }
        }

        private void DecodeSwitch(BitStream stream, T_switch description, Record record)
        {
            var chunk = (description.bitsSpecified) ? stream.ReadChunk(description.bits) : stream;
            // Nested switches overwrite type, constant and title in turn, so the innermost matched
            // switch wins; an empty title keeps the earlier one.
            record.Type = ToRecordType(description);
            if (!string.IsNullOrEmpty(description.title))
            {
                record.Title = description.title;
            }

            record.Constant = description.constant;

            if (description.Item != null)
            {
                // The timestamp is decoded before the branch items, so it takes the first bits of
                // the chunk.
                DecodeTimeStamp(chunk, description.Item, record);
            }

            foreach (var item in description.item)
            {
                DecodeItem(chunk, item, record);
            }
        }

        private void DecodeTimeStamp(BitStream stream, T_timestamp description, Record record)
        {
            // Day and month default to 1, so a timestamp without those parts still passes the
            // range check. Year defaults to 0, which DateTime rejects, so that case lands in the
            // catch.
            uint second = 0, minute = 0, hour = 0, day = 1, month = 1, year = 0;
            foreach (var item in description.item)
            {
                var value = _converter.ReadUInt32(stream.ReadBits(item.bits));
                if (!string.IsNullOrEmpty(item.offset))
                {
                    if (uint.TryParse(item.offset, out uint offset))
                    {
                        // The offset is added to the raw field, e.g. a month field of 0 with
                        // offset 1 gives month 1.
                        value += offset;
                    }
                    else
                    {
                        _errorHandler.Report(Resource.ExceptionInvalidTimeStampOffset);
                    }
                }

                switch (item.title.ToLower())
                {
                    case "second":
                        second = value;
                        break;

                    case "minute":
                        minute = value;
                        break;

                    case "hour":
                        hour = value;
                        break;

                    case "day":
                        day = value;
                        break;

                    case "month":
                        month = value;
                        break;

                    case "year":
                        year = value;
                        break;

                    case "dayminute":
                        // The value counts minutes since midnight: 125 gives hour 2 and minute 5.
                        minute = value % 60;
                        hour = value / 60;
                        break;

                    default:
                        _errorHandler.Report(Resource.ExceptionUnknownTimeStampPart);
                        break;
                }
            }

            try
            {
                // This only bounds each field on its own; a combination like day 31 in month 2
                // passes and is rejected by the DateTime constructor instead.
                if (month > 0 && month <= 12 && day > 0 && day <= 31 && hour <= 23 && minute <= 59 && second <= 59)
                {
                    record.TimeStamp = new DateTime((int)year, (int)month, (int)day, (int)hour, (int)minute, (int)second);
                }
                else
                {
                    record.State = Record.StateEnum.Bad;
                    _errorHandler.Report(String.Format(Resource.ExceptionInvalidDateTime, year, month, day, hour, minute, second));
                }
            }
            catch (Exception)
            {
                record.State = Record.StateEnum.Bad;
                _errorHandler.Report(String.Format(Resource.ExceptionInvalidDateTime, year, month, day, hour, minute, second));
            }
        }

        private RecordItem DecodeRecordItem(BitStream stream, T_item description)
        {
            var bitsLength = description.bits;
            // Zero-width items read no bits and yield an Unknown placeholder.
            if (bitsLength <= 0)
            {
                return RecordItem.Unknown(description.title, description.hidden);
            }

            int offset = 0;
            var chunk = stream.ReadBits(bitsLength);
            // A failed parse leaves offset at 0; the error is reported and decoding continues.
            if (!string.IsNullOrEmpty(description.offset) && !int.TryParse(description.offset, out offset))
            {
                _errorHandler.Report(Resource.ExceptionInvalidRecordItemOffset);
            }

            double factor = Convert.ToDouble(description.factor);

            switch (description.contenttype)
            {
                case T_itemContenttype.text:
                    return new RecordItem(_converter.ReadAsciiString(chunk), description.title, description.hidden);

                case T_itemContenttype.numeric:
                    var value = _converter.ReadUInt32(chunk);
                    double valueAsDouble = value;
                    bool signedExtend = (description.signedSpecified && description.signed);
                    // Sign extension: for a signed 4-bit item, raw 12 exceeds entry 3 (7), so 16
                    // is subtracted, giving -4.
                    if ((signedExtend) && (value > SignedBitMask[bitsLength - 1]))
                    {
                        valueAsDouble = valueAsDouble - ((double)SignedBitMask[bitsLength] + 1);
                    }
                    // Scaling follows sign extension: -4 with factor 0.5 and offset 10 gives 8.
                    valueAsDouble = valueAsDouble * factor + offset;
                    string text = Convert.ToString(valueAsDouble);
                    if (!string.IsNullOrEmpty(description.toggle))
                    {
                        // Toggle keys match the scaled value truncated toward zero, so 2.7 looks
                        // up key 2.
                        int key = (int)valueAsDouble;
                        Dictionary<int, string> toggleMapping;
                        if (_toggles.ContainsKey(description.toggle))
                        {
                            toggleMapping = _toggles[description.toggle];
                        }
                        else
                        {
                            toggleMapping = new Dictionary<int, string>();
                            // A toggle string like "0:Off;1:On" becomes a key-to-text map. Entries
                            // with no colon after the first character are skipped, bad keys are
                            // reported and skipped, and a repeated key keeps the last text.
                            var toggleList = description.toggle.Split(new[] { ';' },
                                                                      StringSplitOptions.RemoveEmptyEntries);
                            foreach (var s in toggleList)
                            {
                                var i = s.IndexOf(":", StringComparison.Ordinal);
                                if ((i > 0) && (i < s.Length + 1))
                                {
                                    var toggleKey = s.Substring(0, i).Trim();
                                    var toggleText = s.Substring(i + 1).Trim();
                                    try
                                    {
                                        toggleMapping[int.Parse(toggleKey)] = toggleText;
                                    }
                                    catch (Exception ex)
                                    {
                                        _errorHandler.Report(ex);
                                    }
                                }
                            }
                            _toggles[description.toggle] = toggleMapping;
                        }
                        if (toggleMapping.ContainsKey(key))
                        {
                            text = toggleMapping[key];
                        }

                        // The toggle name comes from the first switch whose value list contains
                        // the value's exact default string form, unlike the Epsilon match in
                        // DecodeItem. With no such switch it falls back to the display text.
                        var toggleName = description.@switch?.FirstOrDefault(
                          @switch => @switch.value.Split(';').Contains(valueAsDouble.ToString()))?.title;
                        if (string.IsNullOrWhiteSpace(toggleName))
                        {
                            toggleName = text;
                        }
                        return new RecordItem(valueAsDouble, text, description.title, description.hidden, toggleName);
                    }
                    // A unit id of zero means no unit is attached.
                    if (Convert.ToInt32(description.unitid) != 0)
                    {
                        return new RecordItem(valueAsDouble, text, description.title, description.hidden,
                                              unitId: Convert.ToString(description.unitid));
                    }
                    return new RecordItem(valueAsDouble, text, description.title, description.hidden);

                default:
                    // The bits were already read, so an unknown content type still keeps later
                    // items aligned.
                    _errorHandler.Report(Resource.ExceptionUnknownRecordType);
                    return RecordItem.Unknown(description.title, description.hidden);
            }
        }
    }
}
