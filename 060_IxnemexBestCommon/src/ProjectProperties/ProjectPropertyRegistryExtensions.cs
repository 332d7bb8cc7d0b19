namespace Ixnemex.Best.Common.ProjectProperties;

using Ixnemex.Common.Observe;

using System.Collections.Immutable;
using System.ComponentModel;
using System.Dynamic;

/// <summary>
/// Convenience extensions for <see cref="ProjectPropertyRegistry"/> that provide direct 
/// access methods for typed property operations.
/// </summary>
/// <remarks>
/// These extensions simplify working with project properties by providing strongly-typed
/// methods that eliminate the need for manual casting.
/// </remarks>
/// <example>
/// <code>
/// // Register different types
/// registry.RegisterPropertyType&lt;string&gt;();
/// registry.RegisterPropertyType&lt;int&gt;();
/// 
/// // Create typed properties (with optional persist flag)
/// var nameProperty = registry.RegisterProperty("AppName", "Default App");
/// var volatileProperty = registry.RegisterProperty("TempId", 42, persist: false);
/// 
/// // Access properties with strong typing
/// nameProperty.Value = "My Application";
/// volatileProperty.Value = 100;
/// 
/// // Get existing property by key
/// var existingName = registry.GetProperty&lt;string&gt;("AppName");
/// </code>
/// </example>
public static class ProjectPropertyRegistryExtensions
{
    /// <summary>
    /// Registers a specific type for use in project properties.
    /// </summary>
    /// <typeparam name="T">The type to register.</typeparam>
    /// <param name="registry">The property registry instance.</param>
    /// <param name="converter">Optional type converter for serialization.</param>
    /// <returns>The registry instance for method chaining.</returns>
    public static IProjectPropertyRegistry RegisterPropertyType<T>(this IProjectPropertyRegistry registry, TypeConverter? converter = default)
        => registry.RegisterPropertyType(typeof(T), converter);

    /// <summary>
    /// Registers a new property with the specified key and default value of type T.
    /// </summary>
    /// <typeparam name="T">The type of the property value.</typeparam>
    /// <param name="registry">The property registry instance.</param>
    /// <param name="key">Unique identifier for the property.</param>
    /// <param name="defaultValue">Default value to assign to the property.</param>
    /// <param name="persist">Whether this value is allowed to be stored.</param>
    /// <returns>A strongly-typed property instance.</returns>
    /// <exception cref="InvalidOperationException">Thrown when type T is not registered or when a property with the same key exists with a different type.</exception>
    public static ProjectProperty<T> RegisterProperty<T>(this IProjectPropertyRegistry registry, string key, T defaultValue, bool persist = true)
        => (ProjectProperty<T>)registry.RegisterProperty(key, defaultValue!, persist);

    /// <summary>
    /// Retrieves a property by its key with strong typing.
    /// </summary>
    /// <typeparam name="TValue">The expected type of the property value.</typeparam>
    /// <param name="registry">The property registry instance.</param>
    /// <param name="key">The property key to lookup.</param>
    /// <returns>The typed property instance.</returns>
    /// <exception cref="KeyNotFoundException">Thrown when no property exists with the specified key.</exception>
    /// <exception cref="InvalidCastException">Thrown when the property exists but is not of type T.</exception>
    public static ProjectProperty<TValue> GetProperty<TValue>(this IProjectPropertyRegistry registry, string key)
        => (ProjectProperty<TValue>)registry.GetProperty(key);

    /// <summary>
    /// Loads project properties from a XML stream source.
    /// Requires type converters to be registererd for all property value types that are supposed to be loaded.
    /// </summary>
    /// <param name="source">e.g. created by <see cref="ProjectPropertyRegistrySerializer.Save(IProjectPropertyRegistry, Stream)" />.</param>
    /// <returns> True.If the deserialziation was successfully, otherwise a exceptions occured. AggregatedExpeption containing the occured exceptions.</returns>
    public static (bool Success, AggregateException? Exceptions) Load(this IProjectPropertyRegistry registry, Stream source)
        => ProjectPropertyRegistrySerializer.Load(registry, source);

    /// <summary>
    /// Saves project properties to an XML stream target.
    /// Requires type converters to be registererd for all property value types that are supposed to be saved.
    /// </summary>
    public static void Save(this IProjectPropertyRegistry registry, Stream target)
        => ProjectPropertyRegistrySerializer.Save(registry, target);
}
