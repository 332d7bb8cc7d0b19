using Ixnemex.Core.Models;

namespace Ixnemex.Mapping.Mapping;

/// <summary>
/// Interface to get the value for the register with a specific id
/// </summary>
public interface IRegister
{
    /// <summary>
    /// Returns if the register has a value.
    /// </summary>
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has a value, otherwise <see langword="false"/>.</returns>
    public bool HasValue(string id);

    /// <summary>
    /// Returns if the register has a default value.
    /// </summary>
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has a default value, otherwise <see langword="false"/>.</returns>
    public bool HasDefaultValue(string id);

    /// <summary>
    /// Returns if the register has an actual value.
    /// </summary> 
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has an actual value, otherwise <see langword="false"/>.</returns>
    public bool HasActualValue(string id);

    /// <summary>
    /// Returns if the register has a user value.
    /// </summary>
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has a user value, otherwise <see langword="false"/>.</returns>
    public bool HasUserValue(string id);

    /// <summary>
    /// Returns if the register has a minimum value.
    /// </summary>
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has a minimum value, otherwise <see langword="false"/>.</returns>
    public bool HasMinimumValue(string id);

    /// <summary>
    /// Returns if the register has a maximum value.
    /// </summary>
    /// <param name="id">Fitting register id</param>
    /// <returns><see langword="true"/> if it has a maximum value, otherwise <see langword="false"/>.</returns>
    public bool HasMaximumValue(string id);

    /// <summary>
    /// Gets the best current value for the register with the given id. If the ranking of value types is requested individually <see cref="GetUserOrActualOrDefault(string)"/> should be used.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Best value</returns>
    public double Get(string id);

    /// <summary>
    /// Gets the best current value for the register with the given id. If the ranking of value types is requested individually <see cref="GetUserOrActualOrDefault(string)"/> should be used.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Best value</returns>
    public double Get(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the default value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Default value</returns>
    public double GetDefault(string id);
    
    /// <summary>
    /// Gets the default value for the register with the given id.
    /// </summary> 
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Default value</returns>
    public double GetDefault(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the actual value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Actual value</returns>
    public double GetActual(string id);

    /// <summary>
    /// Gets the actual value for the register with the given id.
    /// </summary> 
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Actual value</returns>
    public double GetActual(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the current value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Current value</returns>
    public double GetUser(string id);

    /// <summary>
    /// Gets the current value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Current value</returns>
    public double GetUser(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>User or actual value</returns>
    public double GetUserOrActual(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>User or actual value</returns>
    public double GetUserOrActual(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>User, actual or default value</returns>
    public double GetUserOrActualOrDefault(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>User, actual or default value</returns>
    public double GetUserOrActualOrDefault(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the minimum value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Minimum value</returns>
    public double GetMinimum(string id);

    /// <summary>
    /// Gets the minimum value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Minimum value</returns>
    public double GetMinimum(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the maximum value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Maximum value</returns>
    public double GetMaximum(string id);

    /// <summary>
    /// Gets the maximum value for the register with the given id.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Maximum value</returns>
    public double GetMaximum(string id, double assumedValueIfNone);

    /// <summary>
    /// Gets the best value for the register with the given id as string based on type/displayFormat. If the ranking of value types is requested individually <see cref="GetUserOrActualOrDefault(string)"/> should be used.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Best value as string</returns>
    public string GetAsString(string id);

    /// <summary>
    /// Gets the best value for the register with the given id as string based on type/displayFormat. If the ranking of value types is requested individually <see cref="GetUserOrActualOrDefaultAsString(string)"/> should be used.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Best value as string</returns>
    public string GetAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the default value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Default value as string</returns>
    public string GetDefaultAsString(string id);

    /// <summary>
    /// Gets the default value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Default value as string</returns>
    public string GetDefaultAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the actual value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Actual value as string</returns>
    public string GetActualAsString(string id);

    /// <summary>
    /// Gets the actual value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Actual value as string</returns>
    public string GetActualAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the current value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>Current value as string</returns>
    public string GetUserAsString(string id);

    /// <summary>
    /// Gets the current value for the register with the given id as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>Current value as string</returns>
    public string GetUserAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>User or actual value as string</returns>
    public string GetUserOrActualAsString(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>User or actual value as string</returns>
    public string GetUserOrActualAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <returns>User, actual or default value as string</returns>
    public string GetUserOrActualOrDefaultAsString(string id);

    /// <summary>
    /// Gets the user value if available otherwise gets the actual value, if still not available gets the default value as string based on type/displayFormat.
    /// </summary>
    /// <param name="id">Fitting configuration register id</param>
    /// <param name="assumedValueIfNone">Returned value if no register found</param>
    /// <returns>User, actual or default value as string</returns>
    public string GetUserOrActualOrDefaultAsString(string id, string assumedValueIfNone);

    /// <summary>
    /// Gets the mapped <see cref="Register.Name"/> for the given <paramref name="id"/>
    /// (see also <see cref="RegisterImpl{Invoker}.Name"/>).
    /// </summary>
    /// <param name="id">Fitting configuration register Id</param>
    /// <returns>Name</returns>
    public string GetName(string id);

    /// <summary>
    /// Target register ID.
    /// </summary>
    public string TargetRegisterId { get; }

    /// <summary>
    /// Get mapped configuration register read only status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting register Id</param>
    /// <returns>Read-only status</returns>
    public bool ReadOnly(string id);

    /// <summary>
    /// Get mapped configuration register user value combination status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting register Id</param>
    /// <returns>User value combination status</returns>
    public bool UserValueCombinationValid(string id);

    /// <summary>
    /// Get mapped configuration register function enabled status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting register Id</param>
    /// <returns>Function enabled status</returns>
    public bool FunctionEnabled(string id);

    /// <summary>
    /// Get mapped configuration register active status for given <paramref name="id"/>
    /// </summary>
    /// <param name="id">Fitting register Id</param>
    /// <returns>Active status</returns>
    public bool Active(string id);

    /// <summary>
    /// Calls Debug for the configuration register with the given id.
    /// Output is device dependent.
    /// </summary>
    /// <param name="id">Fitting register Id</param>
    /// <param name="message">Optional output message</param>
    public void Debug(string id, string? message = null);
}
