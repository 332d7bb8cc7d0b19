using System;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Attribute for static methods (of the declaring class!) that help during a mapping process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MappingHelperMethodAttribute : Attribute
    {
        /// <summary>
        /// Takes no arguments, so applying the attribute only marks the method; it carries no data.
        /// </summary>
        public MappingHelperMethodAttribute()
        {
        }
    }
}
