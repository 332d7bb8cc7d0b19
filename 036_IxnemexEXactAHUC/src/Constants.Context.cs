using Ixnemex.Mapping.Mapping;

namespace Ixnemex.EXact_AHUC
{
    /// <summary>
    /// Context registry keys, under which ProductConfig stores the loaded configuration and
    /// MappingLibraryExtensionPoint reads it back.
    /// </summary>
    public partial class Constants
    {
        public const string ContextMappingLibraryHash = ContextValueNames.MappingLibraryHash;
        public const string ContextEnvinorementApplications = "Applications";
        public const string ContextDeviceFunctions = ContextValueNames.DeviceFunctions;
        public const string ContextParameterMappings = ParameterMappings;
        public const string ContextRegisterMappings = RegisterMappings;
        public const string ContextRegisters = REGISTERS;
        public const string ContextParameters = PARAMETERS;
    }
}
