using Ixnemex.Core.Models;
using Ixnemex.Mapping.Mapping;

namespace Ixnemex.ZALMEFEN.LHV5E7E
{
    /// <summary>
    /// Keys under which ProductConfig stores the loaded configuration in the context registry.
    /// The parameter and register keys are the names that Device.DeviceHandling reads back.
    /// </summary>
    public static class MappingContextIds
    {
        public const string APPLICATIONS = "Applications";
        public const string DEVICEFUNCTIONS = ContextValueNames.DeviceFunctions;
        public const string LELOC_PARAMETERMAPPING = Constants.ParameterMappings;
        public const string LELOC_REGISTERMAPPING = Constants.RegisterMappings;
        public const string MAPPING_IDENTITY = ContextValueNames.MappingLibraryHash;
        public const string ALARMTYPES = Constants.ALARM_TYPES;
        public const string REGISTERS = nameof(ContextKey.MappedDeviceRegisters);
        public const string PARAMETERS = nameof(ContextKey.MappedDeviceParameters);
    }

    /// <summary>
    /// Keys MappingLibraryExtensionPoint reads to locate the mapping library: the applications and
    /// the identity of the description file, as ProductConfig stored them.
    /// </summary>
    public static class ContextKeys
    {
        public const string MappingPlatformFamilies = MappingContextIds.APPLICATIONS;
        public const string TargetPlatformFamily = MappingContextIds.MAPPING_IDENTITY;
    }

    /// <summary>
    /// Names of the device's parameter and register sets in the context registry.
    /// </summary>
    public enum ContextKey
    {
        MappedDeviceParameters,
        MappedDeviceRegisters
    }

    /// <summary>
    /// Context key of the alarm display-code decorator factory that ProductConfig stores.
    /// </summary>
    internal static class ParametersPropertyFilter
    {
        internal const string MappingContextKey = "AlarmDispCodeDetectionDecoratorFactory";
    }

    /// <summary>
    /// Resource keys of this product: the product name given to the configuration, and the names
    /// of the alarm groups, which AlarmManager looks up in the resource manager it is given.
    /// </summary>
    internal static class Resources
    {
        internal const string ProductResourceId = Constants.ProductName;
        internal const string SystemAlarmsGroupName = "SystemAlarmsGroupName";
        internal const string CompressorAlarmsGroupName = "CompressorAlarmsGroupName{0}";
    }

    internal static class ParameterExtensions
    {
        /// <summary>
        /// The parameter as a text parameter; null for any other parameter or none.
        /// </summary>
        internal static ParameterText AsParameterText(this Parameter parameter) => parameter as ParameterText;

        /// <summary>
        /// The parameter as a numeric parameter; null for any other parameter or none.
        /// </summary>
        internal static ParameterNumeric AsParameterNumeric(this Parameter parameter) => parameter as ParameterNumeric;
    }
}
