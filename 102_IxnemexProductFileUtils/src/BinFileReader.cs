/*
 * Loads a binary product file into header and data elements, using the layout from
 * BinFileConfigDef. ReadFile reads all bytes, decodes the header fields at their configured
 * offsets and has the header factory check the header version. It then decodes the data fields,
 * whose offsets are shifted by the header size measured in the first step, so the header must be
 * decoded first. Fields that would run past the end of the file are skipped silently. Numeric
 * fields are read with BitConverter in the machine's byte order and divided by their scaling
 * factor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils
{
	public class BinFileReader : BinFileHandler 
	{
		public string FilePath { get; }
		
		private IProductBinFileHeaderFactory BinFileHeaderFactory { get; }

		protected override int HeaderSize => headerSize;
		
		protected override int DataSize => dataSize;
		private int headerSize;
		private int dataSize;

		public BinFileReader(string name, string filePath, BinFileConfigDef configDef, IProductBinFileHeaderFactory binFileHeaderFactory)
			: base(name, configDef)
		{
			FilePath = filePath;
			BinFileHeaderFactory = binFileHeaderFactory;
		}

		public void ReadFile()
		{
			// Calling ReadFile again replaces all previously decoded elements.
			HeaderElements = new Dictionary<string, BinFileHeaderElement>();
			DataElements = new List<BinFileDataElement>();

			binData = File.ReadAllBytes(FilePath);
			DecodeHeaderElements();
			DecodeDataElements();
		}

		private void DecodeHeaderElements()
		{
			// Header fields are always decoded unscaled.
			var scalingFactor = 1M;
			headerSize = 0;

			var arrayIndex = 0;
			foreach (var headerDefElement in ConfigDef.HeaderDef.Elements.Values)
			{
				// Each field is read at its own offset, independent of the field before it. The
				// check keeps the read inside the file, e.g. a U32 at offset 10 in a 12-byte file
				// is skipped.
				arrayIndex = headerDefElement.Offset;
				if (arrayIndex <= binData.Length - headerDefElement.DataType.Bytes)
				{
					HeaderElements.Add(headerDefElement.Name, new BinFileHeaderElement
					{
						Definition = headerDefElement,
						Value = DecodeValueObject(headerDefElement.DataType, arrayIndex, scalingFactor)
					});

					arrayIndex += headerDefElement.DataType.Bytes;
				}
			}

			// The factory builds a header object from the configured attributes and the decoded
			// fields. A version mismatch aborts the read before any data is decoded.
			var binFileHeader = BinFileHeaderFactory.CreateOrGet(Name, ConfigDef.HeaderDef.Attributes, HeaderElements);

			if (binFileHeader.HeaderVersion != binFileHeader.DefHeaderVersion)
			{
				throw new InvalidDataException(string.Format(Resources.UnhandledHeaderVersionInFileString,
					binFileHeader.HeaderVersion, binFileHeader.DefHeaderVersion, Name));
			}

			// This is arrayIndex after the loop: the end of the last field visited, or just that
			// field's offset if the field was skipped.
			headerSize = arrayIndex;
		}

		private void DecodeDataElements()
		{
			dataSize = 0;

			// Name selects the file definition, and an unknown name throws KeyNotFoundException.
			var fileDef = ConfigDef.FileDefs[Name];
			var arrayIndex = 0;
			foreach (var fileDefElement in fileDef.Elements)
			{
				arrayIndex = headerSize + fileDefElement.Offset;
				if (arrayIndex <= binData.Length - fileDefElement.DataType.Bytes)
				{
					DataElements.Add(new BinFileDataElement
					{
						Definition = fileDefElement,
						Value = DecodeValueObject(fileDefElement.DataType, arrayIndex, fileDefElement.ScalingFactor)
					});

					arrayIndex += fileDefElement.DataType.Bytes;
				}
			}

			dataSize = arrayIndex;
		}

		private object DecodeValueObject(BinFileConfigDef.DataType dataType, int arrayIndex, decimal? scalingFactor)
		{
			if (dataType.IsTextType)
			{
				// Room for one extra char is allocated. The resulting string keeps any NUL padding
				// the file holds inside the field.
				var charBuffer = new char[dataType.Bytes + 1];
				var charCount = StringEncoding.GetDecoder().GetChars(binData, arrayIndex, dataType.Bytes, charBuffer, 0);
				return new string(charBuffer, 0, charCount);
			}

			// Derived types decode as their base type, e.g. a type whose BaseType is U16 reads two
			// bytes. scalingFactor is null only for text types, which have already returned above.
			switch ((dataType.BaseType ?? dataType).Name)
			{
				case "S8": return GetScaledSignedValue((sbyte)binData[arrayIndex], scalingFactor.Value);
				case "S16": return GetScaledSignedValue(BitConverter.ToInt16(binData, arrayIndex), scalingFactor.Value);
				case "S32": return GetScaledSignedValue(BitConverter.ToInt32(binData, arrayIndex), scalingFactor.Value);
				case "U8": return GetScaledUnsignedValue(binData[arrayIndex], scalingFactor.Value);
				case "U16": return GetScaledUnsignedValue(BitConverter.ToUInt16(binData, arrayIndex), scalingFactor.Value);
				case "U32": return GetScaledUnsignedValue(BitConverter.ToUInt32(binData, arrayIndex), scalingFactor.Value);
				default:
					throw new ArgumentException(String.Format(Resources.UnhandledTypeOfBaseTypeString, dataType.Name, dataType.BaseType?.Name ?? "(null)"),
						"dataType");
			}
		}

		/// <summary>
		/// A factor of 1 returns the raw int, and any other factor returns a decimal, e.g. raw 125
		/// with factor 10 gives 12.5m. A factor of 0 yields null.
		/// </summary>
		private static object GetScaledSignedValue(int unscaledValue, decimal scalingFactor)
		{
			if (scalingFactor == 0.0M)
			{
				return null;
			}

			if (scalingFactor == 1.0M)
			{
				return unscaledValue;
			}

			return unscaledValue / scalingFactor;
		}

		/// <summary>
		/// Works the same way as the signed case but for unsigned raw values; a factor of 1 returns
		/// a uint.
		/// </summary>
		private static object GetScaledUnsignedValue(uint unscaledValue, decimal scalingFactor)
		{
			if (scalingFactor == 0.0M)
			{
				return null;
			}

			if (scalingFactor == 1.0M)
			{
				return unscaledValue;
			}

			return unscaledValue / scalingFactor;
		}
	}
}
