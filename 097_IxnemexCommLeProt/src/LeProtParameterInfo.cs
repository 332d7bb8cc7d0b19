/*
 * Describes one protocol parameter and converts its values to and from fixed-size byte arrays.
 * Encode and Decode pick a path by DataType: strings, hex-text binary, or numbers. Numbers are
 * multiplied or divided by a factor chosen from the Format byte, unless Scaling overrides it.
 * Decode reads Size bytes from a shared buffer and moves the caller's index past them, so
 * consecutive calls walk a packed record. The static helpers give the wire size of each data type
 * and convert Format bytes to and from their names.
 */
using System;
using System.Text;
using System.Linq;
using System.Reflection;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Common.Utilities;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// This class represents a protocol parameter with its encoding rules.
    /// </summary>
    public class LeProtParameterInfo : ValueInfo
    {
        /// <summary>
        /// Encode and Decode send any Format at or above this value straight to factor 1, without
        /// looking it up in ParameterFormat.
        /// </summary>
        internal const byte DefaultTogglesIndex = 100;
        internal const byte ApplicationTogglesIndex = 170;

        #region ValueInfo Default Access Levels

        /// <summary>
        /// Sixteen rows of two byte levels each, labelled by the trailing comments.
        /// </summary>
        public static readonly byte[,] CAccessLevels = new byte[,] {
            { 0, 0 },     // All
            { 255, 255 }, // None
            { 0, 1 },     // Read admin
            { 0, 2 },     // Read user
            { 2, 2 },     // User
            { 2, 3 },     // User Write admin
            { 3, 3 },     // Write admin only
            { 1, 3 },     // Maintain Write admin
            { 1, 2 },     // Maintain User
            { 0, 3 },     // Write admin
            { 0, 255 },   // Read all
            { 1, 1 },     // Maintain
            { 2, 255 },   // User write
            { 1, 255 },   // Read maintain
            { 3, 255 },   // Write all
            { 255, 255 }  // All
        };

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new ValueInfo instance.
        /// </summary>
        public LeProtParameterInfo(string name, ParameterIndex index, ParameterType dataType, byte format, int size, DfFlags flags, byte accessLevelRead, byte accessLevelWrite,
                           double? minValue, double? maxValue, double? defaultValue, uint? scaling, bool bcdEncoded)
            : base(name, DataTypeAsType(dataType, format), size)
        {
            // The base constructor has already received the CLR value type from DataTypeAsType.
            // Format is kept as the raw byte, so values outside ParameterFormat, such as toggle
            // values, are kept too.
            this.Index = index;
            this.DataType = dataType;
            this.Format = format;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.DefaultValue = defaultValue;
            this.Scaling = scaling;
            this.BcdEncoded = bcdEncoded;
            this.Flags = flags;
            this.AccessLevelRead = accessLevelRead;
            this.AccessLevelWrite = accessLevelWrite;

        }

        #endregion

        #region Public Properties

        public ParameterIndex Index { get; }
        public ParameterType DataType { get; }
        public byte Format { get; }
        /// <summary>
        /// When set, this replaces the format factor for integer types in both directions, so
        /// encoding and decoding stay inverse to each other.
        /// </summary>
        public uint? Scaling { get; }
        public DfFlags Flags { get; }

        /// <summary>
        /// Returns the part of Id before the last dot, so "a.b.c" gives "a.b". Id must contain a
        /// dot: otherwise LastIndexOf gives -1 and Substring throws.
        /// </summary>
        public string GroupName()
        {
            var lastDotIndex = this.Id.LastIndexOf('.');
            return this.Id.Substring(0, lastDotIndex);
        }

        /// <summary>
        /// Returns the part of Id after the last dot, so "a.b.c" gives "c". An Id without a dot is
        /// returned whole, since -1 + 1 is 0.
        /// </summary>
        public string ItemName()
        {
            var lastDotIndex = this.Id.LastIndexOf('.');
            return this.Id.Substring(lastDotIndex + 1);
        }

        public byte AccessLevelRead { get; }
        public byte AccessLevelWrite { get; }
        public double? MinValue { get; }
        public double? MaxValue { get; }
        public double? DefaultValue { get; }
        /// <summary>
        /// Makes unsigned integer types use BcdBitConverter. Signed integer types throw when
        /// encoded with this set.
        /// </summary>
        public bool BcdEncoded { get; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Encodes the given content according to the Format property.
        /// </summary>
        public override byte[] Encode(object content)
        {
            // Every exception raised inside, including overflow from EncodeByDataType, is rethrown
            // as a CommunicationException holding the Id and the inner message only.
            try
            {
                // Null content skips all branches and reaches the final return null.
                if (content != null)
                {
                    // A None parameter encodes to an empty array here, so the one-byte None case
                    // in EncodeByDataType is not reached from this path.
                    if ((byte)this.DataType == (byte)ParameterType.None)
                    {
                        return new byte[0];
                    }

                    // Only FormUTF8 gets the zero-padded, size-limited UTF-8 path; every other
                    // format on a string goes through StringToBytes.
                    if (this.DataType == ParameterType.String)
                    {
                        if (this.Format == (byte)ParameterFormat.FormUTF8)
                        {
                            return this.EncodeUTF8Data(content.ToString());
                        }

                        return this.StringToBytes(content.ToString());
                    }
                    else if (this.DataType == ParameterType.Binary)
                    {
                        // Binary content must be hex text with two digits per byte, so "0a1f"
                        // gives { 0x0A, 0x1F }.
                        return LeProtParameterInfo.StringToArray(content.ToString());
                    }

                    // Only formats below 100 are looked up as ParameterFormat values to choose a
                    // scaling factor.
                    if (this.Format < DefaultTogglesIndex)
                    {
                        // A byte below 100 that names no ParameterFormat value is encoded
                        // unscaled.
                        if (Enum.IsDefined(typeof(ParameterFormat), this.Format))
                        {
                            // The display formats listed first all use factor 1. Each FormN uses
                            // N, so Form100 turns 12.34 into 1234 before the integer conversion.
                            switch ((ParameterFormat)this.Format)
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
                                    return this.EncodeByDataType(1, content);
                                case ParameterFormat.Form10:
                                    return this.EncodeByDataType(10, content);
                                case ParameterFormat.Form100:
                                    return this.EncodeByDataType(100, content);
                                case ParameterFormat.Form1000:
                                    return this.EncodeByDataType(1000, content);
                                case ParameterFormat.Form10000:
                                    return this.EncodeByDataType(10000, content);
                                case ParameterFormat.Form100000:
                                    return this.EncodeByDataType(100000, content);
                                case ParameterFormat.Form1000000:
                                    return this.EncodeByDataType(1000000, content);
                                case ParameterFormat.Form24:
                                    return this.EncodeByDataType(24, content);
                                case ParameterFormat.Form60:
                                    return this.EncodeByDataType(60, content);
                                case ParameterFormat.Form1440:
                                    return this.EncodeByDataType(1440, content);
                                case ParameterFormat.Form3600:
                                    return this.EncodeByDataType(3600, content);
                                case ParameterFormat.Form86400:
                                    return this.EncodeByDataType(86400, content);
                                // A defined format missing from this list, for example FormUTF8 on
                                // a non-string type, yields null instead of bytes.
                                default:
                                    return null;
                            }
                        }
                        else
                        {
                            return this.EncodeByDataType(1, content);
                        }
                    }

                    // Formats of 100 and above are encoded unscaled.
                    return this.EncodeByDataType(1, content);
                }
            }
            catch (Exception ex)
            {
                // The original exception object is not attached; only its message survives.
                throw new CommunicationException(string.Format("Unable to encode data for '{0}' ({1}).", this.Id, ex.Message));
            }

            // Reached only when content is null.
            return null;
        }

        /// <summary>
        /// Decodes data according to the Format property.
        /// </summary>
        public override object Decode(byte[] data, ref int index)
        {
            // The CommunicationException thrown below is caught here as well, so its text ends up
            // nested inside the outer message.
            try
            {
                // All Size bytes must be present from index onward. With Size 4 and index 6, a
                // buffer of length 10 passes and one of length 9 fails.
                if ((data != null) && ((index + this.Size) <= data.Length))
                {
                    var valueBytes = new byte[this.Size];

                    Array.Copy(data, index, valueBytes, 0, this.Size);
                    // The cursor moves before any conversion runs. Because index is passed by ref,
                    // a conversion that throws later still leaves the caller's index advanced by
                    // Size.
                    index += this.Size;

                    // None still consumes Size bytes before returning an empty string.
                    if ((byte)this.DataType == (byte)ParameterType.None)
                    {
                        return "";
                    }

                    // Format is not consulted for these types, so a String parameter is decoded by
                    // BytesToString even when its format is FormUTF8.
                    if ((this.DataType == ParameterType.String) || (this.DataType == ParameterType.ObsoleteStr16))
                    {
                        return ValueInfo.BytesToString(valueBytes);
                    }
                    else if (this.DataType == ParameterType.Binary)
                    {
                        // Returns lowercase hex, two characters per byte.
                        return LeProtParameterInfo.ArrayToString(valueBytes);
                    }

                    // The same factor selection as in Encode, applied as a divisor.
                    if (this.Format < DefaultTogglesIndex)
                    {
                        if (Enum.IsDefined(typeof(ParameterFormat), this.Format))
                        {
                            switch ((ParameterFormat)this.Format)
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
                                    return this.DecodeByDataType(valueBytes, 1);
                                // Reached only for non-string, non-binary types. It returns a
                                // string instead of a double.
                                case ParameterFormat.FormUTF8:
                                    return this.DecodeUTF8Data(valueBytes);
                                case ParameterFormat.Form10:
                                    return this.DecodeByDataType(valueBytes, 10);
                                case ParameterFormat.Form100:
                                    return this.DecodeByDataType(valueBytes, 100);
                                case ParameterFormat.Form1000:
                                    return this.DecodeByDataType(valueBytes, 1000);
                                case ParameterFormat.Form10000:
                                    return this.DecodeByDataType(valueBytes, 10000);
                                case ParameterFormat.Form100000:
                                    return this.DecodeByDataType(valueBytes, 100000);
                                case ParameterFormat.Form1000000:
                                    return this.DecodeByDataType(valueBytes, 1000000);
                                case ParameterFormat.Form24:
                                    return this.DecodeByDataType(valueBytes, 24);
                                case ParameterFormat.Form60:
                                    return this.DecodeByDataType(valueBytes, 60);
                                case ParameterFormat.Form1440:
                                    return this.DecodeByDataType(valueBytes, 1440);
                                case ParameterFormat.Form3600:
                                    return this.DecodeByDataType(valueBytes, 3600);
                                case ParameterFormat.Form86400:
                                    return this.DecodeByDataType(valueBytes, 86400);
                                // Defined formats not listed here decode to null.
                                default:
                                    return null;
                            }
                        }
                        else
                        {
                            // Undefined formats below 100 decode unscaled.
                            return this.DecodeByDataType(valueBytes, 1);
                        }
                    }

                    // Formats of 100 and above decode unscaled.
                    return this.DecodeByDataType(valueBytes, 1);
                }

                // Thrown for null data or too few bytes, with index left unchanged.
                throw new CommunicationException(string.Format("Unable to decode value for '{0}' (None or not enough data bytes).", this.Id));
            }
            catch (Exception ex)
            {
                // Wraps every failure, including the one just above, with the Id and the inner
                // message.
                throw new CommunicationException(string.Format("Unable to encode data for '{0}' ({1}).", this.Id, ex.Message));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the bytes for the scaled, rounded value in the width that DataType fixes. These
        /// widths match ValueSize for each numeric type.
        /// </summary>
        private byte[] EncodeByDataType(uint factor, object content)
        {
            var dval = Convert.ToDouble(content);
            // Float types are stored unscaled. Integer types are multiplied by Scaling when it is
            // set, otherwise by the format factor, and rounded to the nearest integer, so 0.29 at
            // a factor of 100 gives 29 and not 28.
            if (this.DataType != ParameterType.Float32 && this.DataType != ParameterType.Float64)
                dval = Math.Round(dval * (this.Scaling ?? factor));

            switch (this.DataType)
            {
                // Gives one zero byte.
                case ParameterType.None:
                    return new byte[1];
                case ParameterType.UChar:
                    // With BCD, range checking is left to Convert.ToByte. Without BCD, an
                    // out-of-range value is rejected by comparing its long and byte casts, so 256
                    // and -1 both throw.
                    if (this.BcdEncoded)
                        return BcdBitConverter.GetBytes(Convert.ToByte(dval));
                    if ((long)dval != (byte)dval)
                        throw new OverflowException("Conversion to byte: value " + dval.ToString() + " not in range");
                    return new byte[] { (byte)dval };
                // The range check compares the long and sbyte casts, so values from -128 to 127
                // pass.
                case ParameterType.Char:
                    if (this.BcdEncoded)
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    if ((long)dval != (sbyte)dval)
                        throw new OverflowException("Conversion to sbyte: value " + dval.ToString() + " not in range");
                    // Stores the two's complement byte, so -1 becomes 0xFF.
                    return new byte[] { (byte)(sbyte)dval };
                // Convert.ToUInt16 throws OverflowException outside 0 to 65535. BitConverter
                // writes in the platform's byte order.
                case ParameterType.UShort:
                case ParameterType.ObsoleteUShort:
                    // Convert.ToUInt16 throws on overflow.
                    return this.BcdEncoded
                        ? BcdBitConverter.GetBytes(Convert.ToUInt16(dval))
                        : BitConverter.GetBytes(Convert.ToUInt16(dval));
                case ParameterType.Short:
                case ParameterType.ObsoleteShort:
                    if (this.BcdEncoded)
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    return BitConverter.GetBytes(Convert.ToInt16(dval));
                // Convert.ToUInt32 throws on negative values or values above uint.MaxValue.
                case ParameterType.UInt:
                    return this.BcdEncoded ? BcdBitConverter.GetBytes(Convert.ToUInt32(dval)) : BitConverter.GetBytes(Convert.ToUInt32(dval));
                case ParameterType.Int:
                    if (this.BcdEncoded)
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    return BitConverter.GetBytes(Convert.ToInt32(dval));
                // The value is narrowed to single precision without scaling, so 0.1 is stored as
                // the nearest float.
                case ParameterType.Float32:
                    return BitConverter.GetBytes(Convert.ToSingle(dval));
                case ParameterType.Float64:
                    return BitConverter.GetBytes(Convert.ToDouble(dval));
                // The 64-bit forms follow the same rules as the 32-bit ones and produce 8 bytes.
                case ParameterType.ULong64:
                    return this.BcdEncoded ? BcdBitConverter.GetBytes(Convert.ToUInt64(dval)) : BitConverter.GetBytes(Convert.ToUInt64(dval));
                case ParameterType.Long64:
                    if (this.BcdEncoded)
                        throw new CommunicationException("No support for BCD encoded signed ints.");
                    return BitConverter.GetBytes(Convert.ToInt64(dval));
                default:
                    {
                        // Unknown type.
                        throw new CommunicationException("Unsupported parameter type.");
                    }
            }
        }

        /// <summary>
        /// Reads the value by DataType from the start of data, then divides integer types by
        /// Scaling or the format factor. The UShort bytes D2 04, read little-endian, give 1234, and
        /// Form100 turns that into 12.34.
        /// </summary>
        private double DecodeByDataType(byte[] data, uint factor)
        {
            double dval;
            switch (this.DataType)
            {
                case ParameterType.None:
                    dval = 0;
                    break;

                case ParameterType.UChar:
                    // Only the first byte is read.
                    dval = this.BcdEncoded ? BcdBitConverter.ToUInt8(data,0) : data[0];
                    break;

                case ParameterType.Char:
                    if (this.BcdEncoded)
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    // Reinterprets the byte as signed, so 0xFF gives -1.
                    dval = (sbyte) data[0];
                    break;

                case ParameterType.UShort:
                case ParameterType.ObsoleteUShort:
                    dval = this.BcdEncoded ? BcdBitConverter.ToUInt16(data, 0) : BitConverter.ToUInt16(data, 0);
                    break;
                case ParameterType.Short:
                case ParameterType.ObsoleteShort:
                    if (this.BcdEncoded)
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    dval = BitConverter.ToInt16(data, 0);
                    break;

                case ParameterType.UInt:
                    dval = this.BcdEncoded ? BcdBitConverter.ToUInt32(data, 0) : BitConverter.ToUInt32(data, 0);
                    break;
                // BcdEncoded is not checked here; the four bytes are always read as a binary
                // Int32.
                case ParameterType.Int:
                    dval = BitConverter.ToInt32(data, 0);
                    break;
                case ParameterType.Float32:
                    dval = BitConverter.ToSingle(data, 0);
                    break;
                case ParameterType.Float64:
                    dval = BitConverter.ToDouble(data, 0);
                    break;
                case ParameterType.ULong64:
                    dval = this.BcdEncoded ? BcdBitConverter.ToUInt64(data, 0) : BitConverter.ToUInt64(data, 0);
                    break;
                case ParameterType.Long64:
                    if (this.BcdEncoded)
                        throw new CommunicationException("Signed BCD encoding nut supported.");
                    dval = BitConverter.ToInt64(data, 0);
                    break;
                default:
                    {
                        // Unknown type.
                        throw new CommunicationException("Unsupported parameter type.");
                    }
            }

            // Float types are returned as read. A Scaling of 0 makes this a double division by
            // zero, giving infinity or NaN instead of an exception.
            if (this.DataType != ParameterType.Float32 && this.DataType != ParameterType.Float64)
                dval /= this.Scaling ?? factor;

            return dval;
        }

        /// <summary>
        /// Drops characters from the end until the UTF-8 bytes fit in Size, then pads with zeros to
        /// exactly Size bytes. For "äää" with Size 4, the first try of 3 characters gives 6 bytes,
        /// and 2 characters give 4, which fit.
        /// </summary>
        private byte[] EncodeUTF8Data(string text)
        {
            var textLength = Math.Min(text.Length, this.Size);
            byte[] encodedString;
            // An empty text gives zero bytes and the loop ends at once, so the result is Size zero
            // bytes.
            do
            {
                encodedString = Encoding.UTF8.GetBytes(text.Substring(0, textLength--));
            } while (encodedString.Length > this.Size && encodedString.Length > 0);

            // Appending Size zeros and taking Size bytes pads short results, so "ab" with Size 5
            // gives 61 62 00 00 00.
            return encodedString
                .Concat(Enumerable.Repeat((byte)0x00, this.Size))
                .Take(this.Size)
                .ToArray();
        }

        private object DecodeUTF8Data(byte[] valueBytes)
        {
            // Stops at the first zero byte. With no zero byte, all bytes are decoded.
            var zeroTerminated = valueBytes.TakeWhile(ch => ch != 0).ToArray();
            return Encoding.UTF8.GetString(zeroTerminated);
        }

        /// <summary>
        /// Each byte becomes two lowercase hex digits, so { 0x0A, 0xFF } gives "0aff".
        /// </summary>
        private static string ArrayToString(byte[] data)
        {
            var toStr = new StringBuilder(data.Length * 2);

            foreach (var b in data)
            {
                toStr.AppendFormat("{0:x2}", b);
            }

            return toStr.ToString();
        }

        /// <summary>
        /// Each pair of characters is parsed as base 16. An odd-length string makes the last
        /// Substring throw, and a non-hex character makes Convert.ToByte throw a FormatException;
        /// Encode rewraps both.
        /// </summary>
        private static byte[] StringToArray(string value)
        {
            int length = value.Length;
            var data = new byte[length / 2];
            for (int i = 0; i < length; i += 2)
            {
                data[i / 2] = Convert.ToByte(value.Substring(i, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// Chooses the value type passed to the base class. The string and binary data types, and
        /// FormText and FormText2, map to string; everything else maps to double, including
        /// undefined formats and toggle formats.
        /// </summary>
        private static Type DataTypeAsType(ParameterType dataType, byte format)
        {
            switch (dataType)
            {
                case ParameterType.None:
                case ParameterType.String:
                case ParameterType.ObsoleteStr16:
                case ParameterType.Binary:
                    return typeof(string);
            }

            // Formats at or above FormCount skip the enum lookup and fall through to double.
            if (format < (byte)ParameterFormat.FormCount &&  Enum.IsDefined(typeof(ParameterFormat), format))
            {
                var retval = (ParameterFormat)format;
                if (retval == ParameterFormat.FormText || retval == ParameterFormat.FormText2)
                {
                    return typeof(string);
                }

                return typeof(double);
            }

            return typeof(double);
        }
        #endregion
        #region Static methods

        /// <summary>
        /// Gives the number of bytes a value takes on the wire. None and Group take 0, String and
        /// Binary use definedSize, ObsoleteStr16 is fixed at 16, and unknown types throw
        /// ArgumentException.
        /// </summary>
        public static int ValueSize(ParameterType dataType, int definedSize)
        {
            switch (dataType)
            {
                case ParameterType.None:
                case ParameterType.Group:
                    return 0;
                case ParameterType.UChar:
                case ParameterType.Char:
                    return 1;
                case ParameterType.UShort:
                case ParameterType.Short:
                case ParameterType.ObsoleteUShort:
                case ParameterType.ObsoleteShort:
                    return 2;
                case ParameterType.UInt:
                case ParameterType.Int:
                case ParameterType.Float32:
                    return 4;
                case ParameterType.Float64:
                case ParameterType.ULong64:
                case ParameterType.Long64:
                    return 8;
                case ParameterType.String:
                    return definedSize;
                case ParameterType.Binary:
                    return definedSize;
                case ParameterType.ObsoleteStr16:
                    return 16;
                default:
                    throw new ArgumentException("Unknown Parameter type.");
            }
        }

        /// <summary>
        /// Tries ParameterFormat names first, then ParameterToggle names. A byte found in neither
        /// comes back as decimal text, so 250 gives "250".
        /// </summary>
        public static string GetFormat(byte format)
        {
            string retVal;
            if (Enum.IsDefined(typeof(ParameterFormat), format))
                retVal = Enum.GetName(typeof (ParameterFormat), format);
            else if (Enum.IsDefined(typeof(ParameterToggle), format))
                retVal = Enum.GetName(typeof (ParameterToggle), format);
            else
                retVal = format.ToString();
            return retVal;
        }

        /// <summary>
        /// Reverses GetFormat. Names must match exactly, since Enum.IsDefined compares
        /// case-sensitively. Numeric text such as "5" is not a name, so it goes to byte.TryParse.
        /// Text that fails to parse, such as "300", leaves retVal at 0, which is then returned.
        /// </summary>
        public static byte ParseFormat(string value)
        {
            byte retVal;
            if (Enum.IsDefined(typeof(ParameterFormat), value))
            	retVal =(byte) Enum.Parse(typeof (ParameterFormat), value);
            else if (Enum.IsDefined(typeof(ParameterToggle), value))
            	retVal =(byte) Enum.Parse(typeof (ParameterToggle), value);
            else
                byte.TryParse(value,out retVal);
            return retVal;
        }
        #endregion
    }
}
