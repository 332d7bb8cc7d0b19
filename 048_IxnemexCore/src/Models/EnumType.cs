using System;
using System.Globalization;
using System.Linq;

namespace Ixnemex.Core.Models
{
    /// <summary>
    /// The value list of an enumerated parameter: each entry maps a numeric value to its display
    /// name. Changing a name raises PropertyChanged so that parameters holding the list refresh.
    /// </summary>
    public class EnumType : ModelBase
    {
        /// <summary>A list with no values, for parameters that are enumerated but not described.</summary>
        public static readonly EnumType Empty = new EnumType(new EnumValueNamePair[0]);

        /// <summary>A list with no values, for enumerations the product data refers to but does not define.</summary>
        public static readonly EnumType Undefined = new EnumType(new EnumValueNamePair[0]);

        public EnumType(EnumValueNamePair[] valueNames)
        {
            ValueNames = valueNames ?? new EnumValueNamePair[0];
        }

        public EnumType() : this(new EnumValueNamePair[0])
        {
        }

        public EnumValueNamePair[] ValueNames { get; }

        public string Id { get; set; }
        public string Class { get; set; }
        public string Name { get; set; }
        public string RawName { get; set; }
        public string Description { get; set; }
        public int FromGeneration { get; set; }

        public EnumValueNamePair[] EnumValueNamePairs => ValueNames;

        /// <summary>
        /// The name of the first entry with the value; a value with no entry is shown as a number
        /// (with displayFormat as its numeric format where one is given).
        /// </summary>
        public string GetName(double value, string displayFormat)
        {
            var pair = ValueNames.FirstOrDefault(p => p != null && p.Value == value);
            if (pair != null)
            {
                return pair.Name;
            }

            try
            {
                return value.ToString(string.IsNullOrEmpty(displayFormat) ? null : displayFormat, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// The value of the entry named text (exact case first, then ignoring case), else text read
        /// as a number. Text that is neither throws ArgumentException.
        /// </summary>
        public double? GetValue(string text)
        {
            var pair = ValueNames.FirstOrDefault(p => p != null && string.Equals(p.Name, text, StringComparison.Ordinal))
                ?? ValueNames.FirstOrDefault(p => p != null && string.Equals(p.Name?.Trim(), text?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (pair != null)
            {
                return pair.Value;
            }

            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var number)
                || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }

            throw new ArgumentException($"'{text}' is no value of this enumeration", nameof(text));
        }

        public bool IsDefined(double value)
        {
            return ValueNames.Any(p => p != null && p.Value == value);
        }

        /// <summary>
        /// Renames every entry with the value; raises PropertyChanged when one changed.
        /// </summary>
        public void SetName(double value, string name)
        {
            var changed = false;
            foreach (var pair in ValueNames.Where(p => p != null && p.Value == value && p.Name != name))
            {
                pair.Name = name;
                changed = true;
            }

            if (changed)
            {
                OnPropertyChanged(nameof(ValueNames));
            }
        }
    }

    /// <summary>
    /// One value of an enumeration with its name, the user level needed to choose it and the
    /// first feature generation that offers it.
    /// </summary>
    public class EnumValueNamePair : System.ComponentModel.INotifyPropertyChanged
    {
        private string name;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public EnumValueNamePair(double value, string name, int userLevelWrite, int fromGeneration)
        {
            Value = value;
            Name = name;
            UserLevelWrite = userLevelWrite;
            FromGeneration = fromGeneration;
        }

        public double Value { get; }

        public string Name
        {
            get => name;
            internal set
            {
                if (name != value)
                {
                    name = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(Name)));
                }
            }
        }

        public int UserLevelWrite { get; }

        public int FromGeneration { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
