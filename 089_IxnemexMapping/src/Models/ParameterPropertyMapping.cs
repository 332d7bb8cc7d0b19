/*
 * Property mapping for a parameter target that also carries a delegate supplying a hint text id;
 * one constructor takes a mapping method name, the other takes a mode, which the base rejects with
 * InvalidOperationException when it is Named.
 */
using Ixnemex.Core.Mapping;
using System;

namespace Ixnemex.Mapping.Models
{
    public class ParameterPropertyMapping : ItemPropertyMapping
    {
        public ParameterPropertyMapping(ParameterMapping parameterMapping, ItemProperty targetProperty, MappingAttrFlags flags, string mappingMethodName, Func<string> hintTextIdProvider)
            : base(parameterMapping, targetProperty, flags, mappingMethodName)
        {
            HintTextIdProvider = hintTextIdProvider;
        }
        
        public ParameterPropertyMapping(ParameterMapping parameterMapping, ItemProperty targetProperty, MappingAttrFlags flags, ItemPropertyMappingMode mappingMode, Func<string> hintTextIdProvider)
            : base(parameterMapping, targetProperty, flags, mappingMode)
        {
            HintTextIdProvider = hintTextIdProvider;
        }
        
        public string TargetParameterId => TargetItemId;

        public Func<string> HintTextIdProvider { get; }
        /// <summary>
        /// Alias that returns the same HintTextIdProvider delegate, which is stored unchecked and
        /// may be null.
        /// </summary>
        [Obsolete("Use HintTextIdProvider instead.")]
        public Func<string> HintProvider => HintTextIdProvider;
    }
}
