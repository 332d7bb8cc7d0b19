/*
 * Adds a display format, a display mask and a zero-as-off flag to the base parameter info; unlike
 * Name or Unit, these settings raise no PropertyChanged.
 */
namespace Ixnemex.Core.Models
{
    public class ParameterInfoNumeric : ParameterInfo
    {
        public ParameterInfoNumeric(string id, string name) : base(id, name)
        {
        }

        private string _displayFormat;
        public string DisplayFormat
        {
            get { return _displayFormat; }
            set { _displayFormat = value; }
        }

        private string _displayMask;
        public string DisplayMask
        {
            get { return _displayMask; }
            set { _displayMask = value; }
        }

        private bool _zeroAsOff;
        public bool ZeroAsOff
        {
            get { return _zeroAsOff; }
            set { _zeroAsOff = value; }
        }
    }
}
