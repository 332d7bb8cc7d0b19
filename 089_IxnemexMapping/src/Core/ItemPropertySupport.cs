namespace Ixnemex.Core.Mapping
{
    /// <summary>
    /// Groups of item properties the mapping configuration treats alike.
    /// </summary>
    public static class ItemPropertySupport
    {
        /// <summary>
        /// Properties of a parameter that are mapped unconverted from a register of the same id
        /// when the library asks for direct automapping.
        /// </summary>
        public static readonly ItemProperty[] RegisterToParameterAutoDirectMapping =
        {
            ItemProperty.DefaultValue,
            ItemProperty.ActualValue,
            ItemProperty.UserValue,
            ItemProperty.MinimumValue,
            ItemProperty.MaximumValue,
            ItemProperty.ReadOnly,
        };

        /// <summary>
        /// Properties of a parameter that several mappings may fill together (combined in the
        /// mapping handler: limits narrow, flags combine).
        /// </summary>
        public static readonly ItemProperty[] TargetParameterMultiMappingProperties =
        {
            ItemProperty.MinimumValue,
            ItemProperty.MaximumValue,
            ItemProperty.ReadOnly,
            ItemProperty.Visible,
            ItemProperty.Enabled,
            ItemProperty.UserValueCombinationValid,
            ItemProperty.FunctionEnabled,
            // several validity checks of one parameter (e.g. LFC100's compressor, serial and refrigerant checks)
            ItemProperty.Valid,
            ItemProperty.Error,
            ItemProperty.ValidityReason,
        };
    }
}
