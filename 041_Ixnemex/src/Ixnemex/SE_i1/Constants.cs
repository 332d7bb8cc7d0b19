using System;

namespace Ixnemex.SE_i1
{
    /// <summary>
    /// Shared identifiers for this product. The values are constants, so other assemblies compile
    /// them in; changing one means rebuilding those assemblies too.
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Name of the LELOC definitions file
        /// </summary>
        public const string LELOC_FILE_NAME = "SE-i1.xml";

        /// <summary>
        /// Guid of the product
        /// </summary>
        public const string PRODUCT_GUID = "CB9D5E4D-6244-4D8F-AC61-6A3DA5332C36";

        /// <summary>
        /// Guid for the I/O extension card
        /// </summary>
        public const string ExtensionGuid = "F43BE6C4-A705-4E57-BAFF-F9998801DC5D";

        /// <summary>
        /// Id for firmware update window
        /// </summary>
        public const string FirmwareUpdateWindowId = "SEi1FirmwareUpdate";

        /// <summary>
        /// Name of original refrigerant enum
        /// </summary>
        public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";

        /// <summary>
        /// Name of the product
        /// </summary>
        public const string ProductName = "SE-i1";
    }
}
