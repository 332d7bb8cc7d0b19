// using Ixnemex.LFC.DeviceUpdate.Common; (namespace declared nowhere in the suite)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    #region Data elements for .BinFile

    /// <summary>
    /// Header element in .BinFile
    /// </summary>
    public class BinFileHeaderElement
    {
        private string valueStr;

        public string Name { get { return Definition.Name; } }

        /// <summary>
        /// The chosen value for the element in string format for display to the user.
        /// Falls back to the formatted value when none is set.
        /// </summary>
        public string ValueStr
        {
            // A value set from outside takes priority; setting it back to null brings the
            // formatted value back.
            get { return valueStr ?? FormattedValue; }
            set { valueStr = value; }
        }
        /// <summary>
        /// The value read for the element.
        /// </summary>
        public object Value { get; set; } = null;

        /// <summary>
        /// Formatted value
        /// </summary>
        public string FormattedValue { get { return GetFormattedValue(Value, Definition.DataType.Decimals); } }

        /// <summary>
        /// The element definition from the device definition XML file.
        /// </summary>
        public BinFileConfigDef.HeaderDefElement Definition { get; set; }

        public static string GetFormattedValue(object value, int decimals)
        {
            // A missing value, such as a field read with a zero scaling factor, formats to null.
            if (value == null)
                return null;

            // A text value is returned as it is and never gets a numeric format, whatever the
            // decimals.
            if (value as string != null)
                return value.ToString();

            // Decimals outside 0 to 6 throw ArgumentOutOfRangeException instead of being clamped,
            // so a definition with more decimals fails when the value is shown.
            switch (decimals)
            {
                case 0: return string.Format(CultureInfo.InvariantCulture, "{0:0}", value);
                case 1: return string.Format(CultureInfo.InvariantCulture, "{0:0.0}", value);
                case 2: return string.Format(CultureInfo.InvariantCulture, "{0:0.00}", value);
                case 3: return string.Format(CultureInfo.InvariantCulture, "{0:0.000}", value);
                case 4: return string.Format(CultureInfo.InvariantCulture, "{0:0.0000}", value);
                case 5: return string.Format(CultureInfo.InvariantCulture, "{0:0.00000}", value);
                case 6: return string.Format(CultureInfo.InvariantCulture, "{0:0.000000}", value);

                default: throw new ArgumentOutOfRangeException("Expected decimals in the range 0-6");
            }
        }
    }

    /// <summary>
    /// Data element in .BinFile
    /// </summary>
    public class BinFileDataElement
    {
        private string valueStr;

        public string Name { get { return Definition.Name; } }

        /// <summary>
        /// The chosen value for the element in string format for display to the user.
        /// Falls back to the formatted value when none is set.
        /// </summary>
        public string ValueStr
        {
            get { return valueStr ?? FormattedValue; }
            set { valueStr = value; }
        }
        /// <summary>
        /// The value read for the element.
        /// </summary>
        public object Value { get; set; } = null;

        /// <summary>
        /// Formatted value
        /// </summary>
        public string FormattedValue { get { return GetFormattedValue(Value, Definition.Decimals.HasValue ? Definition.Decimals.Value : 0); } }

        /// <summary>
        /// The element definition from the device definition XML file.
        /// </summary>
        public BinFileConfigDef.FileDefElement Definition { get; set; }

        public static string GetFormattedValue(object value, int decimals)
        {
            // Unlike the header version there is no null check here, so a null value is passed to
            // string.Format.
            if (value as string != null)
                return value.ToString();

            // The decimals value is put into the pattern as repeated zeros: decimals 2 gives
            // "{0:0.00}", which sets the precision.
            return string.Format(CultureInfo.InvariantCulture, "{0:0" + (decimals > 0 ? "." + new string('0', decimals) : "") + "}", value);
        }
    }

    #endregion Data elements for .BinFile


    /// <summary>
    /// Handles the content of a .bin file
    /// </summary>
    public abstract class BinFileHandler
    {
        /// <summary>
        /// Text fields in both the header and the data are decoded as UTF-8.
        /// </summary>
        public static Encoding StringEncoding { get { return Encoding.UTF8; } }

        public string Name { get; }
        public BinFileConfigDef ConfigDef { get; }

        protected byte[] binData;

        /// <summary>
        /// Data found in header section of .Bin file as attributes
        /// </summary>
        public IDictionary<string, string> HeaderAttributes { get; protected set; }
        /// <summary>
        /// Data elements found in header section of .Bin file
        /// </summary>
        public IDictionary<string, BinFileHeaderElement> HeaderElements { get; protected set; }
        /// <summary>
        /// Data segments found in data section of .Bin file
        /// </summary>
        public IList<BinFileDataElement> DataElements { get; protected set; }

        /// <summary>
        /// Header size
        /// </summary>
        protected abstract int HeaderSize { get; }
        /// <summary>
        /// Data size
        /// </summary>
        protected abstract int DataSize { get; }

        public BinFileHandler(string name, BinFileConfigDef configDef)
        {
            Name = name;
            ConfigDef = configDef;
        }

        public BinFileHeaderElement GetHeaderElement(string elementName)
        {
            BinFileHeaderElement element = null;
            // An unknown element name gives null rather than throwing.
            if (HeaderElements.TryGetValue(elementName, out element) == false)
                element = null;

            return element;
        }

        public BinFileDataElement GetDataElement(string functionName, string elementName)
        {
            // The first element that matches both the function name and the element name is
            // returned, or null when none match.
            return DataElements.FirstOrDefault(x =>
            {
                return
                    x.Definition.FunctionName == functionName &&
                    x.Name == elementName;
            });
        }

        public uint GetCalculatedDataCRC32(int startIndex, int endIndex)
        {
            int dataSize;
            // An end index of zero means the data runs to the end of the file. Both indexes are
            // relative to the start of the data section, after the header.
            if (endIndex == 0)
                dataSize = binData.Length - HeaderSize - startIndex;
            else
                dataSize = endIndex - startIndex;

            // Example: with a 32-byte header, start 0 and end 0 on a 132-byte file, the CRC covers
            // 100 bytes starting at byte 32.
            return CRC32_STM32.Calculate(binData, HeaderSize + startIndex, dataSize);
        }
    }
}
