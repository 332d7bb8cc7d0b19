/*
 * Immutable value that bundles one register dependency found while mapping a register method call:
 * the parameter, register and property sources it reads, plus the register mapping, item property
 * and register property mapping involved. Every field is readonly and set only by the constructor.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using System.Collections.Generic;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Information about a register dependency when mapping a register method call.
    /// </summary>
    public struct MethodRegisterDependencyInfo
    {
        /// <summary>
        /// The three source collections are stored as given, not copied, so a lazily evaluated
        /// sequence runs again on each enumeration.
        /// </summary>
        public readonly IEnumerable<SourceItemProperty> ParameterProperties;
        public readonly IEnumerable<SourceItemProperty> RegisterProperties;
        public readonly IEnumerable<SourceItemProperty> PropertyProperties;
        public readonly RegisterMapping RegisterMapping;
        public readonly ItemProperty ItemProperty;
        public readonly RegisterPropertyMapping RegisterPropertyMapping;

        /// <summary>
        /// A default-constructed instance skips this constructor and leaves the source collections
        /// null.
        /// </summary>
        public MethodRegisterDependencyInfo(IEnumerable<SourceItemProperty> parameterProperties, IEnumerable<SourceItemProperty> registerProperties, IEnumerable<SourceItemProperty> propertyProperties, RegisterMapping registerMapping, ItemProperty itemProperty, RegisterPropertyMapping registerPropertyMapping)
        {
            ParameterProperties = parameterProperties;
            RegisterProperties = registerProperties;
            PropertyProperties = propertyProperties;
            RegisterMapping = registerMapping;
            ItemProperty = itemProperty;
            RegisterPropertyMapping = registerPropertyMapping;
        }
    }
}
