/*
 * Completion event data carrying the failure, if any, and the cancelled flag, with no user state.
 */
using System;
using System.ComponentModel;

namespace Ixnemex.Devicelog.EventArgs
{
    public class DecodeCompletedEventArgs : AsyncCompletedEventArgs
    {
        public DecodeCompletedEventArgs(Exception error, bool cancelled)
            : base(error, cancelled, null)
        {
        }
    }
}
