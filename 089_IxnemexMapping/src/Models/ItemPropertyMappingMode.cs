namespace Ixnemex.Mapping.Models;

/// <summary>
/// How an item property mapping selects its target: by name, automatically, or not at all.
/// </summary>
public enum ItemPropertyMappingMode
    {
        Named = 0,
        Auto = 1,
        Null = 2,
        // The name the dependency helper uses for a mapping given by a method.
        FromMappingMethod = Named
    }
