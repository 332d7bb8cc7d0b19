namespace Ixnemex.EXact_AHUC
{
    /// <summary>
    /// All static constants, used troughout the library will be found in this class.
    /// </summary>
    public partial class Constants
    {
        /// <summary>
        /// Constant mapping class name fragment for the product parameters. PARAM.
        /// </summary>
        /// <value>The parameters.</value>
        public const string ParameterMappings = "ParameterMappings";
        /// <summary>
        /// Constant mapping class name fragment for the bus registers. BUS.
        /// </summary>
        /// <value>The registers.</value>
        public const string RegisterMappings = "RegisterMappings";

        /// <summary>
        /// GUID for the ExtensionPoint in the ProductLibrary
        /// </summary>
        public const string ExtensionGuid = "E964DA14-0BB4-466F-96B9-E119908312BF";

        /// <summary>
        /// Hard Coded Guid for the Library
        /// </summary>
        public const string PRODUCT_GUID = "F21FB456-D1AC-4DBF-94AA-9F02D06EED65";

        /// <summary>
        /// XMLConfig LeLoc key for Registers.
        /// </summary>
        public const string REGISTERS = "Registers";

        /// <summary>
        /// XMLConfig LeLoc key for Parameters.
        /// </summary>
        public const string PARAMETERS = "Parameters";

        /// <summary>
        /// Name of the device.
        /// </summary>
        public const string ProductName = "EXact_AHUC";

        /// <summary>
        /// Leloc file name.
        /// </summary>
        public const string LELOC_FILE_NAME = "EXact_AHUC.xml";
    }
}
