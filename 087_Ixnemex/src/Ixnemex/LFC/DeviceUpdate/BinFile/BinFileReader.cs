// using Ixnemex.LFC.DeviceUpdate.Common; (namespace declared nowhere in the suite)
using Ixnemex.LFC.Properties;
using System;
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    /// <summary>
    /// Creating a BinFileHandler from a .bin-file
    /// </summary>
    public class BinFileReader : BinFileHandler
    {
        /// <summary>
        /// Set by ReadDataFile_Header: the end of the last header definition that fits in the file,
        /// or that definition's start offset if it runs past the end. It stays 0 before ReadFile
        /// and when the version check throws. Data offsets and the CRC start are measured from it.
        /// </summary>
        private int headerSize;
        /// <summary>
        /// An absolute end position that includes the header bytes, not the length of the data
        /// section alone.
        /// </summary>
        private int dataSize;

        private readonly string filePath;

        public string FilePath
        {
            get
            {
                return filePath;
            }
        }

        public BinFileReader(string name, string filePath, BinFileConfigDef configDef, IProductBinFileHeaderFactory binFileHeaderFactory) : 
            base(name, configDef)
        {
            this.filePath = filePath;

            this.binFileHeaderFactory = binFileHeaderFactory;
        }

        #region Header factory
        readonly IProductBinFileHeaderFactory binFileHeaderFactory;

        private IProductBinFileHeaderFactory BinFileHeaderFactory
        {
            get { return binFileHeaderFactory; }
        }
        #endregion

        protected override int HeaderSize { get { return headerSize; } }
        protected override int DataSize { get { return dataSize; } }

        /// <summary>
        /// The header has to be read before the data, because data offsets are added to headerSize.
        /// Each call replaces the earlier dictionaries and contents.
        /// </summary>
        public void ReadFile()
        {
            HeaderElements = new Dictionary<string, BinFileHeaderElement>();
            DataElements = new List<BinFileDataElement>();

            binData = File.ReadAllBytes(FilePath);
            ReadDataFile_Header();
            ReadDataFile_Data();
        }

        /// <summary>
        /// Reading header of a .bin file
        /// </summary>
        private void ReadDataFile_Header()
        {
            headerSize = 0;

            int offset = 0;
            // offset comes from each definition's own Offset and is not carried over, so gaps and
            // order in the file do not matter. A definition that would run past the end is skipped
            // without error. For example, in a 10-byte file a U32 at offset 8 fails the check 8 <=
            // 6.
            foreach (var elementDef in ConfigDef.HeaderDef.Elements.Values)
            {
                offset = elementDef.Offset;
                if (offset <= binData.Length - elementDef.DataType.Bytes)
                {
                    // Dictionary.Add throws ArgumentException if two header definitions share a
                    // Name. The divider 1M keeps header numbers as raw int or uint.
                    HeaderElements.Add(elementDef.Name,
                        new BinFileHeaderElement
                        {
                            Definition = elementDef,
                            Value = GetElement(elementDef.DataType, offset, 1M)
                        });
                    offset += elementDef.DataType.Bytes;
                }
            }

            // Create/get header
            IProductBinFileHeader cHeader = BinFileHeaderFactory.CreateOrGet(
                this.Name,
                ConfigDef.HeaderDef.Attributes,
                HeaderElements
            );

            // Checking if actual header version is same as configuration say it should be
            if (cHeader.HeaderVersion != cHeader.DefHeaderVersion)
            {
                throw new InvalidDataException(
                string.Format(Resources.UnhandledHeaderVersionInFileString,
                cHeader.HeaderVersion, cHeader.DefHeaderVersion, Name));
            }

            // Only the last definition visited sets this. It is not the largest end offset seen.
            headerSize = offset; // Get ready to read data
        }

        /// <summary>
        /// Reading data of a .bin file
        /// </summary>
        private void ReadDataFile_Data()
        {
            dataSize = 0;

            var fileDef = ConfigDef.FileDefs[this.Name];

            int offset = 0;
            foreach (var elementDef in fileDef.Elements)
            {
                // Data offsets are relative to the header end. With headerSize 32, an element at
                // Offset 4 is read from byte 36.
                offset = headerSize + elementDef.Offset;
                if (offset <= binData.Length - elementDef.DataType.Bytes)
                {
                    this.DataElements.Add(
                        new BinFileDataElement
                        {
                            Definition = elementDef,
                            Value = GetElement(elementDef.DataType, offset, elementDef.ScalingFactor)
                        }
                    );
                    offset += elementDef.DataType.Bytes;
                }
            }
            // For example, headerSize 32 and a last U16 at Offset 4 give dataSize 38.
            dataSize = offset;
        }

        private object GetElement(BinFileConfigDef.DataType dataType, int index, decimal? resultDivider)
        {
            if (dataType.IsTextType)
            {
                // For this many bytes, UTF-8 yields no more chars than bytes, so the buffer is
                // large enough. A new decoder per call carries no state between elements. Zero
                // padding bytes become '\0' chars that stay in the string.
                char[] chars = new char[dataType.Bytes + 1];
                int cLen = StringEncoding.GetDecoder().GetChars(binData, index, dataType.Bytes, chars, 0);
                return new string(chars, 0, cLen);
            }
            else
            {
                // The base type's name decides the reading when there is one. Numbers are read
                // with BitConverter in the machine's byte order. A null divider makes .Value throw
                // InvalidOperationException.
                string type = (dataType.BaseType ?? dataType).Name;
                if (type == "I8")
                    return GetElement((sbyte)binData[index], resultDivider.Value);
                else if (type == "I16")
                    return GetElement(BitConverter.ToInt16(binData, index), resultDivider.Value);
                else if (type == "I32")
                    return GetElement(BitConverter.ToInt32(binData, index), resultDivider.Value);
                else if (type == "U8")
                    return GetElement((uint)binData[index], resultDivider.Value);
                else if (type == "U16")
                    return GetElement((uint)BitConverter.ToUInt16(binData, index), resultDivider.Value);
                else if (type == "U32")
                    return GetElement(BitConverter.ToUInt32(binData, index), resultDivider.Value);
                else
                    throw new ArgumentException(
                        string.Format(Resources.UnhandledTypeOfBaseTypeString,
                        dataType.Name, dataType.BaseType != null ? dataType.BaseType.Name : "null"),
                        nameof(dataType));
            }
        }
        /// <summary>
        /// Callers get null, a boxed int, or a decimal. A divider of 0 returns null instead of
        /// dividing. A divider of 1 returns the raw int unchanged. For example, 250 with divider 10
        /// gives 25M.
        /// </summary>
        private static object GetElement(int value, decimal resultDivider)
        {
            if (resultDivider == 0.0M)
                return null;

            if (resultDivider != 1.0M)
                return Convert.ToDecimal(value) / resultDivider;

            return value;
        }
        /// <summary>
        /// U8 and U16 values arrive here widened. With divider 1, a U8 of 200 comes back as uint
        /// 200, not as a byte.
        /// </summary>
        private static object GetElement(uint value, decimal resultDivider)
        {
            if (resultDivider == 0.0M)
                return null;

            if (resultDivider != 1.0M)
                return Convert.ToDecimal(value) / resultDivider;

            return value;
        }
    }
}
