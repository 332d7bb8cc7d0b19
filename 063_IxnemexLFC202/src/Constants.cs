// using Ixnemex.Core.DataHandling;
using Ixnemex.LFC;
using Ixnemex.LFC202;
using Ixnemex.LFC202.Properties;

namespace Ixnemex.LFC202
{
    public class Constants
    {
        /// <summary>
        /// Product identifier kept as hyphenated GUID text rather than a Guid value, so it can be a
        /// compile-time constant.
        /// </summary>
        public const string PRODUCT_GUID = "cf091e4d-a5c2-4cd2-b93f-96d9e30ad6b8";

        public const string LELOC_FILE_NAME = "LFC202.xml";

        /// <summary>
        /// Parameter mappings key.
        /// </summary>
        public const string ParameterMappings = "ParameterMappings";

        /// <summary>
        /// Register mappings key.
        /// </summary>
        public const string RegisterMappings = "RegisterMappings";

        public const string LFC_INFO_SERIAL = "CompInfo.Product_SN";

        public const string LFC_COMPR_INFO = "CompInfo.CompName";

        /// <summary>
        /// Same text as the literal "Registers" and "Parameters" keys that ProductConfig writes to
        /// the context registry and DeviceHandling reads back; keep them in step.
        /// </summary>
        public const string REGISTERS = "Registers";

        public const string PARAMETERS = "Parameters";

        public const string ProductName = "LFC202";

    }
}
