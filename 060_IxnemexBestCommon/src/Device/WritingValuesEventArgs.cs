/*
 * Event data for writing values, carrying a WritingState and the value strings that were written.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Best.Common.Device
{
    public class WritingValuesEventArgs : EventArgs
    {
        /// <summary>
        /// Stays empty when only a state is given, so WrittenValues is never null from that
        /// constructor.
        /// </summary>
        private readonly IEnumerable<string> _writtenValues = Enumerable.Empty<string>();

        public WritingState SubState { get; set; }

        public IEnumerable<string> WrittenValues => _writtenValues;

        public WritingValuesEventArgs(WritingState state) => SubState = state;

        /// <summary>
        /// Passing written values implies the WritingValuesCompletedOk state.
        /// </summary>
        public WritingValuesEventArgs(IEnumerable<string> writtenValues) : this(WritingState.WritingValuesCompletedOk) => _writtenValues = writtenValues;
    }
}
