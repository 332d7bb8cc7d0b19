/*
 * Holds fixed item property lists, grouped by mapping direction, for direct and multi mappings.
 */
using Ixnemex.Core.Mapping;


using static Ixnemex.Core.Mapping.ItemProperty;

namespace Ixnemex.Mapping.Mapping
{
    public static class PropertySupport
    {
        /// <summary>
        /// Readonly stops only reassignment; array elements stay writable, and any change affects
        /// every user.
        /// </summary>
        public static readonly ItemProperty[] RegisterToParameterAutoDirectMapping = new[] {
             ItemDescription
           , ItemLowerLimit
           , ItemUpperLimit
           , ItemUnit
           , ItemFactor
           , ItemOffset
           , ItemPartialDataTypeReference
        };

        /// <summary>
        /// Subset of the list above, without description and both limits.
        /// </summary>
        public static readonly ItemProperty[] TargetParameterMultiMappingProperties = new[] {
             ItemUnit
           , ItemFactor
           , ItemOffset
           , ItemPartialDataTypeReference
        };

        public static readonly ItemProperty[] ParameterToRegisterAutoDirectMapping = new[] {
            ItemUpperLimit
        };

        /// <summary>
        /// Same single entry as the parameter-to-register list.
        /// </summary>
        public static readonly ItemProperty[] TargetRegisterMultiMappingProperties = new[] {
            ItemUpperLimit
        };
    }
}
