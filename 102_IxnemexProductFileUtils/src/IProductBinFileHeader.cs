/*
 * Describes a bin file header as nullable values, plus a factory that builds or returns one per
 * file name.
 */
using System.Collections.Generic;

namespace Ixnemex.ProductFileUtils
{
    public interface IProductBinFileHeader
    {
        bool? IsBinFileAttrHasCRC { get; }
        bool? IsBinFileAttrReadOnly { get; }

        byte? DefHeaderVersion { get; }
        byte? HeaderVersion { get; }
        byte? LayoutVersion { get; }
        byte? DataVersion { get; }

        /// <summary>
        /// The CRC value and its start and end indexes are each nullable, so each may be absent.
        /// </summary>
        uint? CRC1Value { get; }
        int? CRC1StartIndex { get; }
        int? CRC1EndIndex { get; }
    }

    public interface IProductBinFileHeaderFactory
    {
        /// <summary>
        /// Takes the file name, the definition attributes and the header elements.
        /// </summary>
        IProductBinFileHeader CreateOrGet(string fileName, IDictionary<string, string> headerDefAttributes,
            IDictionary<string, BinFileHeaderElement> headerElements);
    }

}
