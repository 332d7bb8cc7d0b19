/*
 * Holds string constants for the Lanvozo product. They cover the definition file name, the
 * mapping, register and parameter keys, the extension and product GUIDs, the product name, the
 * firmware update window id and the app-version register key.
 */
using Ixnemex.Mapping.Mapping;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models.CalibrationData;

namespace Ixnemex.Lanvozo
{
    /// <summary>
    /// Constant Definitions
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Matches the file name that ProductConfig passes to LelocProductConfig and uses in its
        /// embedded resource name.
        /// </summary>
        public const string LELOC_FILE_NAME                     = "Lanvozo.xml";
        public const string ParameterMappings                   = "ParameterMappings";
        public const string RegisterMappings                    = "RegisterMappings";
        public const string ExtensionGuid                       = "84C522DD-34D6-4AA1-92CE-12D383AC2109";
        public const string PRODUCT_GUID                        = "A6435C98-6D4A-4347-AF7B-773F9362DF7A";
        public const string REGISTERS                           = "Registers";
        public const string PARAMETERS                          = "Parameters";
        public const string ProductName                         = "Lanvozo";
        public const string FirmwareUpdateWindowId              = "LanvozoFirmwareUpdate";

        public const string REGISTER_INFO_APPVERSION = "WiFi.AppVersion";
    }
}
