/*
 * Describes how a target parameter's properties are mapped: the id and type live in the base item
 * mapping, each added ParameterPropertyMapping is filed under its target property, and lookups
 * return only the parameter mappings for one property.
 */
using Ixnemex.Core.Mapping;
using System;
using System.Collections.Generic;

namespace Ixnemex.Mapping.Models
{
    public class ParameterMapping : ItemMapping
	{
		public ParameterMapping(string targetParameterId, Type targetParameterType)
			: base(targetParameterId, targetParameterType)
		{ }

		public string TargetParameterId => TargetItemId;
        public Type TargetParameterType => TargetItemType;

        /// <summary>
        /// Yields an empty string when the id is null or empty; otherwise it joins the id's hash
        /// code and the property text, so hash 42 and property Value give Item_42_Value.
        /// </summary>
        public string GetDelegateName(ItemProperty property) =>
            string.IsNullOrEmpty(TargetParameterId) ? string.Empty : $"Item_{TargetParameterId.GetHashCode()}_{property}";

        public ParameterPropertyMapping AddPropertyMapping(ItemProperty targetProperty, MappingAttrFlags flags, string mappingMethodName, Func<string> hintTextIdProvider)
        {
            var result = new ParameterPropertyMapping(this, targetProperty, flags, mappingMethodName, hintTextIdProvider);
            AddPropertyMapping(result);
            return result;
        }

        public ParameterPropertyMapping AddPropertyMapping(ItemProperty targetProperty, MappingAttrFlags flags, ItemPropertyMappingMode mappingMode, Func<string> hintTextIdProvider)
        {
            var result = new ParameterPropertyMapping(this, targetProperty, flags, mappingMode, hintTextIdProvider);
            AddPropertyMapping(result);
            return result;
        }

        /// <summary>
        /// Returns a new list in the order the mappings were added, which is empty when nothing is
        /// registered for the property; mappings of other kinds are skipped.
        /// </summary>
        public IList<ParameterPropertyMapping> GetTargetPropertyMappings(ItemProperty targetProperty)
        {
            var result = new List<ParameterPropertyMapping>();

            var mappings = GetTargetItemPropertyMappings(targetProperty);
            if (mappings == null) mappings = new List<ItemPropertyMapping>();

            foreach (var mapping in mappings)
                if (mapping as ParameterPropertyMapping != null)
                    result.Add((ParameterPropertyMapping)mapping);

            return result;
        }
    }
}
