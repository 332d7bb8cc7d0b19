/*
 * Event data wrapping one exception, fixed at construction and only readable by handlers
 * afterwards.
 */
using System;

namespace Ixnemex.Mapping.Mapping
{
    public class MappingErrorEventArgs : EventArgs
    {
        public MappingErrorEventArgs(Exception exception)
        {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
