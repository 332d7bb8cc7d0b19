using Ixnemex.Mapping.Mapping;


namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// The first word names the dependent item and the second names what it depends on. For
    /// example, RegisterParameter is a register that depends on a parameter.
    /// </summary>
    public enum MappingDependencyCategory
    {
        /// <summary>
        /// A dependency to a parameter property.
        /// </summary>
        ParameterProperty,

        /// <summary>
        /// A dependency to a register.
        /// </summary>
        ParameterRegister,

        /// <summary>
        /// A dependency to another parameter.
        /// </summary>
        ParameterParameter,

        /// <summary>
        /// A dependency to a register property.
        /// </summary>
        RegisterProperty,

        /// <summary>
        /// A dependency to another register.
        /// </summary>
        RegisterRegister,

        /// <summary>
        /// A dependency to a paramater.
        /// </summary>
        RegisterParameter,

        // Named by the product mapping libraries and the code generator; only shown in debugging.
        ATMaster,
        ActualAndDefault,
        ActualValue,
        Custom,
        DependentOnParameter,
        DependentOnUserOrActual,
        FromDeviceRAM,
        Limit,
        Parameter,
        ParameterDependency,
        ParameterMapping,
        ParameterParameterInterface,
        ParameterRegisterInterface,
        ParameterUpdate,
        Pre,
        Property,
        Register,
        RegisterDependency,
        RegisterParameterInterface,
        RegisterRegisterInterface,
        User,
        UserLevelContinousRead,
        Value,
        Visibility
    }
}
