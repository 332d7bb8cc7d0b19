using Ixnemex.Core.Mapping;

namespace Ixnemex.LFC100.Mapping
{
    // Helpers the mapping methods call that were not part of the source: which parameter property
    // is being mapped decides between the value and the raw form.
    public partial class LFC100_MappingLibrary
    {
        /// <summary>
        /// True while a value property (value, actual, user or default value) is being mapped.
        /// </summary>
        protected bool IsCurrentMappingValueProperty()
        {
            var current = Property.Current;
            return current == ItemProperty.Value || current == ItemProperty.ActualValue
                || current == ItemProperty.UserValue || current == ItemProperty.DefaultValue;
        }

        /// <summary>
        /// The first value while a value property is being mapped, the second for every other
        /// property (limits, resolution...).
        /// </summary>
        protected double Value(double value, double otherPropertyValue)
        {
            return IsCurrentMappingValueProperty() ? value : otherPropertyValue;
        }
    }
}
