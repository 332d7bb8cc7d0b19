/*
 * Holds the state shared by the reader and writer of binary product files: the file-definition
 * name, the parsed configuration, the header and data elements, and the raw bytes in binData that
 * subclasses fill. Subclasses supply HeaderSize and DataSize.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ixnemex.LFC.DeviceUpdate.BinFile;

namespace Ixnemex.ProductFileUtils
{
	public abstract class BinFileHandler
	{
		public static Encoding StringEncoding { get; } = Encoding.UTF8;

		public string Name { get; }
		
		public BinFileConfigDef ConfigDef { get; }
		
		public IDictionary<string, string> HeaderAttributes { get; protected set; }
		
		public IDictionary<string, BinFileHeaderElement> HeaderElements { get; protected set; }
		
		public IList<BinFileDataElement> DataElements { get; protected set; }
		
		protected byte[] binData;
		
		protected abstract int HeaderSize { get; }
		
		protected abstract int DataSize { get; }

		public BinFileHandler(string name, BinFileConfigDef configDef)
		{
			Name = name;
			ConfigDef = configDef;
		}

		public BinFileHeaderElement GetHeaderElement(string elementName)
		{
			BinFileHeaderElement binFileHeaderElement = null;
			return HeaderElements.TryGetValue(elementName, out binFileHeaderElement) ? binFileHeaderElement : null;
		}
		
		public BinFileDataElement GetDataElement(string functionName, string elementName)
		{
			return DataElements.FirstOrDefault(e => e.Definition.FunctionName == functionName && e.Name == elementName);
		}

		/// <summary>
		/// Checksums a range of the data block, with indexes counted from the end of the header. An
		/// endIndex of 0 means up to the end of the file, e.g. header 32, start 0 and a 100-byte
		/// file give 68 bytes from offset 32. binData must be filled first.
		/// </summary>
		public uint GetCalculatedDataCRC32(int startIndex, int endIndex)
		{
			var length = endIndex == 0 ? (binData.Length - HeaderSize - startIndex) : endIndex - startIndex;
			return CRC32_STM32.Calculate(binData, HeaderSize + startIndex, length);
		}
	}
}
