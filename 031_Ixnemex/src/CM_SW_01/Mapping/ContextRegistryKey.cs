namespace Ixnemex.CM_SW_01.Mapping
{
    /// <summary>
    /// Names of the context registry values that the CM-SW-01 product configuration stores and the
    /// mapping library extension point reads.
    /// </summary>
    public static class ContextRegistryKey
    {
        /// <summary>
        /// The identity hash of the LeLoc resource the mapping library was generated from.
        /// </summary>
        public const string DeviceAssemblyName = "LeLocResourceHash";

        /// <summary>
        /// The installed applications the mapping library serves.
        /// </summary>
        public const string AdditionalMappingLibraries = "Applications";

        public const string SetupVariants = "SetupVariants";

        public const string ProductConfig = "ProductConfig";

        public const string CalibrationLib = "CalibrationDataProvider";
    }
}
