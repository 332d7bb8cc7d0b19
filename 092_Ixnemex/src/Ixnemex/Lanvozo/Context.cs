namespace Ixnemex.Lanvozo
{
    /// <summary>
    /// Keys under which the product configuration is kept in the context registry;
    /// MappingLibraryExtensionPoint reads the application list and the identity back from them.
    /// </summary>
    public static class Context
    {
        public const string APPLICATION_LIST = "Applications";
        public const string LeLocIdentity = "LeLocIdentity";
        public const string DEVICE_FUNCTIONS = "DeviceFunctions";
        public const string PARAMETER_MAPPINGS = Constants.ParameterMappings;
        public const string REGISTER_MAPPINGS = Constants.RegisterMappings;
        public const string REGISTERS = Constants.REGISTERS;
        public const string PARAMETERS = Constants.PARAMETERS;
    }
}
