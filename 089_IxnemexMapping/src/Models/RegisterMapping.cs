/*
 * Describes how a target register's properties are mapped, in the same way as the parameter
 * mapping: the base keeps the id, the type and the per-property lists, the overloads create
 * RegisterPropertyMapping instances owned by this mapping, and lookups filter to that kind.
 */
using Ixnemex.Core.Mapping;
using System;
using System.Collections.Generic;

namespace Ixnemex.Mapping.Models
{
	public class RegisterMapping : ItemMapping
	{
		public RegisterMapping(string targetRegisterId, Type targetRegisterType)
			: base(targetRegisterId, targetRegisterType)
		{ }

        public string TargetRegisterId => TargetItemId;
        public Type TargetRegisterType => TargetItemType;

        /// <summary>
        /// Empty when the id is null or empty; otherwise the mapping index follows the property
        /// name, so hash 42, name Value and index 1 give Item_42_Value_1, which keeps several
        /// mappings of one property apart.
        /// </summary>
        public string GetDelegateName(int mappingIndex, string propertyName) =>
            string.IsNullOrEmpty(TargetRegisterId) ? string.Empty : $"Item_{TargetRegisterId.GetHashCode()}_{propertyName}_{mappingIndex}";

        public RegisterPropertyMapping AddPropertyMapping(ItemProperty targetProperty, MappingAttrFlags flags, string mappingMethodName)
        {
            var result = new RegisterPropertyMapping(this, targetProperty, flags, mappingMethodName);
            AddPropertyMapping(result);
            return result;
        }

        /// <summary>
        /// Passing ItemPropertyMappingMode.Named here makes the base constructor throw
        /// InvalidOperationException; the method-name overload covers that mode.
        /// </summary>
        public RegisterPropertyMapping AddPropertyMapping(ItemProperty targetProperty, MappingAttrFlags flags, ItemPropertyMappingMode mappingMode)
        {
            var result = new RegisterPropertyMapping(this, targetProperty, flags, mappingMode);
            AddPropertyMapping(result);
            return result;
        }

        public IList<RegisterPropertyMapping> GetTargetPropertyMappings(ItemProperty targetProperty)
        {
            var result = new List<RegisterPropertyMapping>();

            var mappings = GetTargetItemPropertyMappings(targetProperty);
            if (mappings == null) mappings = new List<ItemPropertyMapping>();

            foreach (var mapping in mappings)
                if (mapping as RegisterPropertyMapping != null)
                    result.Add((RegisterPropertyMapping)mapping);

            return result;
        }
    }
}
