/*
 * Maps a register to an item property by passing every constructor argument unchanged to the base
 * mapping, selected by method name or by mapping mode.
 */
using Ixnemex.Core.Mapping;

namespace Ixnemex.Mapping.Models
{
    public class RegisterPropertyMapping : ItemPropertyMapping
    {
        public RegisterPropertyMapping(RegisterMapping registerMapping, ItemProperty targetProperty, MappingAttrFlags flags, string mappingMethodName)
            : base(registerMapping, targetProperty, flags, mappingMethodName)
        {
        }

        public RegisterPropertyMapping(RegisterMapping registerMapping, ItemProperty targetProperty, MappingAttrFlags flags, ItemPropertyMappingMode mappingMode)
            : base(registerMapping, targetProperty, flags, mappingMode)
        {
        }

        /// <summary>
        /// Returns the base TargetItemId under a register-specific name and stores nothing of its
        /// own.
        /// </summary>
        public string TargetRegisterId => TargetItemId;
    }
}
