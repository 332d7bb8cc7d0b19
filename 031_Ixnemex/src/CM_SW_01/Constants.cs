/*
 * String constants for this product extension: extension and product identifiers, the firmware
 * update and device password change window ids, a refrigerant enum name, the product name and the
 * file name held in LELOC_FILE_NAME.
 */
namespace Ixnemex.CM_SW_01
{
    public class Constants
    {
        public const string ExtensionGuid = "30A35D52-EDA5-4F1E-B688-3E19917E9C74";

        public const string FirmwareUpdateWindowId = "CMSW01FirmwareUpdate";

        public const string DevicePasswordChangeWindowId = "CMSW01DevicePasswordChange";

        public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";

        public const string LELOC_FILE_NAME = "CM-SW-01.xml";

        public const string PRODUCT_GUID = "4C79B45D-9429-4613-9638-EF70F239FF78";

        public const string ProductName = "CM-SW-01";
    }
}
