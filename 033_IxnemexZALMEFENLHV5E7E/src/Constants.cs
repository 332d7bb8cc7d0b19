namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// This class contains constants
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The ParameterMappings file
        /// </summary>
        public const string ParameterMappings = "ParameterMappings";

        /// <summary>
        /// The RegisterMappings file
        /// </summary>
        public const string RegisterMappings = "RegisterMappings";

        /// <summary>
        /// ALARM_TYPES
        /// </summary>
        public const string ALARM_TYPES = "AlarmTypes";

        /// <summary>
        /// The root name of the Registers mapping file
        /// </summary>
        public const string REGISTERS = "Registers";

        /// <summary>
        /// The root name of the parameter mapping file
        /// </summary>
        public const string PARAMETERS = "Parameters";

        /// <summary>
        /// LELOC_FILE_NAME
        /// </summary>
        public const string LELOC_FILE_NAME = "ZALMEFEN-LHV5E7E.xml";

        /// <summary>
        /// PRODUCT_GUID
        /// </summary>
        public const string PRODUCT_GUID = "7794bc99-46b9-4d2c-916f-ad0e99822017";

        /// <summary>
        /// Product name
        /// </summary>
        public const string ProductName = "ZALMEFEN-LHV5E7E";

        /// <summary>
        /// The name of the parameter that contains the app version info
        /// </summary>
        public const string APP_VERSION_PARAM_NAME = "Info.AppVersion";
    }
}
