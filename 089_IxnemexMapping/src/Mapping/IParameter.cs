using Ixnemex.Core.Mapping;
using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping;

/// <summary>
/// Interface to get the value for the parameter with a specific id.
/// </summary>
public interface IParameter
{
    /// <summary>
    /// Returns if the parameter has a value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has a value, otherwise <see langword="false"/>.</returns>
    public bool HasValue(string id);
    /// <summary>
    /// Returns if the parameter has a default value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has a default value, otherwise <see langword="false"/>.</returns>
    public bool HasDefaultValue(string id);
    /// <summary>
    /// Returns if the parameter has an actual value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has actual value, otherwise <see langword="false"/>.</returns>
    public bool HasActualValue(string id);
    /// <summary>
    /// Returns if the parameter has a user value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has a user value, otherwise <see langword="false"/>.</returns>
    public bool HasUserValue(string id);
    /// <summary>
    /// Returns if the parameter has a minimum value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has a minimum value, otherwise <see langword="false"/>.</returns>
    public bool HasMinimumValue(string id);
    /// <summary>
    /// Returns if the parameter has a maximum value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns><see langword="true"/> if it has a maximum value, otherwise <see langword="false"/>.</returns>
    public bool HasMaximumValue(string id);

    /// <summary>
    /// Gets the best current value for the parameter with the given id. If the ranking of value types is requested individually <see cref="VTRank"/> should be used.
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Best value</returns>
    public double Get(string id);

    /// <summary>
    ///  Gets the best current value for the parameter with the given id. If the ranking of value types is requested individually <see cref="VTRank"/> should be used.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Best value</returns>
    public double Get(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the default value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Default value</returns>
    public double GetDefault(string id);

    /// <summary>
    /// Gets the default value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Default value</returns>
    public double GetDefault(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the actual value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Actual value</returns>
    public double GetActual(string id);

    /// <summary>
    /// Gets the actual value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Actual value</returns>
    public double GetActual(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the current value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Current value</returns>
    public double GetUser(string id);

    /// <summary>
    /// Gets the current value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Current value</returns>
    public double GetUser(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>User or actual value</returns>
    public double GetUserOrActual(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>User or actual value</returns>
    public double GetUserOrActual(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>User, actual or default value</returns>
    public double GetUserOrActualOrDefault(string id);

    /// <summary>
    ///  Gets the user value if available otherwise gets the actual value, if still not available gets the default value.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>User, actual or default value</returns>
    public double GetUserOrActualOrDefault(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the minimum value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Minimum value</returns>
    public double GetMinimum(string id);

    /// <summary>
    /// Gets the minimum value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Minimum value</returns>
    public double GetMinimum(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the maximum value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Maximum value</returns>
    public double GetMaximum(string id);

    /// <summary>
    /// Gets the maximum value for the parameter with the given id.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Maximum value</returns>
    public double GetMaximum(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the best value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Best value as string</returns>
    public string GetAsString(string id);

    /// <summary>
    /// Gets the best value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Best value as string</returns>
    public string GetAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the default value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Default value as string</returns>
    public string GetDefaultAsString(string id);

    /// <summary>
    /// Gets the default value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Default value as string</returns>
    public string GetDefaultAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the actual value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Actual value as string</returns>
    public string GetActualAsString(string id);

    /// <summary>
    /// Gets the actual value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Actual value as string</returns>
    public string GetActualAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the current value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>Current value as string</returns>
    public string GetUserAsString(string id);

    /// <summary>
    /// Gets the current value for the parameter with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>Current value as string</returns>
    public string GetUserAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>User or actual value as string</returns>
    public string GetUserOrActualAsString(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>User or actual value as string</returns>
    public string GetUserOrActualAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <returns>User, actual or default value as string</returns>
    public string GetUserOrActualOrDefaultAsString(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting parameter id</param>
    /// <param name="assumedValueIfNone">Returned value if no Parameter found</param>
    /// <returns>User, actual or default value as string</returns>
    public string GetUserOrActualOrDefaultAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the mapped <see cref="Parameter.Name"/> for the given <paramref name="id"/>
    /// (see also <see cref="ParameterImpl{T, Invoker}.Name"/>).
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Name</returns>
    public string GetName(string id);

    /// <summary>
    /// Gets the mapped <see cref="Parameter.DisplayText"/> for the given <paramref name="id"/>
    /// (see also <see cref="ParameterImpl{T, Invoker}.DisplayText"/>).
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>DisplayText</returns>
    public string GetDisplayText(string id);

    /// <summary>
    /// Gets the mapped <see cref="Parameter.ToggleText"/> for the given <paramref name="id"/>
    /// (see also <see cref="ParameterImpl{T, Invoker}.ToggleText"/>).
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>ToggleText</returns>
    public string GetToggleText(string id);

    /// <summary>
    /// Target parameter ID.
    /// </summary>
    public string TargetParameterId { get; }

    /// <summary>
    /// Get mapped parameter display format for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Display format text</returns>
    public string DisplayFormat(string id);

    /// <summary>
    /// Get mapped parameter read only status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Read-only status</returns>
    public bool ReadOnly(string id);

    /// <summary>
    /// Get mapped parameter ignore property diff status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Ignore property diffs</returns>
    public bool IgnorePropertyDiffs(string id);

    /// <summary>
    /// Get mapped parameter user value combination status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>User value combination status</returns>
    public bool UserValueCombinationValid(string id);

    /// <summary>
    /// Get mapped parameter enabled status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Enabled status</returns>
    public bool Enabled(string id);

    /// <summary>
    /// Get mapped parameter function enabled status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Function enabled status</returns>
    public bool FunctionEnabled(string id);

    /// <summary>
    /// Get mapped parameter visible status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <returns>Visible status</returns>
    public bool Visible(string id);

    /// <summary>
    /// Updates custom mapped properties
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <param name="key">Property Key</param>
    /// <param name="value">Property Value</param>
    public void SetCustomMetadata(string id, string key, object? value);

    /// <summary>
    /// Calls Debug for the parameter with the given id.
    /// Output is device dependent.
    /// </summary>
    /// <param name="id">Fitting parameter Id</param>
    /// <param name="message">Optional output message</param>
    public void Debug(string id, string? message = null);
}
