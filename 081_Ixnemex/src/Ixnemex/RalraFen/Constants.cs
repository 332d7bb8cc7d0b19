/*
 * Shared string keys and identifiers for the RalraFen product: its name, GUIDs, the Leloc file
 * name, and the keys ProductConfig uses to store mappings in the context registry.
 */
namespace Ixnemex.RalraFen
{
    public class Constants

    {
		public const string LELOC_FILE_NAME = "RalraFen.xml";

        public const string ExtensionGuid = "8C2E6B79-2836-4003-9CEB-ECC8C68BBEB0";
        public const string FirmwareUpdateWindowId = "RalraFenFirmwareUpdate";
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";
        /// <summary>
        /// Name of the Leloc element that ProductConfig's data provider treats as not used.
        /// </summary>
        public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";
        public const string PRODUCT_GUID = "9751CBA6-D3CE-4B82-841D-664EE26C9977";
        public const string ProductName = "RalraFen";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";
    }
}
