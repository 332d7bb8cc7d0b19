using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping;

#region IParameterManager

/// <summary>
/// Manages parameter mappings for one device; it owns resources, so dispose it when the device is
/// released.
/// </summary>
public interface IParameterManager : IDisposable
{
    /// <summary>
    /// Raised through Invoker when the hint text ids of mapped parameters change.
    /// </summary>
    public event Action<object?, ParameterMappingHintTextIdUpdateEventArgs>? ParameterMappingHintTextIdsUpdated;
    /// <summary>
    /// Invoker for <see cref="BaseMappingHandler.OnParameterMappingHintTextIdsUpdated(IBaseParameterManager, ParameterMappingHintTextIdUpdateEventArgs)"/>
    /// </summary>
    public Action<Action> Invoker { set; get; }

    /// <summary>
    /// Creates list of Registers, that map a User-Value from the given <paramref name="parameter"/> directly to Registers
    /// </summary>
    public IEnumerable<Register> GetRegistersWithUserValueMappedFromParameter(Parameter parameter);

    /// <summary>
    /// Lists registers whose user value depends on the parameter, including through intermediate
    /// mappings.
    /// </summary>
    public IEnumerable<Register> GetRegistersWithUserValueDependingOnParameter(Parameter parameter);

    /// <summary>
    /// Lists registers whose actual value is mapped onto the parameter, the reverse of the user
    /// value direction.
    /// </summary>
    public IEnumerable<Register> GetRegistersWithActualValueMappingToParameter(Parameter parameter);


    /// <summary>
    /// Copys ActualValues of all Paramters to Uservalues
    /// </summary>
    /// <param name="copyHidden">Include hidden parameters</param>
    /// <param name="excludeList">Registers, which are excluded</param>
    public void CopyActualToUserValue(bool copyHidden, string[]? excludeList = null);


    /// <summary>
    /// Is Register value is mapped from a visible config parameter
    /// </summary>
    /// <param name="register">Register, which is checked for mapping</param>
    /// <param name="registerProperty">Registerproperty, which is checked for mapping</param>
    public bool IsRegisterValueMappedFromVisibleConfigParameters(Register register, ItemProperty registerProperty);

    /// <summary>
    /// Is Register value is mapped from a visible config parameter
    /// </summary>
    /// <param name="register">Register, which is checked for mapping</param>
    /// <param name="includeVisibleParams">Should visible config parameters be used for check</param>
    /// <param name="includeHiddenParams">Should hidden config parameters be used for check</param>
    public bool IsRegisterDefaultValueMappedToNotIgnoredDiffParameters(Register register, bool includeVisibleParams,
        bool includeHiddenParams);

    /// <summary>
    /// Is Parameter uservalue mapped in a visible config parameter
    /// </summary>
    /// <param name="parameter">Parameter, which is checked for mapping</param>
    public bool IsParameterUserValueMappedInVisibleConfigParameter(Parameter parameter);

    /// <summary>
    /// Is Parameter default value mapped in a visible config parameter
    /// </summary>
    /// <param name="parameter">Parameter, which is checked for mapping</param>
    public bool IsParameterDefaultValueMappedInVisibleConfigParameter(Parameter parameter);

    /// <summary>
    /// Is Actualvalue of a device-configuration-register mapped in visible parameter of the config device
    /// </summary>
    /// <param name="register">Register, which is checked for mapping</param>
    /// <param name="requiresParamActualValue">States, whether the parameter has to have an actual value</param>
    /// <param name="userLevel">Userlevel of the checked paramter <br></br><c>null</c>: No Change to parameter visibility status</param>
    public bool IsRegisterActualValueMappingToVisibleParameters(Register register, bool requiresParamActualValue = true,
        int? userLevel = null);

    /// <summary>
    /// Suppresses mapping events until EnableMappingEvents is called, for example during bulk
    /// changes; call the two in pairs.
    /// </summary>
    public void DisableMappingEvents();

    /// <summary>
    /// Resumes mapping events after DisableMappingEvents.
    /// </summary>
    public void EnableMappingEvents();

    /// <summary>
    /// Requests update Register Access Settings from device.
    /// </summary>
    public void UpdateDeviceRegisterAccess();

    /// <summary>
    /// When false, user value changes are not propagated through the mappings.
    /// </summary>
    public bool IsUserValueMappingEnabled { set; get; }

    /// <param name="onlyDirectlyMapped">WARNING: EXPERIMENTAL, may not get all parameters!</param>
    public IEnumerable<Parameter> GetParametersDependingOnEitherRegister(ItemProperty targetProperty,
        (string registerId, ItemProperty registerProperty)[] sourceRegisterProperties, bool onlyDirectlyMapped = false);

    /// <summary>
    /// Returns each suggested read-only reason for the parameter with the model id it comes from.
    /// </summary>
    public IEnumerable<(Parameter.ParameterReadOnlyReason reason, ModelId sourcePropertyId)> GetSuggestedParameterReadOnlyReasons(Parameter parameter);

    /// <summary>
    /// Generates Hint Text Ids for every mapping to given <paramref name="parameterId"/>. You can supply an optional <see cref="ItemProperty"/> to search specifically on that property
    /// </summary>
    public IEnumerable<string> GetCurrentParameterHintTextIds(string parameterId, ItemProperty property);

    /// <summary>
    /// Has to be called for <see cref="ParameterMapping.IsUserValueValueCombinationValidFunctionUsesConfigCompatTable"/> to work with <see cref="IUserValueValueCombinationValidResultProvider"/>
    /// </summary>
    /// <returns>True on a successfull ongoing mapping event else false</returns>
    public bool IsMappingHandlerBusy();
}

#endregion
