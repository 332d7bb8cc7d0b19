/*
 * Holds one parameter's value as an object Content and converts it between wire bytes, user text
 * and display text. Encode and Decode pass the byte work to the LeProtParameterInfo behind
 * Information. Parse and ToString branch first on that info's DataType and then on its Format
 * number. Numeric parameters keep Content as a double, even for hex, IP, time and date formats,
 * which are packed into bit fields; string parameters keep the text itself. Format numbers below
 * 100 are fixed layouts, 100 to 169 go through ParameterToggles, and higher ones are treated as
 * plain integers.
 */
using System;
using System.Globalization;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Content may stay null: the one-argument constructor starts it as null, and Decode and Parse
    /// leave it unchanged in several cases where they find nothing to store.
    /// </summary>
    public sealed class LeProtParameterValue : Value
    {
        /// <summary>
        /// Every member below reads the data type, format, scaling and byte codec through this cast
        /// of the base Information.
        /// </summary>
        private LeProtParameterInfo Parameter => (LeProtParameterInfo)Information;

        public LeProtParameterValue(LeProtParameterInfo information)
            : this(information, null)
        {
        }

        public LeProtParameterValue(LeProtParameterInfo information, object content)
            : base(information, content)
        {
        }

        public override byte[] Encode()
        {
            // The info object owns the byte layout, so the same parameter definition drives both
            // directions of the codec.
            return Parameter.Encode(Content);
        }

        public override void Decode(byte[] data, ref int index)
        {
            // index is passed by ref so the info's decoder can move it through the buffer; a null
            // result leaves the previous Content in place instead of clearing it.
            object obj = Parameter.Decode(data, ref index);
            if (obj != default(object))
            {
                Content = obj;
            }
        }

        /// <summary>
        /// Numeric types end up as a double, string types take the text as given, and None, Group
        /// and Binary ignore the input. Malformed numeric text usually throws the framework
        /// parser's FormatException or OverflowException, but a wrong part count for IP, time and
        /// date text leaves Content unchanged without an error.
        /// </summary>
        public override void Parse(string stringValue)
        {
            switch (Parameter.DataType)
            {
                case ParameterType.None:
                    break;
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
                    // Format numbers under 100 name a fixed ParameterFormat; the toggle range and
                    // the range above it are handled after this block.
                    if (Parameter.Format < 100)
                    {
                        var format = (ParameterFormat)Parameter.Format;
                        NumberFormatInfo format2;
                        char thousandSeparator;
                        char decimalSeparator;
                        switch (format)
                        {
                            case ParameterFormat.FormBoolean:
                                // Only "On" in any letter case, or "1", counts as true; any other
                                // text, including "Off", "true" or an empty string, stores 0.0.
                                Content = string.Equals(stringValue, "On", StringComparison.OrdinalIgnoreCase) || stringValue == "1" ? (object)1.0 : 0.0;
                                return;
                            case ParameterFormat.FormBinary:
                                // Builds the value from the most significant bit first, e.g. "101"
                                // steps 0 → 1 → 2 → 5. An empty string never enters the loop, so
                                // Content keeps its old value; any character other than 0 or 1
                                // throws.
                                int num = 0;
                                foreach (var val in stringValue)
                                {
                                    switch (val)
                                    {
                                        case '0':
                                            num *= 2;
                                            break;
                                        case '1':
                                            num = (num * 2) + 1;
                                            break;
                                        default:
                                            throw new FormatException("BIN_8 does only support 0 and 1");
                                    }

                                    // Content is rewritten after each digit, so once the loop ends
                                    // it holds the full value.
                                    Content = Convert.ToDouble(num);
                                }
                                return;
                            case ParameterFormat.FormHex:
                                // Expects bare hex digits, e.g. "FF" gives 255.0;
                                // AllowHexSpecifier accepts no prefix, and the value must fit in a
                                // uint.
                                Content = Convert.ToDouble(uint.Parse(stringValue, NumberStyles.AllowHexSpecifier));
                                return;
                            case ParameterFormat.FormHex2:
                            case ParameterFormat.FormHex4:
                            case ParameterFormat.FormHex6:
                            case ParameterFormat.FormHex8:
                            case ParameterFormat.FormHex10:
                            case ParameterFormat.FormHex12:
                                // With a "0x" prefix the digits parse as hex into a uint; without
                                // it the text is read as decimal.
                                if (stringValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                                {
                                    Content = Convert.ToDouble(uint.Parse(stringValue.Substring(2), NumberStyles.AllowHexSpecifier));
                                    return;
                                }

                                // Decimal text such as "255" stores the same 255.0 as "0xFF"
                                // above; negative or fractional text throws.
                                Content = Convert.ToDouble(uint.Parse(stringValue));
                                return;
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
                                format2 = CultureInfo.CurrentCulture.NumberFormat;
                                decimalSeparator = format2.NumberDecimalSeparator[0];
                                thousandSeparator = format2.NumberGroupSeparator[0];
                                // A single group separator with no decimal separator is read as
                                // the decimal mark: under en-US, "1,5" becomes "1.5" and parses as
                                // 1.5 rather than 15. Text such as "1,234.5" is left as it is.
                                if (stringValue.Count(x => x == thousandSeparator) == 1 &&
                                    stringValue.Count(x => x == decimalSeparator) == 0)
                                {
                                    stringValue = stringValue.Replace(thousandSeparator, decimalSeparator);
                                }

                                Content = Convert.ToDouble(stringValue);
                                return;
                            case ParameterFormat.FormText:
                            case ParameterFormat.FormText2:
                            case ParameterFormat.FormUTF8:
                                // Text formats have no numeric form, so they are refused for
                                // numeric data types.
                                throw new Exception("Texts cannot be stored in numerics");
                            case ParameterFormat.FormIp:
                                var ip = stringValue.Split('.');
                                if (ip.Length != 4)
                                {
                                    break;
                                }

                                Content = Convert.ToDouble((Convert.ToUInt32(ip[0]) << 24) +
                                                    (Convert.ToUInt32(ip[1]) << 16) +
                                                    (Convert.ToUInt32(ip[2]) << 8) +
                                                    Convert.ToUInt32(ip[3]));
                                return;
                            case ParameterFormat.FormTimeHHMM:
                                // Hours go to bit 27 and minutes to bit 21, the layout that
                                // ToString reads back: "12:30" gives (12<<27)+(30<<21) =
                                // 1673527296. Text without exactly one colon leaves Content
                                // unchanged.
                                var timeHHMM = stringValue.Split(':');
                                if (timeHHMM.Length != 2)
                                {
                                    break;
                                }

                                var hh = Convert.ToUInt32(timeHHMM[0]);
                                var mm = Convert.ToUInt32(timeHHMM[1]);
                                Content = Convert.ToDouble((hh << 27) + (mm << 21));
                                return;
                            case ParameterFormat.FormTimeHHMMSS:
                                // Same layout with seconds added at bit 15, e.g. "00:00:01" gives
                                // 32768.
                                var timeHHMMSS = stringValue.Split(':');
                                if (timeHHMMSS.Length != 3)
                                {
                                    break;
                                }

                                var hh2 = Convert.ToUInt32(timeHHMMSS[0]);
                                var mm2 = Convert.ToUInt32(timeHHMMSS[1]);
                                var ss2 = Convert.ToUInt32(timeHHMMSS[2]);
                                Content = Convert.ToDouble((hh2 << 27) + (mm2 << 21) + (ss2 << 15));
                                return;
                            case ParameterFormat.FormDateDDMMYY:
                                // Year goes to bit 9, month to bit 5 and day to the low bits:
                                // "15-03-24" gives (24<<9)+(3<<5)+15 = 12399.
                                var pDateDDMMYY = stringValue.Split('-');
                                if (pDateDDMMYY.Length != 3)
                                {
                                    break;
                                }

                                var dd = Convert.ToUInt32(pDateDDMMYY[0]);
                                var mm3 = Convert.ToUInt32(pDateDDMMYY[1]);
                                var yy = Convert.ToUInt32(pDateDDMMYY[2]);
                                Content = Convert.ToDouble((yy << 9) + (mm3 << 5) + dd);
                                return;
                            case ParameterFormat.FormDateDDMMYYYY:
                                var pDateDDMMYYYY = stringValue.Split('-');
                                if (pDateDDMMYYYY.Length != 3)
                                {
                                    break;
                                }

                                var dd2 = Convert.ToUInt32(pDateDDMMYYYY[0]);
                                var mm4 = Convert.ToUInt32(pDateDDMMYYYY[1]);
                                // The four-digit year is stored as its offset from 2000 in the
                                // same layout as the two-digit form, so "15-03-2024" also gives
                                // 12399.
                                var yy4 = Convert.ToUInt32(pDateDDMMYYYY[2]) - 2000u;
                                Content = Convert.ToDouble((yy4 << 9) + (mm4 << 5) + dd2);
                                return;
                            case ParameterFormat.FormAlarm:
                                throw new NotImplementedException("FORM_ALARM not supported for setting values");
                            default:
                                throw new NotImplementedException();
                        }
                    }
                    else if (Parameter.Format < 170)
                    {
                        // Toggle formats first look the text up by name. Only when that lookup
                        // throws InvalidOperationException is the text read as an integer, and if
                        // that also fails, Content keeps its old value with no error raised.
                        try
                        {
                            Content = ParameterToggles.GetNumber((ParameterToggle) Parameter.Format, stringValue);
                        }
                        catch (InvalidOperationException)
                        {
                            if (int.TryParse(stringValue, out int x))
                            {
                                Content = Convert.ToDouble(x);
                            }
                        }
                    }
                    else
                    {
                        // Above the toggle range only integer text is accepted; names are not
                        // resolved here.
                        if (int.TryParse(stringValue, out int x))
                        {
                            Content = Convert.ToDouble(x);
                        }
                        else
                        {
                            throw new NotImplementedException("Reverse lookup in application toggles not implemented yet");
                        }
                    }

                    break;
                case ParameterType.ObsoleteStr16:
                case ParameterType.String:
                    // String types store the text exactly as given.
                    Content = stringValue;
                    break;
                case ParameterType.Group:
                    // Group and Binary values cannot be set from text, so Content stays as it was.
                    break;
                case ParameterType.Binary:
                    break;
            }
        }

        public override string ToString()
        {
            // The parameterless form prefers a toggle's name over its number.
            return ToString(true);
        }

        /// <summary>
        /// A null Content gives an empty string. Any exception while formatting, such as a negative
        /// value under a hex or time format, is rethrown as a CommunicationException naming the
        /// parameter id.
        /// </summary>
        public string ToString(bool preferToggleText)
        {
            string sValue = string.Empty;
            try
            {
                if (Content != default(object))
                {
                    if (Parameter.DataType == ParameterType.None)
                    {
                        sValue = Content.ToString();
                    }
                    else
                    {
                        if (Parameter.DataType == ParameterType.String ||
                            Parameter.DataType == ParameterType.Binary)
                        {
                            // String and Binary contents are shown through their own ToString,
                            // with no format applied.
                            sValue = Content.ToString();
                        }
                        else
                        {
                            // Uses the same format ranges as Parse: under 100 fixed layouts, 100
                            // to 169 toggle names, and the rest raw.
                            if (Parameter.Format < 100)
                            {
                                switch ((ParameterFormat)Parameter.Format)
                                {
                                    case ParameterFormat.FormBoolean:
                                        // Any non-zero value shows as "1", which Parse reads back
                                        // as 1.0.
                                        sValue = Convert.ToDouble(Content) == 0.0 ? "0" : "1";
                                        break;
                                    case ParameterFormat.FormBinary:
                                        // Convert.ToInt32 rounds a fractional Content to the
                                        // nearest integer, ties to even, before the bit string is
                                        // built.
                                        sValue = Convert.ToInt32(Content).ConvertToBinary();
                                        break;
                                    case ParameterFormat.FormHex:
                                        // FormHex shares FormHex2's two-digit minimum; larger
                                        // values simply print more digits, e.g. 300 gives "0x12C".
                                        sValue = string.Format("0x{0:X2}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex2:
                                        sValue = string.Format("0x{0:X2}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex4:
                                        // The number after X is a minimum width padded with zeros,
                                        // e.g. 255 under FormHex4 gives "0x00FF".
                                        sValue = string.Format("0x{0:X4}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex6:
                                        sValue = string.Format("0x{0:X6}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex8:
                                        sValue = string.Format("0x{0:X8}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex10:
                                        sValue = string.Format("0x{0:X10}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.FormHex12:
                                        sValue = string.Format("0x{0:X12}", Convert.ToUInt64(Content));
                                        break;
                                    case ParameterFormat.Form00:
                                        // D formats zero-pad to the width, e.g. 7 under Form000
                                        // gives "007"; a fractional value is rounded first.
                                        sValue = string.Format("{0:D2}", Convert.ToInt32(Content));
                                        break;
                                    case ParameterFormat.Form000:
                                        sValue = string.Format("{0:D3}", Convert.ToInt32(Content));
                                        break;
                                    case ParameterFormat.Form0000:
                                        sValue = string.Format("{0:D4}", Convert.ToInt32(Content));
                                        break;
                                    case ParameterFormat.Form1:
                                        // F formats fix the number of decimals (Form100 shows 1.5
                                        // as "1.50") and follow the current culture, so EnsureDot
                                        // turns a decimal comma into a dot.
                                        sValue = EnsureDot(string.Format("{0:F0}", Content));
                                        break;
                                    case ParameterFormat.Form10:
                                        sValue = EnsureDot(string.Format("{0:F1}", Content));
                                        break;
                                    case ParameterFormat.Form100:
                                        sValue = EnsureDot(string.Format("{0:F2}", Content));
                                        break;
                                    case ParameterFormat.Form1000:
                                        sValue = EnsureDot(string.Format("{0:F3}", Content));
                                        break;
                                    case ParameterFormat.Form10000:
                                        sValue = EnsureDot(string.Format("{0:F4}", Content));
                                        break;
                                    case ParameterFormat.Form100000:
                                        sValue = EnsureDot(string.Format("{0:F5}", Content));
                                        break;
                                    case ParameterFormat.Form1000000:
                                        sValue = EnsureDot(string.Format("{0:F6}", Content));
                                        break;
                                    case ParameterFormat.Form24:
                                    case ParameterFormat.Form60:
                                    case ParameterFormat.Form1440:
                                    case ParameterFormat.Form3600:
                                    case ParameterFormat.Form86400:
                                        // These formats print Content without a number format and
                                        // only normalise the decimal mark.
                                        sValue = EnsureDot(Content.ToString());
                                        break;
                                    case ParameterFormat.FormNone:
                                        // With no format, only scaled numeric types get the dot
                                        // normalisation; the rest print as they are.
                                        if (Parameter.Scaling.HasValue && Parameter.DataType.IsNumber())
                                        {
                                            sValue = EnsureDot(Content.ToString());
                                        }
                                        else
                                        {
                                            sValue = Content.ToString();
                                        }
                                        break;
                                    case ParameterFormat.FormText:
                                    case ParameterFormat.FormText2:
                                    case ParameterFormat.FormMS:
                                    case ParameterFormat.FormTimeDos:
                                    case ParameterFormat.FormDateDos:
                                        sValue = Content.ToString();
                                        break;
                                    case ParameterFormat.FormIp:
                                        sValue = string.Format("{0:D3}.{1:D3}.{2:D3}.{3:D3}",
                                            (Convert.ToUInt32(Content) >> 24) & 255,
                                            (Convert.ToUInt32(Content) >> 16) & 255,
                                            (Convert.ToUInt32(Content) >> 8) & 255,
                                            Convert.ToUInt32(Content) & 255);
                                        break;
                                    case ParameterFormat.FormTimeHHMM:
                                        double dTimeHHMM = Convert.ToDouble(Content);
                                        // NaN and zero both show as empty text; a packed 00:00 is
                                        // zero and so also shows as empty.
                                        if (double.IsNaN(dTimeHHMM))
                                        {
                                            sValue = "";
                                        }
                                        else
                                        {
                                            uint iTimeHHMM = Convert.ToUInt32(dTimeHHMM);
                                            if (iTimeHHMM == 0)
                                            {
                                                sValue = "";
                                            }
                                            else
                                            {
                                                // Reads the hours from bit 27 upward and six bits of
                                                // minutes from bit 21: 1673527296 gives "12:30".
                                                sValue = $"{(iTimeHHMM >> 27):D2}:{((iTimeHHMM >> 21) & 63):D2}";
                                            }
                                        }

                                        break;
                                    case ParameterFormat.FormTimeHHMMSS:
                                        double dTimeHMMSS = Convert.ToDouble(Content);
                                        if (double.IsNaN(dTimeHMMSS))
                                        {
                                            sValue = "";
                                        }
                                        else
                                        {
                                            uint iTimeHHMMSS = Convert.ToUInt32(dTimeHMMSS);
                                            if (iTimeHHMMSS == 0)
                                            {
                                                sValue = "";
                                            }
                                            else
                                            {
                                                // Seconds are the six bits from bit 15, the layout
                                                // Parse writes.
                                                sValue = $"{(iTimeHHMMSS >> 27):D2}:{((iTimeHHMMSS >> 21) & 63):D2}:{((iTimeHHMMSS >> 15) & 63):D2}";
                                            }
                                        }

                                        break;
                                    case ParameterFormat.FormDateDDMMYY:
                                        double dDateDDMMYY = Convert.ToDouble(Content);
                                        if (double.IsNaN(dDateDDMMYY))
                                        {
                                            sValue = "";
                                        }
                                        else
                                        {
                                            uint iDateDDMMYY = Convert.ToUInt32(dDateDDMMYY);
                                            if (iDateDDMMYY == 0)
                                            {
                                                sValue = "";
                                            }
                                            else
                                            {
                                                // Day is the low five bits, month the four bits from
                                                // bit 5, and the year from bit 9 is cut to two
                                                // digits: 12399 gives "15-03-24".
                                                sValue = $"{(iDateDDMMYY & 31):D2}-{((iDateDDMMYY >> 5) & 15):D2}-{((iDateDDMMYY >> 9) % 100):D2}";
                                            }
                                        }

                                        break;
                                    case ParameterFormat.FormDateDDMMYYYY:
                                        double dDateDDMMYYYY = Convert.ToDouble(Content);
                                        if (double.IsNaN(dDateDDMMYYYY))
                                        {
                                            sValue = "";
                                        }
                                        else
                                        {
                                            uint iDateDDMMYYYY = Convert.ToUInt32(dDateDDMMYYYY);
                                            if (iDateDDMMYYYY == 0)
                                            {
                                                sValue = "";
                                            }
                                            else
                                            {
                                                // Same fields, with the year shown as 2000 plus its
                                                // two-digit value: 12399 gives "15-03-2024".
                                                sValue = $"{(iDateDDMMYYYY & 31):D2}-{((iDateDDMMYYYY >> 5) & 15):D2}-{2000 + ((iDateDDMMYYYY >> 9) % 100):D4}";
                                            }
                                        }

                                        break;
                                    case ParameterFormat.FormAlarm:
                                        // Alarm values show as at least four hex digits, although
                                        // Parse refuses this format.
                                        sValue = string.Format("0x{0:X4}", Convert.ToUInt32(Content));
                                        break;
                                    default:
                                        sValue = Content != default(object) ? Content.ToString() : "";
                                        break;
                                }
                            }
                            else if (preferToggleText && Parameter.Format < 170)
                            {
                                try
                                {
                                    // Shows the toggle's name for the number. A
                                    // CommunicationException from the lookup falls back to the raw
                                    // number, while other exceptions reach the outer handler.
                                    sValue = ParameterToggles.GetName((ParameterToggle) Parameter.Format,
                                        Convert.ToDouble(Content));
                                }
                                catch (CommunicationException)
                                {
                                    sValue = Content != default(object) ? Content.ToString() : "";
                                }
                            }
                            else
                            {
                                // When preferToggleText is false, or the format is 170 or above,
                                // the number is shown raw.
                                sValue = Content != default(object) ? Content.ToString() : "";
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new CommunicationException($"Format failed for parameter '{Information.Id}' ({e.Message}).");
            }

            return sValue;
        }

        private string EnsureDot(string text)
        {
            // Replaces every comma, so it relies on the text having no group separators, which
            // neither F formats nor double.ToString emit.
            return text.Replace(',', '.');
        }
    }
}
