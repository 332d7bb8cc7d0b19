/*
 * Decodes binary device-log records from a BitStream according to description objects (T_record,
 * T_item, T_switch, T_timestamp). Decode reads every item of a record through DecodeItem, which
 * turns the raw bits into a RecordItem via DecodeRecordItem and, when the item carries switches,
 * selects the switch matching the decoded number and descends into DecodeSwitch. A switch can
 * change the record's type, title and constant, read a timestamp, and decode further items, which
 * may themselves switch again, so all reads must follow the description order exactly. Parsed
 * toggle tables are cached in a static dictionary shared by all instances and cleared by each
 * constructor. Records whose state is not Good after post-processing are returned as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Devicelog.Descriptions;
using Ixnemex.Devicelog.Domains;
using Ixnemex.Devicelog.Properties;
using Ixnemex.Devicelog.Utilities;
using Record = Ixnemex.Devicelog.Domains.Record;
using Resource = Ixnemex.Devicelog.Properties.Resource;

namespace Ixnemex.Devicelog.Decoders
{

    internal class RecordDecoder
    {

        /// <summary>
        /// Entry n has the low n bits set, for n from 0 to 32. For sign extension with bits = 8, a
        /// raw value above entry 7 (0x7F) has its top bit set. Subtracting entry 8 + 1 = 256 then
        /// maps 0xFF to -1. Indices stop at 32, so signed items can be at most 32 bits wide.
        /// </summary>
        private static readonly uint[] SignedBitMask = new uint[]
        {
            0x00000000,
            0x00000001, 0x00000003, 0x00000007, 0x0000000F,
            0x0000001F, 0x0000003F, 0x0000007F, 0x000000FF,
            0x000001FF, 0x000003FF, 0x000007FF, 0x00000FFF,
            0x00001FFF, 0x00003FFF, 0x00007FFF, 0x0000FFFF,
            0x0001FFFF, 0x0003FFFF, 0x0007FFFF, 0x000FFFFF,
            0x001FFFFF, 0x003FFFFF, 0x007FFFFF, 0x00FFFFFF,
            0x01FFFFFF, 0x03FFFFFF, 0x07FFFFFF, 0x0FFFFFFF,
            0x1FFFFFFF, 0x3FFFFFFF, 0x7FFFFFFF, 0xFFFFFFFF
        };
        /// <summary>
        /// Tolerance used when matching a decoded numeric value against the numbers listed in a
        /// switch's value string.
        /// </summary>
        private const double Epsilon = 0.0000001; // epsilon for to double comparisons

        /// <summary>
        /// Cache of parsed toggle tables, keyed by the raw toggle description string. It is static,
        /// so every decoder instance shares it.
        /// </summary>
        private static Dictionary<string, Dictionary<int, string>> _toggles;

        /// <summary>
        /// Receives parse and validation failures; in every call site here, decoding continues or a
        /// fallback is used after Handle returns.
        /// </summary>
        private readonly Error _errorHandler;
        //===================================================================
        //===========================  PROPERTIES  ==========================
        //===================================================================
        private Action<Record> RecordPostProcessor { get; } = r => { };

        //===================================================================
        //=============================  MEMBERS  ===========================
        //===================================================================
        private readonly Converter _converter;
        //===================================================================
        //========================  INTERNAL METHODS  =======================
        //===================================================================
        //-------------------------------------------------------------------
        internal RecordDecoder(Error errorHandler, Action<Record> recordPostProcessor)
        //-------------------------------------------------------------------
        {
            //  INITIALIZATION
            this._errorHandler = errorHandler;
            // A null post-processor is tolerated because Decode invokes it with the
            // null-conditional operator.
            this.RecordPostProcessor = recordPostProcessor;
            this._converter = new Converter(this._errorHandler);
            // Resets the shared toggle cache for all instances, so constructing a decoder discards
            // tables parsed by any earlier one.
            _toggles = new Dictionary<string, Dictionary<int, string>>();
        }


        //-------------------------------------------------------------------
        internal static RecordType ToRecordType(T_switch description)
        //-------------------------------------------------------------------
        {
            // Checks run in priority order: the header flag wins outright. Alarm, event and trace
            // count only when their Specified flag is set and the value equals 1. Anything else is
            // Data.
            if (description.header)
                return RecordType.Header;

            if(description.alarmSpecified && description.alarm == 1)
                return RecordType.Alarm;

            if (description.eventSpecified && description.@event == 1)
                return RecordType.Event;

            if (description.traceSpecified && description.trace == 1)
                return RecordType.Trace;

            return RecordType.Data;
        }

        //-------------------------------------------------------------------
        internal Record Decode(BitStream stream, T_record description)
        //-------------------------------------------------------------------
        {
            //  DECLARATIONS
            var outRecord = new Record(description.title);

            //  INITIALIZATION
            var recordStream= description.bitsSpecified
                ? stream.ReadChunk(description.bits)
                : stream;

            //  EXECUTION

            //  Decode each record item
            foreach (T_item itemDescription in description.item)
            {
                // Items read sequentially from recordStream, which is a chunk of description.bits
                // when that is specified and otherwise the outer stream itself. Switches reached
                // here can append more items and overwrite the record's type, title, timestamp and
                // state.
                DecodeItem(recordStream, itemDescription, outRecord);
            }

            //  Post process the decoded record
            this.RecordPostProcessor?.Invoke(outRecord);

            //  Record is valid when its state is good
            if (outRecord.State != Record.StateEnum.Good)
                return null;

            //  Return the decoded record
            return outRecord;
        }

        //===================================================================
        //========================  PRIVATE METHODS  ========================
        //===================================================================

        //-------------------------------------------------------------------
        private void DecodeItem(BitStream stream, T_item description, Record record)
        //-------------------------------------------------------------------
        {
            // The item is added before its switch is evaluated, so items from the selected switch
            // always follow it in the record.
            RecordItem recordItem = this.DecodeRecordItem(stream, description);
            record.AddItem(recordItem);

            // Only items flagged with switch1 branch; the others simply contribute their own
            // value.
            if (!description.switch1)
                return;

            // A switch value is a ';'-separated list of numbers; "3;5" selects on a decoded 5.0
            // within Epsilon. SingleOrDefault throws if more than one switch matches. double.Parse
            // uses the current culture.
            T_switch selectedSwitch = description.@switch.SingleOrDefault(s => 
                    s.value.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries)
                        .Any(n => Math.Abs(recordItem.ValueAsDouble - double.Parse(n)) < Epsilon));

            // With no matching switch, no further items are decoded for this branch.
            if (selectedSwitch != null) 
                this.DecodeSwitch(stream, selectedSwitch, record);

        }




        //-------------------------------------------------------------------
        private void DecodeSwitch(BitStream stream, T_switch description, Record record)
        //-------------------------------------------------------------------
        {
            // As in Decode, a specified bit count confines the switch's reads to a chunk of that
            // size.
            BitStream switchStream = description.bitsSpecified
                ? stream.ReadChunk(description.bits)
                : stream;

            // The record type is overwritten by every switch entered, so with nested switches the
            // deepest one decides the final type.
            record.Type = RecordDecoder.ToRecordType(description);
            if(!string.IsNullOrEmpty(description.title))
                record.Title = description.title;

            // Constant is copied unconditionally, unlike the title, which is replaced only when
            // non-empty.
            record.Constant = description.constant;


            if (description.Item != null)
            {
                // The timestamp is read before the switch's items, so its bits come first in the
                // switch stream.
                this.DecodeTimeStamp(switchStream, description.Item, record);
            }

            // Items may contain switches themselves, making decoding recursive through DecodeItem
            // and DecodeSwitch.
            foreach (T_item currentDescription in description.item)
            {
                this.DecodeItem(switchStream, currentDescription, record);
            }
        }


        //-------------------------------------------------------------------
        private void DecodeTimeStamp(BitStream stream, T_timestamp description, Record record)
        //-------------------------------------------------------------------
        {
            //  DECLARATIONS

            uint secondValue = 0, minuteValue = 0, hourValue = 0, dayValue = 1, monthValue = 1, yearValue=0;

            //  EXECUTION

            //  Decode each timestamp item
            foreach (T_item currentDescription in description.item)
            {
                // Each part is read as an unsigned integer of its own bit width. Parts not present
                // keep their defaults: day and month 1, everything else 0.
                uint value = _converter.BytesToInteger(stream.ReadBits(currentDescription.bits));

                //  Add offset if present
                if (!string.IsNullOrEmpty(currentDescription.offset))
                {
                    // The offset must parse as a uint; otherwise the error is reported and the raw
                    // value is kept.
                    if (uint.TryParse(currentDescription.offset, out uint offsetValue))
                        value += offsetValue;
                    else
                        _errorHandler.Handle(Resource.ExceptionInvalidTimeStampOffset);
                }

                //  Store time stamp
                switch (currentDescription.title.ToLower())
                {
                    // Part titles are matched case-insensitively through ToLower.
                    case "second":
                        secondValue = value;
                        break;

                    case "minute":
                        minuteValue = value;
                        break;

                    case "hour":
                        hourValue = value;
                        break;

                    case "day":
                        dayValue = value;
                        break;

                    case "month":
                        monthValue = value;
                        break;

                    case "year":
                        yearValue = value;
                        break;
                    // Minutes since midnight: 605 gives hour 10 and minute 5.
                    case "dayminute":
                        minuteValue = value % 60;
                        hourValue = value / 60;
                        break;
                    // Unknown part names are reported and their value discarded, but their bits
                    // have already been consumed.
                    default:
                        _errorHandler.Handle(Resource.ExceptionUnknownTimeStampPart);
                        break;
                }
            }

            try
            {
                // The range check catches obviously invalid fields. DateTime still throws for
                // combinations it rejects, such as year 0 or 31 April, and that case is handled by
                // the catch below.
                if ((monthValue > 0) && (monthValue <= 12) && (dayValue > 0) && (dayValue <= 31) && 
                    (hourValue <= 23) && (minuteValue <= 59) && (secondValue <= 59))
                    record.TimeStamp = new DateTime((int)yearValue, (int)monthValue, (int)dayValue, (int)hourValue, (int)minuteValue,
                        (int)secondValue);
                else
                {
                    // A Bad state makes Decode return null for the whole record.
                    record.State = Record.StateEnum.Bad;
                    this._errorHandler.Handle(string.Format(Resource.ExceptionInvalidDateTime,
                        yearValue, monthValue, dayValue, hourValue, minuteValue, secondValue));
                }
            }
            catch (Exception)
            {
                // Same handling as the range failure, for values DateTime itself rejects.
                record.State = Record.StateEnum.Bad;
                this._errorHandler.Handle(string.Format(Resource.ExceptionInvalidDateTime,
                    yearValue, monthValue, dayValue, hourValue, minuteValue, secondValue));
            }


        }
        /// <summary>
        /// Builds one RecordItem from the next description.bits bits, as text or as a scaled,
        /// optionally signed and toggle-labelled number.
        /// </summary>
        private RecordItem DecodeRecordItem(BitStream stream, T_item description)
        {
            //  DECLARATIONS

            int bits = description.bits;
            // A zero or negative width reads nothing and yields an Unknown item.
            if (bits <= 0)
                return RecordItem.Unknown(description.title, description.hidden);

            int valueOffset = 0;
            // The bits are read before the offset is validated, so the stream advances even when
            // the offset is bad.
            byte[] value = stream.ReadBits(bits);
            // On a failed parse TryParse leaves valueOffset at 0, so decoding continues without an
            // offset after reporting the error.
            if (!string.IsNullOrEmpty(description.offset) && !int.TryParse(description.offset, out valueOffset))
                _errorHandler.Handle(Resource.ExceptionInvalidRecordItemOffset);

            double valueFactor = Convert.ToDouble(description.factor);

            //  EXECUTION
            switch (description.contenttype)
            {
                // Text items ignore factor, offset, sign and toggle.
                case T_itemContenttype.text:
                    return new RecordItem(_converter.BytesToString(value), description.title, description.hidden);
                case T_itemContenttype.numeric:
                    uint integerValue = _converter.BytesToInteger(value);
                    double valueAsDouble = integerValue;

                    // Two's-complement sign extension: with bits = 4, raw 12 exceeds 7, so 12 - 16
                    // = -4.
                    if (description.signedSpecified && description.signed && integerValue > SignedBitMask[bits - 1])
                        valueAsDouble -= (SignedBitMask[bits] + 1.0);

                    // Scaling is applied after sign extension: raw 250 with factor 0.1 and offset
                    // -40 gives -15.
                    valueAsDouble = valueAsDouble * valueFactor + valueOffset;
                    // Convert.ToString formats with the current culture, which also affects the
                    // textual switch match below.
                    string resultStr = Convert.ToString(valueAsDouble);

                    // A toggle string "key:text;key:text" maps integer values to labels.
                    if (!string.IsNullOrEmpty(description.toggle))
                    {
                        Dictionary<int, string> toggle;
                        // The lookup key truncates toward zero, so 2.9 looks up 2.
                        int key = (int)valueAsDouble;
                        // Each distinct toggle string is parsed once and then reused from the
                        // shared cache.
                        if (_toggles.ContainsKey(description.toggle))
                        {
                            toggle = _toggles[description.toggle];
                        }
                        else
                        {
                            toggle = new Dictionary<int, string>();
                            string[] toggleKeyValues = description.toggle.Split(new[] {';'}, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string toggleKeyValue in toggleKeyValues)
                            {
                                int keySplit = toggleKeyValue.IndexOf(":", StringComparison.Ordinal);
                                // keySplit > 0 requires a non-empty key; entries without ':' are
                                // skipped.
                                if (keySplit > 0 && keySplit < toggleKeyValue.Length + 1)
                                {
                                    string keyStr = toggleKeyValue.Substring(0, keySplit).Trim();
                                    string valueStr = toggleKeyValue.Substring(keySplit + 1).Trim();
                                    try
                                    {
                                        // A later entry with the same key overwrites an earlier
                                        // one. A non-integer key is reported and that entry is
                                        // dropped.
                                        toggle[int.Parse(keyStr)] = valueStr;
                                    }
                                    catch (Exception exp)
                                    {
                                        _errorHandler.Handle(exp);
                                    }
                                }
                            }

                            _toggles[description.toggle] = toggle;
                        }
                        // Values with no label keep their numeric text.
                        if (toggle.ContainsKey(key))
                        {
                            resultStr = toggle[key];
                        }

                        // Unlike the Epsilon match in DecodeItem, this matches on the exact string
                        // form of the value. The subtitle is the first such switch's title,
                        // falling back to the label or number.
                        var subtitle = description.@switch?.FirstOrDefault(@switch => @switch.value.Split(';').Contains(valueAsDouble.ToString()))?.title;
                        if (string.IsNullOrWhiteSpace(subtitle))
                            subtitle = resultStr;

                        return new RecordItem(valueAsDouble, resultStr, description.title, description.hidden, subtitle);
                    }

                    // Only non-toggle numeric items carry a unit, and only when one is set.
                    if (description.unitid != T_unit.UNIT_NONE)
                        return new RecordItem(valueAsDouble, resultStr, description.title, description.hidden, null, description.unitid.ToString());

                    return new RecordItem(valueAsDouble, resultStr, description.title, description.hidden);
                // Other content types are reported and produce an Unknown item, with their bits
                // already consumed.
                default:
                    _errorHandler.Handle(Resource.ExceptionUnknownRecordType);
                    return RecordItem.Unknown(description.title, description.hidden);
            }
        }
    }
}
