/*
 * Holds shared string constants for this product: the embedded XML resource file name, the context
 * registry keys under which ProductConfig stores mappings, and fixed identifiers.
 */
namespace Ixnemex.LMC311
{
    public class Constants
    {
        /// <summary>
        /// Combined with the namespace by ProductConfig to form the manifest resource name.
        /// </summary>
        public const string LELOC_FILE_NAME = "LMC_311.xml";

        /// <summary>
        /// nameof yields the literal "ParameterMappings", used as a context registry key.
        /// </summary>
        public const string ParameterMappings = nameof(ParameterMappings);
        public const string RegisterMappings = nameof(RegisterMappings);
        public const string ExtensionGuid = "0A170CD7-6586-4988-957E-F6516FC49174";
        public const string PRODUCT_GUID = "C51DA380-BA51-45CA-8818-A4FAF6179B77";
        public const string REGISTERS = "Registers";
        public const string PARAMETERS = "Parameters";

        public const string ProductName = "LMC311";

        public const string FirmwareUpdateWindowId = "LMC311FirmwareUpdate";

        public const string REGISTER_INFO_APPVERSION = "Info.AppVersion";

        public Constants()
        {
        }
    }
}
