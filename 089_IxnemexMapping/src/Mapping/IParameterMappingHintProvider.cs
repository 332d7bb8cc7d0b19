using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Mapping;

/// <summary>
/// Marker interface for <see cref="IParameterManager"/>, to make the available parameter mapping hint info available for <see cref="IParameterMappingHint"/>
/// </summary>
public interface IParameterMappingHintProvider
{
    /// <summary>
    /// Raised when the hint text ids for a parameter change, so that hints can be refreshed.
    /// </summary>
    public event Action<object?, ParameterMappingHintTextIdUpdateEventArgs>? ParameterMappingHintTextIdsUpdated;

    /// <summary>
    /// Generates Hint Text Ids for every mapping to given <paramref name="parameterId"/>. You can supply an optional <see cref="ItemProperty"/> to search specifically on that property
    /// </summary>
    /// <param name="parameterId">Fitting parameter Id</param>
    /// <param name="property">Optionally search on mappings to given <seealso cref="ItemProperty"/> </param>
    /// <returns>Fitting hints</returns>
    public IEnumerable<string> GetCurrentParameterHintTextIds(string parameterId, ItemProperty property);
}
