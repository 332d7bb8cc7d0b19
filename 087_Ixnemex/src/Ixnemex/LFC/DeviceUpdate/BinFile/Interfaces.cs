using System.Collections.Generic;

namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    /// <summary>
    /// LFC uses a binary file for update and show in header information about the file.
    /// Since different units uses different header and differnet file layout to decode/endoce and a few settings (empty value, crc processing) depends on the product.
    /// When trying to avoid to much complexity we allow different product to have different implementation of the header reading.
    /// Trying to only have the member that the flash comm operation uses.
    /// </summary>
    public interface IProductBinFileHeader
    {
        /// <summary>
        /// Nullable so a product whose header has no such attribute can return null instead of a
        /// guessed default.
        /// </summary>
        bool? IsBinFileAttrHasCRC { get;  }
        bool? IsBinFileAttrReadOnly { get; }

        /// <summary>
        /// Each version byte is null when the product's header does not carry that field.
        /// </summary>
        byte? DefHeaderVersion { get; }
        byte? HeaderVersion { get; }
        byte? LayoutVersion { get; }
        byte? DataVersion { get; }

        /// <summary>
        /// The CRC value and its start and end index belong together; whether the end index is
        /// inclusive is not fixed by this contract.
        /// </summary>
        uint? CRC1Value { get;  }
        int? CRC1StartIndex { get;  }
        int? CRC1EndIndex { get;  }
    }

    /// <summary>
    /// To allow and distinguish between products that has diffrent header fields we need to us a factory.
    /// This is really only doe to be able to have one UI for them all, it might be simplified by moving the UI to a specific product implementation.
    /// </summary>
    public interface IProductBinFileHeaderFactory
    {
        /// <summary>
        /// Create or get, so a repeated call for the same file may return an existing header
        /// instead of building a new one.
        /// </summary>
        IProductBinFileHeader CreateOrGet(string fileName, IDictionary<string, string> headerDefAttributes, IDictionary<string, BinFileHeaderElement> headerElements);
    }
}
