namespace Ixnemex.Best.Common.ProjectProperties;

using Ixnemex.Common.Extensions;

using System.Collections.Immutable;
using System.Globalization;
using System.Xml.Linq;

/// <summary>
/// Provides functionality to save and load registered project properties that can be persisted.
/// </summary>
public static class ProjectPropertyRegistrySerializer
{
    /// <summary>
    /// Saves project properties to an XML stream target.
    /// Requires type converters to be registererd for all property value types that are supposed to be saved.
    /// </summary>
    public static void Save(IProjectPropertyRegistry registry, Stream target)
    {
        var types = registry.Types;

        var root = new XElement("Properties",
            registry.Properties
                .Where(kv => kv.Value.Persist)
                .Select(kv =>
                {
                    var (key, value) = (kv.Key, kv.Value.Value);
                    // The runtime type selects the converter; a persisted value whose type has no
                    // registered converter makes the indexer throw.
                    var valueType = kv.Value.Value.GetType();

                    return new XElement("Property",
                         new XAttribute("Key", key),
                         new XAttribute("ValueType", valueType.FullName!),
                         types[valueType].ConvertToString(null, CultureInfo.InvariantCulture, value!));
                })
        );

        var xDocument = new XDocument(root);
        xDocument.Save(target);
    }

    /// <summary>
    /// Loads project properties from a XML stream source.
    /// Requires type converters to be registererd for all property value types that are supposed to be loaded.
    /// </summary>
    /// <param name="source">e.g. created by <see cref="Save(IProjectPropertyRegistry, Stream)"/></param>
    /// <returns>
    /// True.
    /// If the deserialziation was successfully, otherwise a exceptions occured.
    /// AggregatedExpeption containing the occured exceptions.
    /// </returns>
    public static (bool Success, AggregateException? Exceptions) Load(IProjectPropertyRegistry registry, Stream source)
    {
        var types = registry.Types;
        var xDocument = XDocument.Load(source);

        List<Exception>? exceptions = default;

        xDocument.Root!.Elements().Iterate(e =>
        {
            try
            {
                var key = e.Attribute("Key")!.Value;
                var valueTypeName = e.Attribute("ValueType")!.Value;

                // Matched by full type name; an unknown name, or two registered types with the
                // same full name, throws and is recorded for this element only.
                var type = types.Single(t => t.Key.FullName == valueTypeName);
                var value = type.Value.ConvertFrom(null, CultureInfo.InvariantCulture, e.Value);

                // Loaded properties are always registered as persisted, and an existing key keeps
                // its instance; a key with another value type fails here.
                var property = registry.RegisterProperty(key, value!, persist: true);
                // Registration leaves an existing value untouched, so the loaded value is assigned
                // explicitly, notifying listeners if it differs.
                registry.GetProperty(key).Value = value!;

            }
            catch (Exception ex)
            {
                (exceptions ??= []).Add(ex);
            }
        });

        return (exceptions is null, exceptions is not null ? new AggregateException(exceptions) : default);
    }

}
