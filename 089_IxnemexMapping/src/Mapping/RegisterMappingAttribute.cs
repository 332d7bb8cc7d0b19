using Ixnemex.Mapping.Models;
using System;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Annotation to associate a get/set method for a device register value with a specific register and a device connection method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class RegisterMappingAttribute : MappingAttributeBase
    {
        /// <summary>
        /// Creates a mapping annotation with the specified values for the register id and default values for mapping flags.
        /// </summary>
        /// <param name="registerId">     Register id.</param>
        public RegisterMappingAttribute(string registerId) : this(registerId, MappingAttrFlags.None) { }

        /// <summary>
        /// Creates a mapping annotation with the specified values for the register id and the mapping flags.
        /// </summary>
        /// <param name="registerId">     Register id.</param>
        /// <param name="flags">    Flags to specify what type of methods are being annotated.</param>
        public RegisterMappingAttribute(string registerId, MappingAttrFlags flags) : base(flags)
        {
            // RegisterId is stored without validation. Because AllowMultiple is false, a method
            // can carry at most one register mapping, unlike ParameterMappingAttribute, which may
            // be repeated.
            RegisterId = registerId;
        }

        /// <summary>
        /// Gets the register for to be associated with the annotated device value get/set method.
        /// </summary>
        public string RegisterId { get; private set; }
    }
}
