/*
 * Event data that carries the single Value that changed; it is set once at construction and
 * exposed read-only as ChangedValue.
 */
namespace Ixnemex.Core.Data
{
    using System;

    public class ValueChangedEventArgs : EventArgs
    {
        #region Fields
        private readonly Value _value;
        #endregion

        #region Constructors
        public ValueChangedEventArgs(Value value)
        {
            this._value = value;
        }
        #endregion

        #region Properties
        public Value ChangedValue
        {
            get { return this._value; }
        }
        #endregion
    }
}
