/*
 * String constants for the LMC320 product: a file name, section keys, two GUID strings, window
 * identifiers and a register name.
 */
namespace Ixnemex.LMC320
{
    public class Constants
    {
        public const string LELOC_FILE_NAME = "LMC_320_IQ.xml";
        public const string ParameterMappings = "ParameterMappings";
        public const string RegisterMappings = "RegisterMappings";
        public const string ExtensionGuid = "1309671D-57FA-4FB2-B7A9-EB8051FCC7D6";
        public const string PRODUCT_GUID = "15F6C71F-1C20-4A69-8D3F-ED38010E510F";
        public const string ALARM_TYPES = "AlarmTypes";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";
        /// <summary>
        /// CreateFromInternalResource in DataFoundationResource passes this to the zipped resource
        /// along with the resource name.
        /// </summary>
        public const string ProductName = "LMC320";
        public const string FirmwareUpdateWindowId = "LMC320FirmwareUpdate";
        /// <summary>
        /// Dotted register key, unlike the plain section keys above.
        /// </summary>
        public const string REGISTER_INFO_APPVERSION = "Info.AppVersion";
        public const string SystemDrawingWindowId = "LMC320SystemDrawing";
    }
}
