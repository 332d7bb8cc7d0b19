/*
 * Event data for a batch of changed values. The sequence is stored as given, so a deferred query
 * passed in runs again each time ChangedValues is enumerated.
 */
namespace Ixnemex.Core.Data
{
    using System;
    using System.Collections.Generic;

    public class ValuesChangedEventArgs : EventArgs
    {
        #region Fields
        private readonly IEnumerable<Value> _values;
        #endregion

        #region Constructors
        public ValuesChangedEventArgs(IEnumerable<Value> values)
        {
            this._values = values;
        }
        #endregion

        #region Properties
        public IEnumerable<Value> ChangedValues
        {
            get { return this._values; }
        }
        #endregion
    }
}
