using System;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Marks a mapping method that reads no register, parameter or property, so it has no
    /// dependencies to track.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class MappingNoDependencyAttribute : Attribute
    {
    }
}
