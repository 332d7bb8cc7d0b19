/*
 * Fixed identifiers for this product: its name, GUIDs, window ids and the embedded leloc file
 * name, plus an attribute that takes a string.
 */
using System;

namespace Ixnemex.CM_RC_01
{
    internal class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// The argument is discarded, so applying this attribute records nothing beyond its
        /// presence.
        /// </summary>
        public AssemblyInfoAttribute(string str)
        {
        }
    }

    public class Constants
    {
        /// <summary>
        /// Name of leloc file in embedded resources
        /// </summary>
        public const string LELOC_FILE_NAME = "CM-RC-01.xml";
        public const string ExtensionGuid = "74B3A48E-6145-4AD4-87F4-E6321A5076BB";
        public const string FirmwareUpdateWindowId = "CMRC01FirmwareUpdate";
        public const string DevicePasswordChangeWindowId = "CMRC01DevicePasswordChange";
        public const string OriginalRefrigerantEnum = "OriginalRefrigerantEnum";
        public const string PRODUCT_GUID = "8D860132-34CF-4D7E-9A85-76504446FCFF";
        public const string ProductName = "CM-RC-01";
    }
}
