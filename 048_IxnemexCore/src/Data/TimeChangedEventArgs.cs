/*
 * Event arguments that wrap one changed Value for a time change notification, read-only.
 */
using System;

namespace Ixnemex.Core.Data
{
    public class TimeChangedEventArgs : EventArgs
    {
        private readonly Value _value;

        public TimeChangedEventArgs(Value value)
        {
            _value = value;
        }

        public Value ChangedValue => _value;
    }
}
