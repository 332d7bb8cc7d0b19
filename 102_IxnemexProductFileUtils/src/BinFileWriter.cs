/*
 * Builds a binary product file from values the caller supplies. Header and data values are added
 * by element name and matched to their definitions. GetEncodedBinData then encodes each value into
 * a zero-filled block sized from the configuration and joins the header block and data block;
 * WriteFile saves the result under FileName in the given folder. Values are encoded from their
 * ValueStr text: a numeric string becomes an integer by shifting its decimal point by the field's
 * decimals, and is written with BitConverter in the machine's byte order. Fields that were never
 * added stay zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixnemex.ProductFileUtils.Properties;

namespace Ixnemex.ProductFileUtils
{
	public class BinFileWriter : BinFileHandler
	{
		private byte[] encodedHeaderData;
		private byte[] encodedFileData;

		public string FileName { get; }

		protected override int HeaderSize
		{
			get
			{
				// The size comes from the last element the dictionary enumerates, not from the
				// highest offset, so the field that ends the header has to be enumerated last.
				var lastElement = ConfigDef.HeaderDef.Elements.Values.Last();
				return lastElement.Offset + lastElement.DataType.Bytes;
			}
		}

		protected override int DataSize
		{
			get
			{
				// Likewise, this uses the last element of the file definition in document order.
				var lastElement = ConfigDef.FileDefs[Name].Elements.Last();
				return lastElement.Offset + lastElement.DataType.Bytes;
			}
		}

		public BinFileWriter(string name, string fileName, BinFileConfigDef configDef)
			:base(name, configDef)
		{
			FileName = fileName;

			HeaderElements = new Dictionary<string, BinFileHeaderElement>();
			DataElements = new List<BinFileDataElement>();
		}

		/// <summary>
		/// Adding the same element name twice throws, and an unknown name throws
		/// KeyNotFoundException.
		/// </summary>
		public void AddHeaderElement(string elementName, object value)
		{
			var binFileHeaderElement = new BinFileHeaderElement()
			{
				Value = value, Definition = ConfigDef.HeaderDef.Elements[elementName]
			};

			HeaderElements.Add(elementName, binFileHeaderElement);
		}

		/// <summary>
		/// If no element matches both names, the element is still added, with a null Definition.
		/// </summary>
		public void AddDataElement(string functionName, string elementName, object value)
		{
			var binFileDataElement = new BinFileDataElement
			{
				Value = value,
				Definition = ConfigDef.FileDefs[Name].Elements.FirstOrDefault(e => e.Name == elementName && e.FunctionName == functionName)
			};

			DataElements.Add(binFileDataElement);
		}

		public void WriteFile(string folderPath)
		{
			File.WriteAllBytes(Path.Combine(folderPath, FileName), GetEncodedBinData());
		}

		public byte[] GetEncodedBinData()
		{
			// Each call replaces binData, so GetCalculatedDataCRC32 sees the most recent output.
			encodedHeaderData = GetEncodedHeaderElements();
			encodedFileData = GetEncodedDataElements();
			binData = new byte[encodedHeaderData.Length + encodedFileData.Length];

			encodedHeaderData.CopyTo(binData, 0);
			encodedFileData.CopyTo(binData, encodedHeaderData.Length);

			return binData;
		}

		public byte[] GetEncodedHeaderElements()
		{
			var headerDataArray = new byte[HeaderSize];
			for(var k=0;k<HeaderSize; k++)
			{
				headerDataArray[k] = 0;
			}

			foreach (var headerElement in HeaderElements.Values)
			{
				// Rejects a field whose offset plus width runs past the computed header size.
				if (headerElement.Definition.Offset + headerElement.Definition.DataType.Bytes > HeaderSize)
				{
					throw new InvalidDataException(string.Format(Resources.HeaderElementExceedsHeaderSizeString, headerElement.Name));
				}

				// Header values are encoded with 0 decimals, so "12.7" is written as 12.
				EncodeValueObject(headerElement.Definition.DataType, headerElement.ValueStr, 0)
					.CopyTo(headerDataArray, headerElement.Definition.Offset);
			}

			return headerDataArray;
		}

		public byte[] GetEncodedDataElements()
		{
			var fileDataArray = new byte[DataSize];
			for (var k = 0; k < DataSize; k++)
			{
				fileDataArray[k] = 0;
			}

			foreach (var dataElement in DataElements)
			{
				if (dataElement.Definition.Offset + dataElement.Definition.DataType.Bytes > DataSize)
				{
					throw new InvalidDataException(string.Format(Resources.DataElementExceedsFileDataSizeString, dataElement.Name));
				}

				var encodedBytes = EncodeValueObject(dataElement.Definition.DataType, dataElement.ValueStr, dataElement.Definition.Decimals.HasValue ? dataElement.Definition.Decimals.Value : 0);
				// Text that encodes to no bytes comes back as null, which leaves the field zero.
				if (encodedBytes != null)
				{
					encodedBytes.CopyTo(fileDataArray, dataElement.Definition.Offset);
				}
			}

			return fileDataArray;
		}

		private byte[] EncodeValueObject(BinFileConfigDef.DataType dataType, string valueStr, int? decimals)
		{
			if (dataType.IsTextType)
			{
				// The output buffer is exactly the field width, so text whose encoding is longer
				// throws from the encoder. Shorter text is written without padding, and the rest
				// of the field stays zero.
				var encodedBytes = new byte[dataType.Bytes];
				var charBuffer = valueStr?.ToCharArray();
				var encodedBytesCount = StringEncoding.GetEncoder().GetBytes(charBuffer, 0, charBuffer.Length, encodedBytes, 0, true);

				return encodedBytesCount > 0 ? encodedBytes.Take(encodedBytesCount).ToArray() : null;
			}

			if (!decimals.HasValue)
			{
				throw new ArgumentException($"Missing number of decimals for {dataType.Name} value {valueStr}.", nameof(decimals));
			}

			// Derived types encode as their base type. A text base type writes ASCII bytes cut to
			// the field width.
			var baseType = (dataType.BaseType ?? dataType);
			if (baseType.IsTextType)
			{
				return System.Text.Encoding.ASCII.GetBytes(valueStr).Take(dataType.Bytes).ToArray();
			}

			var unscaledLongValue = GetLongFromFloatString(valueStr, decimals.Value);
			switch (baseType.Name)
			{
				// Convert.To* checks the range, so e.g. 300 for U8 throws OverflowException. S8 is
				// cast to byte to keep its two's-complement bits, so -1 becomes 0xFF.
				case "S8": return new[] { (byte)Convert.ToSByte(unscaledLongValue) };
				case "S16": return BitConverter.GetBytes(Convert.ToInt16(unscaledLongValue));
				case "S32": return BitConverter.GetBytes(Convert.ToInt32(unscaledLongValue));
				case "U8": return new[] { Convert.ToByte(unscaledLongValue) };
				case "U16": return BitConverter.GetBytes(Convert.ToUInt16(unscaledLongValue));
				case "U32": return BitConverter.GetBytes(Convert.ToUInt32(unscaledLongValue));
				default: throw new ArgumentException(string.Format(Resources.UnhandledTypeOfBaseTypeString, dataType.Name, dataType.BaseType?.Name ?? "(null)"), nameof(dataType));
			}
		}

		/// <summary>
		/// Returns actual scaled value as a long. E.g 10.5 with 1 decimals will become 105.
		/// </summary>
		/// <param name="valueStr">Actual scaled value represented as string, e.g 40.234</param>
		private long GetLongFromFloatString(string valueStr, int decimals)
		{
			// Empty input encodes as 0, and only '.' counts as the separator. For example, "10"
			// with 2 decimals becomes "10.0", is padded to "10.00" and yields 1000. "40.234" with
			// 1 decimal keeps one fraction digit and yields 402, so extra digits are cut off, not
			// rounded.
			if (string.IsNullOrEmpty(valueStr))
			{
				return 0L;
			}

			var separatorPos = valueStr.IndexOf('.');
			if (separatorPos < 0)
			{
				valueStr = valueStr + ".0";
				separatorPos = valueStr.IndexOf('.');
			}

			valueStr = valueStr.PadRight(separatorPos + 1 + decimals, '0');
			valueStr = valueStr.Substring(0, separatorPos) + valueStr.Substring(separatorPos + 1, decimals);

			return Convert.ToInt64(valueStr);
		}

		/// <summary>
		/// Multiplies by the scaling factor and rounds half to even, e.g. 12.5 with factor 10 gives
		/// 125. A factor of 0 yields 0.
		/// </summary>
		private static int GetUnscaledSignedValue(object scaledValue, decimal scalingFactor)
		{
			if (scalingFactor == 0.0M)
			{
				return 0;
			}

			var scaledDecimalValue = Convert.ToDecimal(scaledValue) * scalingFactor;
			return Convert.ToInt32(Math.Round(scaledDecimalValue));
		}

		/// <summary>
		/// Works the same way as the signed variant, and Convert.ToUInt32 throws if the rounded
		/// result is negative.
		/// </summary>
		private static uint GetUnscaledUnsignedValue(object scaledValue, decimal scalingFactor)
		{
			if (scalingFactor == 0.0M)
			{
				return 0;
			}

			var scaledDecimalValue = Convert.ToDecimal(scaledValue) * scalingFactor;
			return Convert.ToUInt32(Math.Round(scaledDecimalValue));
		}
	}
}
