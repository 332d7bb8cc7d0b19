using Ixnemex.Mapping.Mapping;

namespace Ixnemex.LFC100
{
    /// <summary>
    /// Context registry keys under which the product configuration publishes what other components
    /// read (the names the sibling products and the mapping runtime use).
    /// </summary>
    internal static class ContextIds
    {
        internal const string FirstApplications = ContextValueNames.ApplicationIds;
        internal const string DeviceFunctions = ContextValueNames.DeviceFunctions;
        internal const string ParameterMappings = Constants.ParameterMappings;
        internal const string RegisterMappings = Constants.RegisterMappings;
        internal const string ProductDefinitionIdentity = ContextValueNames.MappingLibraryHash;
        internal const string Registers = Constants.REGISTERS;
        internal const string Parameters = Constants.PARAMETERS;
        internal const string AlarmIdDectionDecoratorFactory = "LivelogIxnemexAlarmIndexedDetectionDecoratorFactory";
    }
}
