using Ixnemex.Mapping.Mapping;

namespace Ixnemex.SE_i1.Resolvers
{
    /// <summary>
    /// Context registry names of the values the SE-i1 product configuration derives from its LeLoc
    /// data provider. The application filter, the hash and the product configuration are read back
    /// by the mapping library extension point under the same names.
    /// </summary>
    public static class DataProviderContextKeys
    {
        public const string ApplicationFilters = "Enrichment.ProductFilter";
        public const string XmlHash = "Customer.CustomerId";
        public const string ParameterMappings = "LeLocParameters";
        public const string RegisterMappings = "LeLocRegisters";
    }

    public static class SetupContextRegistryKeys
    {
        public const string ProductConfig = "Enrichment.ProductConfig";
    }

    public static class SetupVariantContextRegistryKeys
    {
        public const string RuntimeSelectorSupportedDeviceFunctions = ContextValueNames.DeviceFunctions;
    }

    public static class DeviceIdentificationContextKeys
    {
        public const string Settings = "CurrentRegisters";
        public const string DeviceIdentificationParameters = "CurrentParameters";
    }

    public static class AlarmDetectionContextKeys
    {
        public const string AlarmDetection = "LivelogIxnemexAlarmIndexedDetectionDecoratorFactory";
    }
}

namespace Ixnemex.SE_i1.Resolvers
{
    /// <summary>
    /// Product-wide settings the SE-i1 product configuration passes on.
    /// </summary>
    public static class ProductLocalization
    {
        /// <summary>
        /// Registers whose change means another product serial number (the compressor serial).
        /// </summary>
        public static readonly System.Collections.Generic.IEnumerable<string> Default = new[] { "CS_SerialNo" };
    }
}
