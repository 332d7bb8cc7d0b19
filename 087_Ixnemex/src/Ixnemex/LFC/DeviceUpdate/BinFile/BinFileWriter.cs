/*
 * Builds a binary update file from named values and writes each one at the offset its configured
 * definition gives. Header values are looked up by element name; data values are matched to this
 * file's definitions by element name and function name. GetEncodedBinData encodes two zero-filled
 * blocks, the header block and then the data block, and joins them. Each block ends where its last
 * configured element ends. Text is encoded as bytes and numbers become fixed-point integers scaled
 * by their decimal count. Elements are written in collection order, so a later element that
 * overlaps an earlier one overwrites its bytes.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ixnemex.LFC.Properties;
using System;
using System.Text;

namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    public class BinFileWriter : BinFileHandler
    {
        /// <summary>
        /// These hold the last encoded header and data blocks; each GetEncodedBinData call replaces
        /// them.
        /// </summary>
        private byte[] headerBytes;
        private byte[] dataBytes;
        private readonly string FileName_;

        #region Constructors


        public BinFileWriter(string name, string fileName, BinFileConfigDef configDef)
            : base(name, configDef)
        {
            FileName_ = fileName;
            HeaderElements = new Dictionary<string, BinFileHeaderElement>();
            DataElements = new List<BinFileDataElement>();
        }


        #endregion


        #region Properties


        public string FileName { get { return FileName_; } }

        /// <summary>
        /// The header ends at the last definition the header dictionary yields, not at the largest
        /// end; a last offset of 10 with a 4-byte type gives 14 bytes.
        /// </summary>
        protected override int HeaderSize
        {
            get
            {
                var lastHeaderDef = ConfigDef.HeaderDef.Elements.Values.Last();
                return lastHeaderDef.Offset + lastHeaderDef.DataType.Bytes;
            }
        }
        /// <summary>
        /// The same rule applies to the data definitions of the file named by this handler's Name.
        /// </summary>
        protected override int DataSize
        {
            get
            {
                var lastHeaderDef = ConfigDef.FileDefs[Name].Elements.Last();
                return lastHeaderDef.Offset + lastHeaderDef.DataType.Bytes;
            }
        }


        #endregion

        #region Methods


        /// <summary>
        /// Both the definition lookup and Add are keyed by name, so an unknown name throws, and so
        /// does a name that was already added.
        /// </summary>
        public void AddHeaderElement(string elementName, object value)
        {
            BinFileHeaderElement newElement = new BinFileHeaderElement
            {
                Value = value,
                Definition = ConfigDef.HeaderDef.Elements[elementName]
            };

            HeaderElements.Add(elementName, newElement);
        }

        /// <summary>
        /// The first definition that matches both names is used; duplicates are kept in the list,
        /// so adding the same element twice writes both, and the later one is written last.
        /// </summary>
        public void AddDataElement(string functionName, string elementName, object value)
        {
            var defElement = ConfigDef.FileDefs[Name].Elements.FirstOrDefault(e => e.Name == elementName && e.FunctionName == functionName);

            BinFileDataElement newElement = new BinFileDataElement
            {
                Value = value,
                Definition = defElement
            };

            DataElements.Add(newElement);
        }

        /// <summary>
        /// Any existing file with that name in the folder is overwritten.
        /// </summary>
        public void WriteFile(string folderPath)
        {
            System.IO.File.WriteAllBytes(System.IO.Path.Combine(folderPath, FileName), GetEncodedBinData());
        }

        /// <summary>
        /// The joined result is also stored in binData.
        /// </summary>
        public byte[] GetEncodedBinData()
        {
            headerBytes = GetEncodedHeaderElements();
            dataBytes = GetEncodedDataElements();

            binData = new byte[headerBytes.Length + dataBytes.Length];

            headerBytes.CopyTo(binData, 0);
            dataBytes.CopyTo(binData, headerBytes.Length);

            return binData;
        }

        public byte[] GetEncodedHeaderElements()
        {
            byte[] bytes = new byte[HeaderSize];

            for (int i = 0; i < HeaderSize; i++)
                bytes[i] = 0;

            foreach (var fe in HeaderElements.Values)
            {
                // This rejects an element whose bytes would end past the header block.
                if (fe.Definition.Offset + fe.Definition.DataType.Bytes > HeaderSize)
                    throw new InvalidDataException(string.Format(Resources.HeaderElementExceedsHeaderSizeString,
                        fe.Name));

                // Header values use zero decimals, so a numeric "12.7" is stored as 12; empty text
                // returns null and leaves the field zeroed.
                byte[] elemBytes = GetEncodedDataValue(fe.Definition.DataType, fe.ValueStr, 0);

                elemBytes?.CopyTo(bytes, fe.Definition.Offset);
            }

            return bytes;
        }

        public byte[] GetEncodedDataElements()
        {
            byte[] bytes = new byte[DataSize];

            for (int i = 0; i < DataSize; i++)
                bytes[i] = 0;

            foreach (var fe in DataElements)
            {
                if (fe.Definition.Offset + fe.Definition.DataType.Bytes > DataSize)
                    throw new InvalidDataException(string.Format(Resources.DataElementExceedsFileDataSizeString,
                        fe.Name));

                // A definition without a decimal count is scaled with zero decimals.
                byte[] elemBytes = GetEncodedDataValue(fe.Definition.DataType, fe.ValueStr, fe.Definition.Decimals ?? 0);

                elemBytes?.CopyTo(bytes, fe.Definition.Offset);
            }

            return bytes;
        }

        private byte[] GetEncodedDataValue(BinFileConfigDef.DataType dataType, string valueStr, int? decimals)
        {
            // Text is encoded into a buffer of the field's width, and the encoder throws if the
            // text needs more bytes. Only the bytes produced are returned, so the rest of the
            // field stays zero.
            if (dataType.IsTextType)
            {
                var bytes = new byte[dataType.Bytes];

                var chars = valueStr != null ? valueStr.ToCharArray() : new char[] { };

                int count = StringEncoding.GetEncoder().GetBytes(chars, 0, chars.Length, bytes, 0, true);

                if (count > 0)
                    return bytes.Take(count).ToArray();
                else
                    return null;

            }

            if (!decimals.HasValue)
            {
                throw new ArgumentException(string.Format(Resources.DataElementWithoutmDecimalsString,
                        dataType.Name, valueStr), Resources.InvalidDataString);
            }

            // A derived type is encoded as its base type, but the text cap below still uses the
            // derived type's width.
            var type = dataType.BaseType ?? dataType;

            if (type.IsTextType)
            {
                // Capped to the field size, so a longer text is cut off instead of running into the
                // next field; this throws on null text.
                return Encoding.ASCII.GetBytes(valueStr).Take(dataType.Bytes).ToArray();
            }

            // Convert throws OverflowException when the scaled value does not fit the target type,
            // for example 300 for UCHAR.
            var value = GetValueLong(valueStr, decimals.Value);

            switch (type.Name)
            {
                case "SCHAR":
                    // Casting the sbyte to byte keeps the two's-complement bits, so -1 becomes
                    // 0xFF.
                    return new byte[] { (byte)Convert.ToSByte(value) };
                case "SSHRT":
                    // BitConverter follows the host's byte order, which puts the low byte first on
                    // little-endian machines.
                    return BitConverter.GetBytes(Convert.ToInt16(value));
                case "SINT":
                    return BitConverter.GetBytes(Convert.ToInt32(value));
                case "UCHAR":
                    return new byte[] { Convert.ToByte(value) };
                case "USHRT":
                    return BitConverter.GetBytes(Convert.ToUInt16(value));
                case "UINT":
                    return BitConverter.GetBytes(Convert.ToUInt32(value));
                default:
                    throw new ArgumentException(string.Format(Resources.UnhandledTypeOfBaseTypeString,
                        dataType.Name, dataType.BaseType?.Name ?? string.Empty), Resources.InvalidDataString);
            }
        }

        /// <summary>
        /// A decimal string becomes an integer scaled by 10^decimals. With 3 decimals, "12.5" pads
        /// to "12.500", and "12" joined with "500" gives 12500. Extra digits are cut, not rounded:
        /// "1.2345" with 2 decimals gives 123. A leading sign is kept: "-1.5" with 1 decimal gives
        /// -15. Null or empty text gives 0.
        /// </summary>
        private long GetValueLong(string valueStr, int decimals)
        {
            if (string.IsNullOrEmpty(valueStr))
                return 0;

            int pointIndex = valueStr.IndexOf('.');

            // 123 -> 123.000 (4. decimals)
            if (pointIndex < 0)
            {
                valueStr = valueStr + ".";
                pointIndex = valueStr.IndexOf('.');
            }

            // Padding makes sure at least `decimals` digits follow the point, so the Substring
            // below can take exactly that many.
            valueStr = valueStr.PadRight(pointIndex + 1 + decimals, '0');

            valueStr = valueStr.Substring(0, pointIndex) + valueStr.Substring(pointIndex + 1, decimals);

            // Convert throws FormatException for anything other than an optional sign and digits,
            // such as a comma separator or a second point.
            return Convert.ToInt64(valueStr);
        }

        #endregion
    }
}
