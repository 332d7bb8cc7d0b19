using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Ixnemex.LFC.DeviceUpdate.BinFile;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// The header of the LFC products' bin files: read from the header elements of a file (written
    /// for the callers of <see cref="IProductBinFileHeaderFactory"/>: the device updater, bin file reader,
    /// image generator and reporter).
    /// </summary>
    public class LFCProductBinFileHeaderFactory : IProductBinFileHeaderFactory
    {
        public IProductBinFileHeader CreateOrGet(string fileName, IDictionary<string, string> headerDefAttributes, IDictionary<string, BinFileHeaderElement> headerElements)
        {
            return new LFCProductBinFileHeader(headerDefAttributes, headerElements);
        }

        /// <summary>
        /// Reads the elements when asked, so a header created while an image is still being built
        /// sees the elements added later. Element names may carry the attribute form "[@Name]".
        /// </summary>
        private sealed class LFCProductBinFileHeader : IProductBinFileHeader
        {
            private readonly IDictionary<string, string> _headerDefAttributes;
            private readonly IDictionary<string, BinFileHeaderElement> _headerElements;

            public LFCProductBinFileHeader(IDictionary<string, string> headerDefAttributes, IDictionary<string, BinFileHeaderElement> headerElements)
            {
                _headerDefAttributes = headerDefAttributes ?? new Dictionary<string, string>();
                _headerElements = headerElements ?? new Dictionary<string, BinFileHeaderElement>();
            }

            public bool? IsBinFileAttrHasCRC => Element("CRC") != null;

            public bool? IsBinFileAttrReadOnly
            {
                get
                {
                    var value = Element("ReadOnly");
                    return value == null ? (bool?)null : Convert.ToInt64(value, CultureInfo.InvariantCulture) != 0;
                }
            }

            /// <summary>The header version of the definition (the HeaderDef version attribute).</summary>
            public byte? DefHeaderVersion =>
                _headerDefAttributes.TryGetValue("version", out var version) ? byte.Parse(version, CultureInfo.InvariantCulture) : (byte?)null;

            /// <summary>The header version the file carries; the definition's when the file has no such element.</summary>
            public byte? HeaderVersion => ByteElement("HeaderVersion") ?? DefHeaderVersion;

            public byte? LayoutVersion => ByteElement("LayoutVersion");

            public byte? DataVersion => ByteElement("DataVersion");

            public uint? CRC1Value
            {
                get
                {
                    var value = Element("CRC");
                    return value == null ? (uint?)null : Convert.ToUInt32(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>The CRC covers the whole data section: start 0, end 0 (to the end of the file).</summary>
            public int? CRC1StartIndex => Element("CRC") != null ? 0 : (int?)null;

            public int? CRC1EndIndex => Element("CRC") != null ? 0 : (int?)null;

            private byte? ByteElement(string name)
            {
                var value = Element(name);
                return value == null ? (byte?)null : Convert.ToByte(value, CultureInfo.InvariantCulture);
            }

            private object Element(string name)
            {
                return _headerElements.Values.FirstOrDefault(e => e != null && string.Equals(
                    e.Name.Replace("[@", string.Empty).Replace("]", string.Empty), name, StringComparison.OrdinalIgnoreCase))?.Value;
            }
        }
    }
}
