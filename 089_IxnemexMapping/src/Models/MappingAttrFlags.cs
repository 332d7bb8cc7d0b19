namespace Ixnemex.Mapping.Models;

/// <summary>
/// Flags may be combined, so each value must stay a distinct power of two.
/// </summary>
[Flags]
public enum MappingAttrFlags
{
    None = 0,
    Implicit = 1,
    AutoMappedDirect = 2,
    UnconvertedValue = 4
}
