/*
 * Event arguments that carry the latest values for a resend update and expose the given sequence
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.Core.Data
{
    public class ResendUpdateEventArgs : EventArgs
    {
        private readonly IEnumerable<Value> _latestValues;

        public ResendUpdateEventArgs(IEnumerable<Value> values)
        {
            _latestValues = values;
        }

        public IEnumerable<Value> LatestValues => _latestValues;
    }
}
