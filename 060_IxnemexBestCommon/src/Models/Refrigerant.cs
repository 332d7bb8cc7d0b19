/*
 * A named refrigerant value. The parameterless constructor starts both fields as empty strings.
 * Constructors set the fields directly without notification. Each setter stores its value and then
 * calls OnPropertyChanged for that property, even when the value is unchanged.
 */
namespace Ixnemex.Best.Common.Models
{
    using Ixnemex.Core.Models;

    public class Refrigerant : ModelBase
    {
        private string _name;
        private string _value;

        public Refrigerant()
            : this(string.Empty, string.Empty)
        {
        }

        public Refrigerant(string name, string value)
        {
            _name = name;
            _value = value;
        }

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                this.OnPropertyChanged(nameof(Name));
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                this.OnPropertyChanged(nameof(Value));
            }
        }
    }
}
