/*
 * Declares that a mapping helper method depends on another helper method, named by a string. The
 * attribute can be applied several times to one method, and it is not inherited by overriding
 * methods.
 */
using System;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Attribute for <see cref="MappingHelperMethodAttribute"/>-annotated methods to notify joins from one <see cref="MappingHelperMethodAttribute"/> to another.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = true)]
    public sealed class MappingHelperMethodDependencyAttribute : MappingDependencyAttributeBase
    {
        /// <summary>
        /// Rejects a null name with ArgumentNullException and an empty name with ArgumentException.
        /// A whitespace-only name such as " " is accepted.
        /// </summary>
        public MappingHelperMethodDependencyAttribute(string mappingHelperMethodName)
        {
            if (mappingHelperMethodName is null)
            {
                throw new ArgumentNullException(nameof(mappingHelperMethodName));    
            }
            
            MappingHelperMethodName = mappingHelperMethodName;
            if (mappingHelperMethodName.Length == 0)
            {
                throw new ArgumentException("The mapping helper method name is an empty string", nameof(mappingHelperMethodName));
            }
        }

        public string MappingHelperMethodName { get; }

        public override string ToString()
        {
            // Builds the full type name, the stored name and the literal suffix " (See)".
            return "Ixnemex.Mapping.Mapping.MappingHelperMethodDependencyAttribute: " + MappingHelperMethodName + " (See)";
        }
    }
}
