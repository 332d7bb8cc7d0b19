/*
 * Holds a titled value as either text or a number, with both a string and a double form. Every
 * constructor chains to the title-only one, which rejects a null title; an item built from the
 * title alone keeps the default Type and no string.
 */
using System;

namespace Ixnemex.DeviceLog.Domains
{
    [Serializable]
    public abstract class ValueItem
    {
        /// <summary>
        /// Initialize a ValueItem
        /// </summary>
        /// <param name="title">The title of the value</param>
        public ValueItem(string title)
        {
            if (title == null)
                throw new ArgumentNullException(nameof(title));

            Title = title;
        }

        public ValueItem(string value, string title) : this(title)
        {
            Type = ValueType.Text;
            // NaN marks that a text value has no numeric form.
            ValueAsDouble = Double.NaN;
            ValueAsString = value;
        }

        public ValueItem(double valueAsDouble, string valueAsString, string title) : this(title)
        {
            Type = ValueType.Numeric;
            ValueAsDouble = valueAsDouble;
            ValueAsString = valueAsString;
        }
        public string Title { get; }

        public double ValueAsDouble { get; }

        public string ValueAsString { get; }

        public ValueType Type { get; }

        public override string ToString()
        {
            // Falls back to the double when no string is set, so a title-only item prints "0".
            return ValueAsString ?? $"{ValueAsDouble}";
        }
    }
}
