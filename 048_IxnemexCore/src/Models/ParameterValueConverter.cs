namespace Ixnemex.Core.Models
{
    using System;
    using Ixnemex.Core.Models.Units;
    using Ixnemex.Common.Properties;
    // using Ixnemex.Core.Extensions; (namespace declared nowhere in the suite; nothing from it is used)

    /// <summary>
    /// Converter between <see cref="Parameter"/> value and <see cref="String"/>. Conversion takes into account target
    /// <see cref="UnitSystem"/>.
    /// </summary>
    public sealed class ParameterValueConverter
    {
        /// <summary>
        /// Gets <see cref="UnitConverter"/> used for converting.
        /// </summary>
        public UnitConverter UnitConverter { get; private set; }

        /// <summary>
        /// Gets source <see cref="ConvertibleUnit"/> or null if <see cref="ConvertibleUnit"/> is unknown or cannot be determined.
        /// </summary>
        public ConvertibleUnit? SourceUnit { get; private set; }

        /// <summary>
        /// Gets target <see cref="ConvertibleUnit"/> or null if <see cref="ConvertibleUnit"/> is unknown or cannot be determined.
        /// </summary>
        public ConvertibleUnit? TargetUnit { get; private set; }

        /// <summary>
        /// Gets target <see cref="Unit"/> name.
        /// </summary>
        public string Unit { get; }

        /// <summary>
        /// It is meaningful to convert when both units are known. It is possible to use this ParameterValueConverter without conversion,
        /// because <see cref="Convert"/> uses simple formatting in that case.
        /// </summary>
        private bool IsConversionMeaningful => SourceUnit != null && TargetUnit != null;

        /// <summary>
        /// The source unit is mapped to the unit system and then adjusted for the pressure
        /// relation. The display name comes from the resource of the target unit's binding
        /// attribute. Without a binding attribute, or when the source unit is unknown, the
        /// parameter's own unit name is used, which is null when the unit is null.
        /// </summary>
        public ParameterValueConverter(Unit parameterUnit, UnitSystem unitSystem, PressureRelationType pressureRelation)
        {
            UnitConverter = new UnitConverter(unitSystem, pressureRelation);
            var unit = parameterUnit?.Id;
            SourceUnit = ConvertibleUnitEx.GetBoundUnit(unit);
            if (SourceUnit != null)
            {
                var source = UnitConverter.UnitSystem.UnitSystemConverter.From((ConvertibleUnit)SourceUnit);
                var adjusted = UnitConverter.AdjustForPressureRelation(source);
                TargetUnit = adjusted;
                var unitBindingAttribute = ((ConvertibleUnit)TargetUnit).GetAttribute<UnitBindingAttribute>();
                var targetUnitId = (unitBindingAttribute == null) ? null : unitBindingAttribute.UnitName;
                Unit = targetUnitId != null ? Resources.ResourceManager.GetString(targetUnitId) : parameterUnit?.Name;
            }
            else
            {
                TargetUnit = null;
                Unit = parameterUnit?.Name;
            }
        }

        /// <summary>
        /// Unit conversion is used only when both units are known. Otherwise the value is formatted
        /// directly by parameter type, and other parameter types give an empty string.
        /// </summary>
        public string Convert(Parameter p, ParameterFormattingExtension.ValueEntry entry)
        {
            if (IsConversionMeaningful)
            {
                return p.GetFormattedValue(entry, UnitConverter);
            }

            var numericParameter = p as ParameterNumeric;
            if (numericParameter != null)
            {
                return numericParameter.GetSimpleFormattedValueByEntry(entry);
            }

            var textParameter = p as ParameterText;
            if (textParameter != null)
            {
                return textParameter.GetValueByEntry(entry);
            }

            return string.Empty;
        }

        /// <summary>
        /// When the user value matches the actual value and clearUserValueIfSameAsActual is set,
        /// the user value is cleared instead of being set. This keeps an unchanged entry from being
        /// counted as a pending change. Parameters of other types are left unchanged.
        /// </summary>
        public void ConvertBack(Parameter p, string value, bool clearUserValueIfSameAsActual = false)
        {
            if (IsConversionMeaningful)
            {
                p.SetFormattedValue(value, UnitConverter, clearUserValueIfSameAsActual);
                return;
            }

            var numericParameter = p as ParameterNumeric;
            if (numericParameter != null)
            {
                numericParameter.SetSimpleFormattedValueByEntry(value, clearUserValueIfSameAsActual);
                return;
            }

            var textParameter = p as ParameterText;
            if (textParameter != null)
            {
                if (clearUserValueIfSameAsActual)
                {
                    if (value == textParameter.ActualValue)
                    {
                        textParameter.ClearUserValue();
                        return;
                    }
                }

                textParameter.UserValue = value;
                return;
            }
        }
    }
}
