/*
 * Gathers the string constants for the LMC310 product: identifiers, resource and section key
 * names, window ids and a register name, all fixed at compile time.
 */
namespace Ixnemex.LMC310
{
    public class Constants
    {
        public const string ExtensionGuid = "95CB53ED-28F9-46F4-A228-A728CAAE6166";
        public const string RegisterMappings = "RegisterMappings";
        public const string ParameterMappings = "ParameterMappings";
        public const string PRODUCT_GUID = "373B802A-159F-4FA0-8436-37CA8856FFB0";
        /// <summary>
        /// Name of the XML resource file; its underscore spelling differs from ProductName below.
        /// </summary>
        public const string LELOC_FILE_NAME = "LMC_310.xml";
        public const string ALARM_TYPES = "AlarmTypes";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";

        public const string ProductName = "LMC310";

        public const string FirmwareUpdateWindowId = "LMC310FirmwareUpdate";

        /// <summary>
        /// Register key used to read the application version.
        /// </summary>
        public const string REGISTER_INFO_APPVERSION = "Info.AppVersion";
        public const string SystemDrawingWindowId = "LMC310SystemDrawing";
    }
}
