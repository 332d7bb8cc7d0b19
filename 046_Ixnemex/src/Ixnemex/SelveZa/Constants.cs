/*
 * Shared string constants for the SelveZa product: the Leloc file name, identifier GUIDs, a window
 * id, keys for values stored in a context, and XML element names. Because they are const, their
 * values are compiled into each caller.
 */
namespace Ixnemex.SelveZa
{
    public class Constants
    {
        public const string LELOC_FILE_NAME = "SelveZa.xml";

		// ExtensionGuid
		public const string ExtensionGuid = "651E5B29-23FE-4014-9AFA-2F051E6C8EC0";

		// Window ID's
		public const string FirmwareUpdateWindowId = "SelveZaFirmwareUpdate";

		// Context keys
		public const string ParameterMappings = "ParameterMappings";
		public const string RegisterMappings = "RegisterMappings";
		public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";
		public const string PRODUCT_GUID = "06FFEA46-7F3A-44E2-93EB-3F05BD6218C8";

		public const string ProductName = "SELVEZA";

		// XML Elements
		public const string REGISTERS = "Registers";
		public const string PARAMETERS = "Parameters";
	}
}
