/*
 * Converts one parameter's value between three forms: the Content object held by the base class,
 * the raw bytes of a telegram, and display text. Encode and Decode pick a factor from the
 * parameter's Format when it is below 100 and a defined ParameterFormat. They pass it to
 * EncodeByDataType or DecodeByDataType, which multiply or divide by Parameter.Scaling when set,
 * else by that factor, and then convert per DataType. The two factor tables must match for a value
 * to survive a round trip. Parse and ToString map text to and from numbers, with bit packings for
 * IP, time and date formats and name lookups for toggle formats from 100 up to 169. Decode stores
 * numbers as double, as do most Parse branches, and Encode, Decode and ToString wrap any failure
 * in a CommunicationException.
 */
using System;
using System.Text;
using System.Linq;
using Ixnemex.Communication.LeProt.Extensions;


namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// A value of an LE-Prot parameter.
    /// </summary>
    public sealed class LeProtParameterValue : Data.Value
    {
        /// <summary>
        /// Gets the parameter information.
        /// </summary>
        private LeProtParameterInfo Parameter => (LeProtParameterInfo)Information;


        /// <summary>
        /// Creates a new LeProtParameterValue object.
        /// </summary>
        /// <param name="information">The parameter information.</param>
        public LeProtParameterValue(LeProtParameterInfo information) : this(information, null) {}


        /// <summary>
        /// Creates a new LeProtParameterValue object.
        /// </summary>
        /// <param name="information">The parameter information.</param>
        /// <param name="content">Content value of this parameter.</param>
        public LeProtParameterValue(LeProtParameterInfo information, object content) : base(information, content) {}


        /// <summary>
        /// Encode a bunch of data to be included in a telegram to a device.
        /// </summary>
        /// <returns>Encode data.</returns>
        public override byte[] Encode()
        {
            // Stays null when Content is null or when a defined format has no case in the factor
            // table, so callers must tell a null result apart from the empty array returned for
            // groups.
            byte[] data = null;

            // Any exception below, such as an OverflowException from a range check or a
            // FormatException from hex text, is rethrown as a CommunicationException that carries
            // only the parameter Id and the inner message, not the inner exception object.
            try
            {
                // The factor is only used when Parameter.Scaling is null, since EncodeByDataType
                // lets Scaling override it.
                uint factor = 1;

                // Parameters may (rarely) have no data at all
                if (Content == null)
                {
                    // A missing value encodes to null, not to an empty array.
                    return data;
                }
                if (Parameter.DataType == ParameterType.Group)
                {
                    // Groups carry no bytes of their own, whatever Parameter.Size says.
                    return new byte[0];
                }
                else if (Parameter.DataType == ParameterType.String)
                {
                    data = StringToBytes(Content.ToString());
                }
                else if (Parameter.DataType == ParameterType.Binary)
                {
                    // Binary content is held as hex text, two characters per byte, e.g. "0aff"
                    // becomes { 0x0A, 0xFF }.
                    data = StringToArray(Content.ToString());
                }
                else
                {
                    // Formatted data
                    if (Parameter.Format < 100 && Enum.IsDefined(typeof(ParameterFormat), Parameter.Format))
                    {
                        // The factor is the number of stored units per shown unit: with Form100 a
                        // Content of 12.34 is sent as 1234, and Decode divides it back by 100.
                        switch ((ParameterFormat)Parameter.Format)
                        {
                            // Display-only formats (text, hex, padded integers, packed times,
                            // dates and addresses) travel unscaled, so their packed integer goes
                            // out exactly as held in Content.
                            case ParameterFormat.FormNone:
                            case ParameterFormat.FormBoolean:
                            case ParameterFormat.FormText:
                            case ParameterFormat.FormText2:
                            case ParameterFormat.FormBinary:
                            case ParameterFormat.FormHex:
                            case ParameterFormat.FormHex2:
                            case ParameterFormat.FormHex4:
                            case ParameterFormat.FormHex6:
                            case ParameterFormat.FormHex8:
                            case ParameterFormat.FormHex10:
                            case ParameterFormat.FormHex12:
                            case ParameterFormat.Form00:
                            case ParameterFormat.Form000:
                            case ParameterFormat.Form0000:
                            case ParameterFormat.Form1:
                            case ParameterFormat.FormMS:
                            case ParameterFormat.FormTimeDos:
                            case ParameterFormat.FormDateDos:
                            case ParameterFormat.FormIp:
                            case ParameterFormat.FormAlarm:
                            case ParameterFormat.FormTimeHHMM:
                            case ParameterFormat.FormTimeHHMMSS:
                            case ParameterFormat.FormDateDDMMYY:
                            case ParameterFormat.FormDateDDMMYYYY:
                                factor = 1;
                                break;

                            // Decimal factors shift the decimal point, e.g. Form10 turns 21.5 into
                            // 215.
                            case ParameterFormat.Form10:
                                factor = 10;
                                break;

                            case ParameterFormat.Form100:
                                factor = 100;
                                break;

                            case ParameterFormat.Form1000:
                                factor = 1000;
                                break;

                            case ParameterFormat.Form10000:
                                factor = 10000;
                                break;

                            case ParameterFormat.Form100000:
                                factor = 100000;
                                break;

                            case ParameterFormat.Form1000000:
                                factor = 1000000;
                                break;

                            // Non-decimal factors multiply the same way, e.g. Form3600 turns 0.5
                            // into 1800 and Form60 turns 2.5 into 150.
                            case ParameterFormat.Form24:
                                factor = 24;
                                break;

                            case ParameterFormat.Form60:
                                factor = 60;
                                break;

                            case ParameterFormat.Form1440:
                                factor = 1440;
                                break;

                            case ParameterFormat.Form3600:
                                factor = 3600;
                                break;

                            case ParameterFormat.Form86400:
                                factor = 86400;
                                break;

                            default:
                                // A defined format that is not listed above returns null without
                                // encoding anything; a new ParameterFormat member needs a case
                                // here and in Decode.
                                return data;
                        }
                        // The same factor table exists in Decode; changing one without the other
                        // breaks the round trip of the value.
                        data = EncodeByDataType(factor);
                    }
                    else
                    {
                        // Toggles
                        factor = 1;
                        // Reached when Format is 100 or more, or below 100 but not a defined
                        // ParameterFormat; such toggle values go out unscaled unless
                        // Parameter.Scaling is set.
                        data = EncodeByDataType(factor);
                    }
                }
            }
            catch (Exception ex)
            {
                // No getters for content - translate any exception to Ixnemex.Communication.CommunicationException
                throw new CommunicationException(string.Format("Unable to encode data for '{0}' ({1}).", Information.Id, ex.Message));
            }
            return data;
        }


        /// <summary>
        /// Decode data to value. The data is at the beginning of the telegram.
        /// </summary>
        /// <param name="data">Data containing value.</param>
        public override void Decode(byte[] data)
        {
            int index = 0;
            // Starts at the first byte; the advanced index is dropped because only one value is
            // read.
            Decode(data, ref index);
        }


        /// <summary>
        /// Decode data to value, starting at the given index, and advance the index past the value.
        /// </summary>
        /// <param name="data">Data containing value.</param>
        /// <param name="index">Position of the value in the data.</param>
        public void Decode(byte[] data, ref int index)
        {
            // The CommunicationException thrown inside this block is itself caught by the handler
            // below and wrapped again, so callers see the outer message with the inner one in
            // parentheses.
            try
            {
                // Check raw data
                if (data == null || index + Parameter.Size > data.Length)
                {
                    // Example: Size 2 at index 5 needs data.Length of at least 7, so a 6-byte
                    // array is rejected here before any copy.
                    throw new CommunicationException(string.Format("Unable to decode value for '{0}' (None or not enough data bytes).", Parameter.Id));
                }

                // Copy raw data
                byte[] raw = new byte[Parameter.Size];
                // Exactly Size bytes are copied, and DecodeByDataType reads from offset 0 of this
                // copy, so Size must cover the width of the data type; a Size of 1 for a UShort
                // makes BitConverter throw.
                Array.Copy(data, index, raw, 0, Parameter.Size);
                // The index moves before any conversion, and because it is passed by ref the
                // caller sees the move even when a later step throws or the default case returns;
                // reading Size 2 then Size 4 from index 0 leaves it at 6.
                index += Parameter.Size;
                uint factor = 1;

                // Groups are empty
                if (Parameter.DataType == ParameterType.Group)
                {
                    // A group still consumes its Size bytes, but its content is the empty string.
                    Content = "";
                }
                else
                {
                    // Handle string data
                    if (Parameter.DataType == ParameterType.String ||
                        Parameter.DataType == ParameterType.ObsoleteStr16)
                    {
                        // Both string types, including ObsoleteStr16, are turned into text by
                        // BytesToString.
                        Content = BytesToString(raw);
                    }
                    else if (Parameter.DataType == ParameterType.Binary)
                    {
                        // Raw bytes become lowercase hex text, which Encode turns back into bytes
                        // through StringToArray.
                        Content = ArrayToString(raw);
                    }
                    else
                    {
                        // Formatted data
                        if (Parameter.Format < 100 && Enum.IsDefined(typeof(ParameterFormat), Parameter.Format))
                        {
                            // This table mirrors the one in Encode, so 12.34 with Form100 is sent
                            // as 1234 and read back as 1234 / 100 = 12.34.
                            switch ((ParameterFormat)Parameter.Format)
                            {
                                case ParameterFormat.FormNone:
                                case ParameterFormat.FormBoolean:
                                case ParameterFormat.FormText:
                                case ParameterFormat.FormText2:
                                case ParameterFormat.FormBinary:
                                case ParameterFormat.FormHex:
                                case ParameterFormat.FormHex2:
                                case ParameterFormat.FormHex4:
                                case ParameterFormat.FormHex6:
                                case ParameterFormat.FormHex8:
                                case ParameterFormat.FormHex10:
                                case ParameterFormat.FormHex12:
                                case ParameterFormat.Form00:
                                case ParameterFormat.Form000:
                                case ParameterFormat.Form0000:
                                case ParameterFormat.Form1:
                                case ParameterFormat.FormMS:
                                case ParameterFormat.FormTimeDos:
                                case ParameterFormat.FormDateDos:
                                case ParameterFormat.FormIp:
                                case ParameterFormat.FormAlarm:
                                case ParameterFormat.FormTimeHHMM:
                                case ParameterFormat.FormTimeHHMMSS:
                                case ParameterFormat.FormDateDDMMYY:
                                case ParameterFormat.FormDateDDMMYYYY:
                                    factor = 1;
                                    break;

                                case ParameterFormat.Form10:
                                    factor = 10;
                                    break;

                                case ParameterFormat.Form100:
                                    factor = 100;
                                    break;

                                case ParameterFormat.Form1000:
                                    factor = 1000;
                                    break;

                                case ParameterFormat.Form10000:
                                    factor = 10000;
                                    break;

                                case ParameterFormat.Form100000:
                                    factor = 100000;
                                    break;

                                case ParameterFormat.Form1000000:
                                    factor = 1000000;
                                    break;

                                case ParameterFormat.Form24:
                                    factor = 24;
                                    break;

                                case ParameterFormat.Form60:
                                    factor = 60;
                                    break;

                                case ParameterFormat.Form1440:
                                    factor = 1440;
                                    break;

                                case ParameterFormat.Form3600:
                                    factor = 3600;
                                    break;

                                case ParameterFormat.Form86400:
                                    factor = 86400;
                                    break;

                                default:
                                    // A defined but unlisted format leaves Content as it was,
                                    // although the index has already moved past the value.
                                    return;
                            }
                            // Parameter.Scaling, when set, replaces this factor inside
                            // DecodeByDataType.
                            Content = DecodeByDataType(raw, factor);
                        }
                        else
                        {
                            factor = 1;
                            // Toggle values come back unscaled unless Parameter.Scaling is set.
                            Content = DecodeByDataType(raw, factor);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No getters for content - translate any exception to Ixnemex.Communication.CommunicationException
                throw new CommunicationException(string.Format("Unable to encode data for '{0}' ({1}).", Information.Id, ex.Message));
            }
        }


        /// <summary>
        /// Set content from string.
        /// </summary>
        /// <param name="stringValue">String containing value.</param>
        public override void Parse(string stringValue)
        {
            // Unlike Encode, Decode and ToString, this method has no try block, so
            // FormatException, OverflowException, NotImplementedException or a plain Exception
            // from the branches below reaches the caller unwrapped.
            switch (Parameter.DataType)
            {
                case ParameterType.UChar:
                case ParameterType.Char:
                case ParameterType.UShort:
                case ParameterType.Short:
                case ParameterType.ObsoleteUShort:
                case ParameterType.ObsoleteShort:
                case ParameterType.UInt:
                case ParameterType.Int:
                case ParameterType.Float32:
                case ParameterType.Float64:
                case ParameterType.ULong64:
                case ParameterType.Long64:
                    // Numberic values are integer or real. Each kind has its formats.
                    if (Parameter.Format < 100)
                    {
                        // No Enum.IsDefined check here, so a format below 100 that is not a
                        // defined member falls to the default case and throws
                        // NotImplementedException.
                        ParameterFormat formatUtils = (ParameterFormat)Parameter.Format;
                        switch (formatUtils)
                        {
                            case ParameterFormat.FormBoolean:
                                // Only "On" in any case or "1" count as true; every other text,
                                // including "true" or "Off", stores 0.
                                if (String.Equals(stringValue, "On", StringComparison.OrdinalIgnoreCase) || (stringValue == "1"))
                                {
                                    Content = (double)1;
                                }
                                else
                                {
                                    Content = (double)0;
                                }
                                break;

                            case ParameterFormat.FormBinary:
                                // Builds the value from the most significant digit down, e.g.
                                // "101" gives 0*2+1 = 1, 1*2 = 2, 2*2+1 = 5, stored as 5.0.
                                int res = 0;
                                for (int i = 0; i < stringValue.Length; i++)
                                {
                                    switch (stringValue[i])
                                    {
                                        case '0':
                                            res = res * 2;
                                            break;

                                        case '1':
                                            res = res * 2 + 1;
                                            break;

                                        default:
                                            // Any character other than 0 or 1, including spaces,
                                            // aborts the parse.
                                            throw new FormatException("BIN_8 does only support 0 and 1");
                                    }
                                    // Content is set inside the loop, so an empty string leaves
                                    // the previous Content untouched.
                                    Content = Convert.ToDouble(res);
                                }
                                break;

                            case ParameterFormat.FormHex:
                                // Read "0A4F"
                                Content = Convert.ToDouble(uint.Parse(stringValue, System.Globalization.NumberStyles.AllowHexSpecifier));
                                // AllowHexSpecifier takes bare hex digits only, so "0A4F" gives
                                // 2639 while "0x0A4F" throws a FormatException in this format.
                                break;

                            case ParameterFormat.FormHex2:
                            case ParameterFormat.FormHex4:
                            case ParameterFormat.FormHex6:
                            case ParameterFormat.FormHex8:
                            case ParameterFormat.FormHex10:
                            case ParameterFormat.FormHex12:
                                // The prefix decides the base: "0x0A4F" is read as hex (2639), and
                                // "25678" without it as a decimal number.
                                if (stringValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                                {
                                    // Read "0x0A4F"
                                    Content = Convert.ToDouble(uint.Parse(stringValue.Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier));
                                }
                                else
                                {
                                    // Read "25678"

                                    Content = Convert.ToDouble(uint.Parse(stringValue));
                                }
                                break;

                            case ParameterFormat.FormNone:
                            case ParameterFormat.Form00:
                            case ParameterFormat.Form000:
                            case ParameterFormat.Form0000:
                            case ParameterFormat.Form1:
                            case ParameterFormat.Form10:
                            case ParameterFormat.Form100:
                            case ParameterFormat.Form1000:
                            case ParameterFormat.Form10000:
                            case ParameterFormat.Form100000:
                            case ParameterFormat.Form1000000:
                            case ParameterFormat.Form24:
                            case ParameterFormat.Form60:
                            case ParameterFormat.Form1440:
                            case ParameterFormat.Form3600:
                            case ParameterFormat.Form86400:
                            case ParameterFormat.FormMS:
                            case ParameterFormat.FormTimeDos:
                            case ParameterFormat.FormDateDos:
                                // A luxury: accept numbers using the current culture's format
                                // Guess culture decimal separator 
                                var currCulture = System.Globalization.CultureInfo.CurrentCulture;
                                // Only the first character of each separator string is used for
                                // the heuristic below.
                                char decimalSeparator = currCulture.NumberFormat.NumberDecimalSeparator[0];
                                char thousandSeparator = currCulture.NumberFormat.NumberGroupSeparator[0];
                                // If the number contains exactly one thousand separator and no decimal separator
                                if (stringValue.Count((char x) => x == thousandSeparator) == 1 &&
                                   stringValue.Count((char x) => x == decimalSeparator) == 0)
                                {
                                    // The culture's thousand separator is replaced with the culture's decimal separator
                                    stringValue = stringValue.Replace(thousandSeparator, decimalSeparator);
                                }
                                // Parses with the current culture, so the result depends on the
                                // machine's regional settings.
                                Content = Convert.ToDouble(stringValue);
                                break;

                            case ParameterFormat.FormText:
                            case ParameterFormat.FormText2:
                                // Text formats cannot be stored in a numeric data type; the caller
                                // gets a plain Exception.
                                throw new Exception("Texts cannot be stored in numerics");

                            case ParameterFormat.FormIp:
                                // Read 192.168.0.1
                                string[] ipBytes = stringValue.Split(new[] { '.' });
                                // Input without exactly four dot-separated parts is ignored and
                                // Content keeps its previous value.
                                if (ipBytes.Length == 4)
                                {
                                    Content = Convert.ToDouble((Convert.ToUInt32(ipBytes[0]) << 24) + (Convert.ToUInt32(ipBytes[1]) << 16) + (Convert.ToUInt32(ipBytes[2]) << 8) + Convert.ToUInt32(ipBytes[3]));
                                }
                                break;

                            case ParameterFormat.FormTimeHHMM:
                                // Read 08:45
                                string[] time2 = stringValue.Split(new[] { ':' });
                                // Input without exactly one colon is ignored and Content keeps its
                                // previous value.
                                if (time2.Length == 2)
                                {
                                    uint hours = Convert.ToUInt32(time2[0]);
                                    uint mins = Convert.ToUInt32(time2[1]);
                                    // Hours go to bits 27 and up and minutes to bits 21 to 26,
                                    // e.g. "08:45" gives (8<<27)+(45<<21) = 1168113664; ToString
                                    // unpacks the same layout.
                                    Content = Convert.ToDouble((hours << 27) + (mins << 21));
                                }
                                break;

                            case ParameterFormat.FormTimeHHMMSS:
                                // Read 08:45:35
                                string[] time3 = stringValue.Split(new[] { ':' });
                                // Input without exactly two colons is ignored and Content keeps
                                // its previous value.
                                if (time3.Length == 3)
                                {
                                    uint hours = Convert.ToUInt32(time3[0]);
                                    uint mins = Convert.ToUInt32(time3[1]);
                                    uint secs = Convert.ToUInt32(time3[2]);
                                    // Seconds go to bits 15 to 20 below the minutes, e.g.
                                    // "08:45:35" gives 1168113664 + (35<<15) = 1169260544.
                                    Content = Convert.ToDouble((hours << 27) + (mins << 21) + (secs << 15));
                                }
                                break;

                            case ParameterFormat.FormDateDDMMYY:
                                // Read 5-12-08
                                string[] date6 = stringValue.Split(new[] { '-' });
                                // The order is day-month-year with '-' separators; other part
                                // counts leave Content unchanged.
                                if (date6.Length == 3)
                                {
                                    uint day = Convert.ToUInt32(date6[0]);
                                    uint month = Convert.ToUInt32(date6[1]);
                                    uint year = Convert.ToUInt32(date6[2]);
                                    // Day uses the low 5 bits, month bits 5 to 8 and year bits 9
                                    // up, e.g. "5-12-08" gives (8<<9)+(12<<5)+5 = 4485.
                                    Content = Convert.ToDouble((year << 9) + (month << 5) + day);
                                }
                                break;

                            case ParameterFormat.FormDateDDMMYYYY:
                                // Read 5-12-2008
                                string[] date8 = stringValue.Split(new[] { '-' });
                                if (date8.Length == 3)
                                {
                                    uint day = Convert.ToUInt32(date8[0]);
                                    uint month = Convert.ToUInt32(date8[1]);
                                    // The four-digit year is stored as an offset from 2000, so
                                    // "5-12-2008" packs to the same 4485 as "5-12-08".
                                    uint year = Convert.ToUInt32(date8[2]) - 2000;
                                    Content = Convert.ToDouble((year << 9) + (month << 5) + day);
                                }
                                break;

                            case ParameterFormat.FormAlarm:
                                // Alarm values can be shown by ToString but not set from text.
                                throw new NotImplementedException("FORM_ALARM not supported for setting values");

                            default:
                                // Reached for format numbers below 100 that have no case above.
                                throw new NotImplementedException();
                        }
                    }
                    else

                    // Toggles are integer values. When someone types a toggle's name, it will be translated
                    {
                        // Format numbers from 100 to 169 are known toggle kinds; 170 and above are
                        // handled in the else branch.
                        if (Parameter.Format < 170)
                        {
                            // Known toggles look up the name first
                            int number;
                            try
                            {
                                // The toggle's name is looked up first, so typing a name stores
                                // its number.
                                Content = ParameterToggles.GetNumber((ParameterToggle)Parameter.Format, stringValue);
                            }
                            catch (System.InvalidOperationException)
                            {
                                // When the name lookup throws InvalidOperationException, plain
                                // integer text is accepted instead; any other text leaves Content
                                // unchanged.
                                if (int.TryParse(stringValue, out number))
                                {
                                    Content = Convert.ToDouble(number);
                                }
                            }
                        }
                        else
                        {
                            // Custom toggles would first have to be loaded from their file and evaluated
                            int number;
                            // Only integer text can be stored for these toggles, because no name
                            // table is consulted.
                            if (int.TryParse(stringValue, out number))
                            {
                                Content = Convert.ToDouble(number);
                            }
                            else
                            {
                                // Non-numeric text for these toggles always throws, since no
                                // reverse lookup exists here.
                                throw new NotImplementedException("Reverse lookup in application toggles not implemented yet");
                            }
                        }
                    }
                    break;

                // String content is stored as given, with no length check against Parameter.Size.
                case ParameterType.ObsoleteStr16:
                case ParameterType.String:
                    // Direct access
                    Content = stringValue;
                    break;

                // Parsing a group changes nothing.
                case ParameterType.Group:
                    // No parameters in groups
                    break;

                // Content is left unchanged, so binary values cannot be set from text; they come
                // only from Decode or the constructor.
                case ParameterType.Binary:
                    // Not supported
                    break;
            }
        }


        /// <summary>
        /// Get value formatted as string.
        /// </summary>
        /// <returns>String containing formatted value.</returns>
        public override string ToString()
        {
            // Returned as-is for a null Content, so a missing value shows as an empty string.
            string content = string.Empty;

            try
            {
                // Parameters may (rarely) have no data at all
                if (Content == null)
                {
                    return content;
                }
                if (Parameter.DataType == ParameterType.Group)
                {
                    // Groups show whatever Content holds, which is the empty string after Decode.
                    return Content.ToString();
                }
                else if (Parameter.DataType == ParameterType.String || Parameter.DataType == ParameterType.Binary)
                {
                    // Strings and binary hex text are already in display form.
                    return Content.ToString();
                }
                else
                {
                    // Formatted data
                    if (Parameter.Format < 100)
                    {
                        // The format is cast without an Enum.IsDefined check; undefined numbers
                        // below 100 reach the default case.
                        ParameterFormat format = (ParameterFormat)Parameter.Format;
                        switch (format)
                        {
                            case ParameterFormat.FormBoolean:
                                // Any nonzero value, such as 0.5 or -1, shows as "1"; Parse
                                // accepts "On" but this prints a digit.
                                content = Convert.ToDouble(Content) == 0 ? "0" : "1";
                                break;

                            case ParameterFormat.FormBinary:
                                // Convert.ToInt32 rounds to the nearest integer before the bit
                                // string is built.
                                content = ConvertExtensions.ConvertToBinary(Convert.ToInt32(Content));
                                break;

                            case ParameterFormat.FormHex:
                                // Two uppercase hex digits without prefix; Convert.ToByte throws
                                // for values above 255, and the handler wraps that.
                                content = string.Format("{0:X2}", Convert.ToByte(Content));
                                break;

                            case ParameterFormat.FormHex2:
                                // Same two digits with a "0x" prefix, e.g. 10 shows as "0x0A".
                                content = string.Format("0x{0:X2}", Convert.ToByte(Content));
                                break;

                            case ParameterFormat.FormHex4:
                                // Four digits, with Convert.ToUInt16 throwing above 65535.
                                content = string.Format("0x{0:X4}", Convert.ToUInt16(Content));
                                break;

                            case ParameterFormat.FormHex6:
                                // Six digits from a 32-bit value; larger values simply print more
                                // digits.
                                content = string.Format("0x{0:X6}", Convert.ToUInt32(Content));
                                break;

                            case ParameterFormat.FormHex8:
                                content = string.Format("0x{0:X8}", Convert.ToUInt32(Content));
                                break;

                            case ParameterFormat.FormHex10:
                                // Pads a 32-bit value to ten digits, e.g. 2639 shows as
                                // "0x0000000A4F".
                                content = string.Format("0x{0:X10}", Convert.ToUInt32(Content));
                                break;

                            case ParameterFormat.FormHex12:
                                content = string.Format("0x{0:X12}", Convert.ToUInt32(Content));
                                break;

                            case ParameterFormat.Form00:
                                // Convert.ToInt32 rounds first, so 7.6 shows as "08".
                                content = string.Format("{0:D2}", Convert.ToInt32(Content));
                                break;

                            case ParameterFormat.Form000:
                                content = string.Format("{0:D3}", Convert.ToInt32(Content));
                                break;

                            case ParameterFormat.Form0000:
                                content = string.Format("{0:D4}", Convert.ToInt32(Content));
                                break;

                            case ParameterFormat.Form1:
                                // F0 rounds away the fraction; EnsureDot turns a culture's decimal
                                // comma into a dot.
                                content = EnsureDot(string.Format("{0:F0}", Content));
                                break;

                            case ParameterFormat.Form10:
                                // One decimal place for a factor of 10, e.g. 12.34 shows as "12.3"
                                // even on a machine whose decimal separator is a comma.
                                content = EnsureDot(string.Format("{0:F1}", Content));
                                break;

                            case ParameterFormat.Form100:
                                content = EnsureDot(string.Format("{0:F2}", Content));
                                break;

                            case ParameterFormat.Form1000:
                                content = EnsureDot(string.Format("{0:F3}", Content));
                                break;

                            case ParameterFormat.Form10000:
                                content = EnsureDot(string.Format("{0:F4}", Content));
                                break;

                            case ParameterFormat.Form100000:
                                content = EnsureDot(string.Format("{0:F5}", Content));
                                break;

                            case ParameterFormat.Form1000000:
                                content = EnsureDot(string.Format("{0:F6}", Content));
                                break;

                            case ParameterFormat.Form24:
                            case ParameterFormat.Form60:
                            case ParameterFormat.Form1440:
                            case ParameterFormat.Form3600:
                            case ParameterFormat.Form86400:
                                // These formats print the already divided value with the default
                                // double text, e.g. 1800 with Form3600 was decoded to 0.5 and
                                // shows as "0.5".
                                content = EnsureDot(Content.ToString());
                                break;

                            case ParameterFormat.FormNone:
                                // Only scaled numeric types get the dot fix, because division by
                                // Scaling can produce fractions.
                                if (Parameter.Scaling != null && ParameterTypeExtension.IsNumber(Parameter.DataType))
                                {
                                    content = EnsureDot(Content.ToString());
                                }
                                else
                                {
                                    content = Content.ToString();
                                }
                                break;

                            case ParameterFormat.FormText:
                            case ParameterFormat.FormText2:
                            case ParameterFormat.FormMS:
                            case ParameterFormat.FormTimeDos:
                            case ParameterFormat.FormDateDos:
                                // These formats show the raw number with no unpacking.
                                content = Content.ToString();
                                break;

                            case ParameterFormat.FormIp:
                                content = string.Format("{0:D3}.{1:D3}.{2:D3}.{3:D3}",
                                    (Convert.ToUInt32(Content) >> 24) & 0xFF,
                                    (Convert.ToUInt32(Content) >> 16) & 0xFF,
                                    (Convert.ToUInt32(Content) >> 8) & 0xFF,
                                    (Convert.ToUInt32(Content) >> 0) & 0xFF);
                                break;

                            case ParameterFormat.FormTimeHHMM:
                                {
                                    double temp = Convert.ToDouble(Content);
                                    // NaN cannot be converted to uint, so it shows as empty
                                    // instead of throwing.
                                    if (double.IsNaN(temp))
                                    {
                                        content = "";
                                        break;
                                    }
                                    uint time = Convert.ToUInt32(temp);
                                    uint hours;
                                    uint minutes;
                                    // A zero time is treated as unset and shows as empty, so
                                    // midnight cannot be shown as "00:00".
                                    if (time == 0)
                                    {
                                        content = "";
                                        break;
                                    }
                                    // Reverses Parse's packing: 1168113664 >> 27 = 8 and
                                    // (1168113664 >> 21) & 0x3F = 45, giving "08:45".
                                    hours = time >> 27;
                                    minutes = (time >> 21) & 0x3F;
                                    content = string.Format("{0:D2}:{1:D2}", hours, minutes);
                                }
                                break;

                            case ParameterFormat.FormTimeHHMMSS:
                                {
                                    double temp = Convert.ToDouble(Content);
                                    // NaN cannot be converted to uint, so it shows as empty
                                    // instead of throwing.
                                    if (double.IsNaN(temp))
                                    {
                                        content = "";
                                        break;
                                    }
                                    uint time = Convert.ToUInt32(temp);
                                    uint hours;
                                    uint minutes;
                                    uint seconds;
                                    // A zero time is treated as unset and shows as empty.
                                    if (time == 0)
                                    {
                                        content = "";
                                        break;
                                    }
                                    hours = time >> 27;
                                    minutes = (time >> 21) & 0x3F;
                                    // Seconds come from bits 15 to 20, e.g. 1169260544 gives 8, 45
                                    // and 35, so "08:45:35".
                                    seconds = (time >> 15) & 0x3F;
                                    content = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, minutes, seconds);
                                }
                                break;
                            case ParameterFormat.FormDateDDMMYY:
                                {
                                    double temp = Convert.ToDouble(Content);
                                    // NaN cannot be converted to uint, so it shows as empty
                                    // instead of throwing.
                                    if (double.IsNaN(temp))
                                    {
                                        content = "";
                                        break;
                                    }
                                    uint date = Convert.ToUInt32(temp);
                                    uint day;
                                    uint month;
                                    uint year;
                                    // A zero date is treated as unset and shows as empty.
                                    if (date == 0)
                                    {
                                        content = "";
                                        break;
                                    }
                                    // Reverses Parse's packing: 4485 & 0x1F = 5, (4485 >> 5) &
                                    // 0x0F = 12 and (4485 >> 9) % 100 = 8, giving "05-12-08".
                                    day = date & 0x1F;
                                    month = (date >> 5) & 0x0F;
                                    year = (date >> 9) % 100;
                                    content = string.Format("{0:D2}-{1:D2}-{2:D2}", day, month, year);
                                }
                                break;

                            case ParameterFormat.FormDateDDMMYYYY:
                                {
                                    // NaN cannot be converted to uint, so it shows as empty
                                    // instead of throwing.
                                    double temp = Convert.ToDouble(Content);
                                    if (double.IsNaN(temp))
                                    {
                                        content = "";
                                        break;
                                    }
                                    uint date = Convert.ToUInt32(temp);
                                    uint day;
                                    uint month;
                                    uint year;
                                    // A zero date is treated as unset and shows as empty.
                                    if (date == 0)
                                    {
                                        content = "";
                                        break;
                                    }
                                    day = date & 0x1F;
                                    month = (date >> 5) & 0x0F;
                                    year = (date >> 9) % 100;
                                    // The stored year is an offset from 2000 kept to two digits,
                                    // so 4485 shows as "05-12-2008".
                                    content = string.Format("{0:D2}-{1:D2}-{2:D4}", day, month, 2000 + year);
                                }
                                break;

                            case ParameterFormat.FormAlarm:
                                // Alarm values show as four hex digits; wider values print more
                                // digits.
                                content = string.Format("0x{0:X4}", Convert.ToUInt32(Content));
                                break;

                            default:
                                // Reached for undefined format numbers below 100.
                                content = Content != null ? Content.ToString() : "";
                                break;
                        }
                    }
                    else

                    // Toggles are integer values. Known toggles are shown by their name
                    {
                        // Toggle formats from 100 to 169 are shown by name when the lookup knows
                        // the value.
                        if (Parameter.Format < 170)
                        {
                            // Known toggles look up the name first
                            try
                            {
                                // The lookup is given the value as a double, whatever type Content
                                // holds.
                                content = ParameterToggles.GetName((ParameterToggle)Parameter.Format, Convert.ToDouble(Content));
                            }
                            catch (CommunicationException)
                            {
                                // Only a CommunicationException from the lookup falls back to the
                                // raw number; other exceptions reach the outer handler.
                                content = Content != null ? Content.ToString() : "";
                            }
                        }
                        else
                        {
                            // Custom toggles would first have to be loaded from their file and evaluated
                            content = Content != null ? Content.ToString() : "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No getters for content or format - translate any exception to Ixnemex.Communication.CommunicationException
                throw new CommunicationException(string.Format("Format failed for parameter '{0}' ({1}).", Information.Id, ex.Message));
            }
            // Reached by the break statements, including the empty-string cases for NaN and zero
            // times and dates.
            return content;
        }


        /// <summary>
        /// Encode the content according to the parameter's data type.
        /// </summary>
        /// <param name="factor">Scaling factor used when the parameter has no scaling of its own.</param>
        /// <returns>Encoded bytes.</returns>
        private byte[] EncodeByDataType(uint factor)
        {
            byte[] result;
            double temp = Convert.ToDouble(Content);
            // Float types are sent as IEEE values without scaling, so neither Scaling nor the
            // format factor applies to them.
            if (Parameter.DataType != ParameterType.Float32 &&
                Parameter.DataType != ParameterType.Float64)
            {
                // Scaling overrides the factor, e.g. Scaling 50 with Form100 sends 2.0 as 100, not
                // 200.
                temp *= Parameter.Scaling != null ? Parameter.Scaling.Value : factor;
            }

            // All Ixnemex built in parameter are (or should) be little endian

            switch (Parameter.DataType)
            {
                case ParameterType.None:
                    // A None type sends one zero byte.
                    result = new byte[1];
                    break;
                case ParameterType.UChar:
                    // UInt8
                    if (Parameter.BcdEncoded)
                    {
                        // BCD bytes come from BcdBitConverter; Convert.ToByte rounds and throws
                        // above 255.
                        result = Ixnemex.Common.Utilities.BcdBitConverter.GetBytes(Convert.ToByte(temp));
                    }
                    else
                    {
                        // The scaled value is rounded to the nearest integer first, as
                        // Convert.ToByte would do. The cast check then rejects values out of range.
                        temp = Math.Round(temp);
                        // Rounding uses Math.Round's default ties-to-even, so 2.5 becomes 2; 256
                        // fails the check because (byte)256 is 0.
                        if ((long)temp != (byte)temp)
                        {
                            throw new OverflowException("Conversion to byte: value " + temp + " not in range");
                        }
                        result = new byte[] { (byte)temp };
                    }
                    break;

                case ParameterType.Char:    // sbyte / Int8
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    }
                    else
                    {
                        temp = Math.Round(temp);
                        // The signed byte check works the same way: the rounded value must survive
                        // a round trip through sbyte.
                        if ((long)temp != (sbyte)temp)
                        {
                            throw new OverflowException("Conversion to sbyte: value " + temp + " not in range");
                        }
                        result = new byte[] { (byte)temp };
                    }
                    break;

                case ParameterType.UShort:
                case ParameterType.ObsoleteUShort:  // UInt16
                    if (Parameter.BcdEncoded)
                    {
                        result = Ixnemex.Common.Utilities.BcdBitConverter.GetBytes(Convert.ToUInt16(temp));
                    }
                    else
                    {
                        // Convert.ToUInt16 rounds to nearest and throws OverflowException outside
                        // 0 to 65535; 1234 gives bytes D2 04 in the machine's byte order,
                        // little-endian on the usual platforms.
                        result = BitConverter.GetBytes(Convert.ToUInt16(temp));
                    }
                    break;

                case ParameterType.Short:
                case ParameterType.ObsoleteShort:    // Int16
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    }
                    else
                    {
                        // Convert.ToInt16 rounds and throws outside -32768 to 32767.
                        result = BitConverter.GetBytes(Convert.ToInt16(temp));
                    }
                    break;

                case ParameterType.UInt:                    // UInt32
                    if (Parameter.BcdEncoded)
                    {
                        result = Ixnemex.Common.Utilities.BcdBitConverter.GetBytes(Convert.ToUInt32(temp));
                    }
                    else
                    {
                        // Convert.ToUInt32 rounds and throws for negative values or values above
                        // 4294967295.
                        result = BitConverter.GetBytes(Convert.ToUInt32(temp));
                    }
                    break;

                case ParameterType.Int:                     // Int32
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    }
                    else
                    {
                        // Convert.ToInt32 rounds and throws outside the 32-bit signed range.
                        result = BitConverter.GetBytes(Convert.ToInt32(temp));
                    }
                    break;

                case ParameterType.Float32:                 // float
                    // Narrowing to float keeps about seven significant digits, so 0.1 is sent as
                    // its nearest single-precision value.
                    result = BitConverter.GetBytes(Convert.ToSingle(temp));
                    break;

                case ParameterType.Float64:                 // double
                    // Eight bytes, the double as held.
                    result = BitConverter.GetBytes(Convert.ToDouble(temp));
                    break;

                case ParameterType.ULong64:                 // UInt64
                    if (Parameter.BcdEncoded)
                    {
                        result = Ixnemex.Common.Utilities.BcdBitConverter.GetBytes(Convert.ToUInt64(temp));
                    }
                    else
                    {
                        // Convert.ToUInt64 rounds and throws for negative values; a double holds
                        // integers exactly only up to 2^53.
                        result = BitConverter.GetBytes(Convert.ToUInt64(temp));
                    }
                    break;

                case ParameterType.Long64:                  // Int64
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    }
                    else
                    {
                        // Convert.ToInt64 rounds and throws outside the 64-bit signed range.
                        result = BitConverter.GetBytes(Convert.ToInt64(temp));
                    }
                    break;

                default:
                    // Types with no case here, such as the string types reaching this method, end
                    // in this exception.
                    throw new CommunicationException("Unsupported parameter type.");
            }
            return result;
        }


        /// <summary>
        /// Decode raw bytes according to the parameter's data type.
        /// </summary>
        /// <param name="data">Raw bytes.</param>
        /// <param name="factor">Scaling factor used when the parameter has no scaling of its own.</param>
        /// <returns>Decoded value.</returns>
        private double DecodeByDataType(byte[] data, uint factor)
        {
            double temp;

            // All Ixnemex built in parameter are (or should) be little endian

            switch (Parameter.DataType)
            {
                case ParameterType.None:
                    // A None type always decodes to 0, which stays 0 after scaling.
                    temp = 0;
                    break;

                case ParameterType.UChar:
                    // Reads only the first byte, either BCD-decoded or as an unsigned value 0 to
                    // 255.
                    temp = Parameter.BcdEncoded ? Ixnemex.Common.Utilities.BcdBitConverter.ToUInt8(data, 0) : data[0];
                    break;

                case ParameterType.Char:  // sbyte / Int8
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    }
                    else
                    {
                        // Reinterprets the byte as signed, so 0xFF decodes to -1.
                        temp = (sbyte)data[0];
                    }
                    break;

                case ParameterType.UShort:
                case ParameterType.ObsoleteUShort:  // UInt16
                    // Reads two bytes from offset 0 in the machine's byte order, e.g. D2 04 gives
                    // 1234 on little-endian hardware.
                    temp = Parameter.BcdEncoded ? Ixnemex.Common.Utilities.BcdBitConverter.ToUInt16(data, 0) : BitConverter.ToUInt16(data, 0);
                    break;

                case ParameterType.Short:
                case ParameterType.ObsoleteShort:    // Int16
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    }
                    else
                    {
                        // Two bytes as a signed value, so FF FF gives -1.
                        temp = BitConverter.ToInt16(data, 0);
                    }
                    break;

                case ParameterType.UInt:                    // UInt32
                    // Four bytes, BCD-decoded or read as unsigned.
                    temp = Parameter.BcdEncoded ? Ixnemex.Common.Utilities.BcdBitConverter.ToUInt32(data, 0) : BitConverter.ToUInt32(data, 0);
                    break;

                case ParameterType.Int:                     // Int32
                    // Four bytes read as a signed 32-bit value.
                    temp = BitConverter.ToInt32(data, 0);
                    break;

                case ParameterType.Float32:                 // float
                    // Four-byte float widened to double; the following scaling step is skipped for
                    // it.
                    temp = BitConverter.ToSingle(data, 0);
                    break;

                case ParameterType.Float64:                 // double
                    // Eight-byte double, taken as is.
                    temp = BitConverter.ToDouble(data, 0);
                    break;

                case ParameterType.ULong64:                 // UInt64
                    // Eight bytes, BCD-decoded or read as unsigned; values above 2^53 lose
                    // precision in the double.
                    temp = Parameter.BcdEncoded ? Ixnemex.Common.Utilities.BcdBitConverter.ToUInt64(data, 0) : BitConverter.ToUInt64(data, 0);
                    break;

                case ParameterType.Long64:                  // Int64
                    if (Parameter.BcdEncoded)
                    {
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    }
                    else
                    {
                        // Eight bytes as a signed value, with the same precision limit once held
                        // as double.
                        temp = BitConverter.ToInt64(data, 0);
                    }
                    break;

                default:
                    throw new CommunicationException("Unsupported parameter type.");
            }
            if (Parameter.DataType != ParameterType.Float32 &&
                Parameter.DataType != ParameterType.Float64)
            {
                // Mirrors EncodeByDataType: 1234 with Form100 and no Scaling gives 12.34, while
                // Scaling 50 would give 24.68.
                temp /= Parameter.Scaling != null ? Parameter.Scaling.Value : factor;
            }
            return temp;
        }


        /// <summary>
        /// Converts bytes to a lowercase hexadecimal string.
        /// </summary>
        /// <param name="data">Raw bytes.</param>
        /// <returns>Hexadecimal text.</returns>
        private string ArrayToString(byte[] data)
        {
            // Two hex characters per byte, so the builder is sized up front.
            StringBuilder builder = new StringBuilder(data.Length * 2);
            foreach (byte x in data)
            {
                // Lowercase with zero padding, e.g. { 0x0A, 0xFF } becomes "0aff".
                builder.AppendFormat("{0:x2}", x);
            }
            return builder.ToString();
        }


        /// <summary>
        /// Converts a hexadecimal string to bytes.
        /// </summary>
        /// <param name="value">Hexadecimal text.</param>
        /// <returns>Raw bytes.</returns>
        private byte[] StringToArray(string value)
        {
            // The text needs an even length; with an odd length the final Substring runs past the
            // end and throws, which Encode wraps.
            int len = value.Length;
            byte[] raw = new byte[len / 2];
            for (int i = 0; i < len; i += 2)
            {
                // Each pair is read as base 16 in either case, so "0A" and "0a" both give 10; a
                // non-hex pair throws FormatException.
                raw[i / 2] = Convert.ToByte(value.Substring(i, 2), 16);
            }
            return raw;
        }


        /// <summary>
        /// Replaces an occurence of ',' with a dot irrespective of the OS' decimal or thousand separator
        /// </summary>
        /// <param name="text">Input</param>
        /// <returns>Text with ','->'.' replacement</returns>
        private string EnsureDot(string text)
        {
            // Every comma is replaced, which suits F and default double formatting because they
            // emit no group separators, so the only comma is the decimal one.
            return text.Replace(',', '.');
        }
    }
}
