using System;

namespace Ixnemex.Communication.Data
{
    /// <summary>
    /// Carries the value whose content changed (Device.ValueChanged).
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(Value value)
        {
            ChangedValue = value;
        }

        public Value ChangedValue { get; }
    }
}
