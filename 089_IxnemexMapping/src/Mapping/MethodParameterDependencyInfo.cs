/*
 * Immutable value that bundles one parameter dependency found while mapping a parameter method
 * call: the parameter, register and property sources it reads, plus the parameter mapping, item
 * property and parameter property mapping involved. Every field is readonly and set only by the
 * constructor.
 */
using Ixnemex.Core.Mapping;
using Ixnemex.Mapping.Models;
using System.Collections.Generic;

namespace Ixnemex.Mapping.Mapping
{
    /// <summary>
    /// Information about a parameter dependency when mapping a parameter method call.
    /// </summary>
    public struct MethodParameterDependencyInfo
    {
        /// <summary>
        /// The three source collections are stored as given, not copied, so a lazily evaluated
        /// sequence runs again on each enumeration.
        /// </summary>
        public readonly IEnumerable<SourceItemProperty> ParameterProperties;
        public readonly IEnumerable<SourceItemProperty> RegisterProperties;
        public readonly IEnumerable<SourceItemProperty> PropertyProperties;
        public readonly ParameterMapping ParameterMapping;
        public readonly ItemProperty ItemProperty;
        public readonly ParameterPropertyMapping ParameterPropertyMapping;

        /// <summary>
        /// A default-constructed instance skips this constructor and leaves the source collections
        /// null.
        /// </summary>
        public MethodParameterDependencyInfo(IEnumerable<SourceItemProperty> parameterProperties, IEnumerable<SourceItemProperty> registerProperties, IEnumerable<SourceItemProperty> propertyProperties, ParameterMapping parameterMapping, ItemProperty itemProperty, ParameterPropertyMapping parameterPropertyMapping)
        {
            ParameterProperties = parameterProperties;
            RegisterProperties = registerProperties;
            PropertyProperties = propertyProperties;
            ParameterMapping = parameterMapping;
            ItemProperty = itemProperty;
            ParameterPropertyMapping = parameterPropertyMapping;
        }
    }
}
