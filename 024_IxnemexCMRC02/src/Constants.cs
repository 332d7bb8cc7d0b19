/*
 * Holds the fixed string identifiers for this product. These are the Leloc file name that
 * DataFoundationResource passes when opening the Leloc stream, the extension and product GUIDs,
 * the window ids for firmware update and device password change, a refrigerant enum key and the
 * product name.
 */
namespace Ixnemex.CM_RC_02
{
    public class Constants
    {
		///////////////////////////////////////////////////////////////////////////////////
		/// Leloc Constants
		///////////////////////////////////////////////////////////////////////////////////
		public const string LELOC_FILE_NAME = "CM-RC-02.xml";

		///////////////////////////////////////////////////////////////////////////////////
		/// Extension Constants
		///////////////////////////////////////////////////////////////////////////////////
		public const string ExtensionGuid = "79825E30-172E-4D79-9FC9-47B305C4FF9E";

		public const string FirmwareUpdateWindowId = "CMRC02FirmwareUpdate";

		public const string DevicePasswordChangeWindowId = "CMRC02DevicePasswordChange";

		public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";

		///////////////////////////////////////////////////////////////////////////////////
		/// Product Constants
		///////////////////////////////////////////////////////////////////////////////////
		public const string PRODUCT_GUID = "7D4FAF98-01C3-497D-B39C-9B8F77959B1E";
        public const string ProductName = "CM-RC-02";
    }
}
