namespace Ixnemex.Mapping.Mapping;

/// <summary>
/// Whether mapping code is generated at build time or at run time.
/// </summary>
public enum CodeGenTime
{
    BuildTime,
    RunTime
}
