/*
 * Carries a baud rate as event data; the value is set once, at construction, and cannot change.
 */
using System;

namespace Ixnemex.Communication.LeProt
{
    internal class SetBaudrateEventArgs : EventArgs
    {
        public int BaudRate { get; }
        public SetBaudrateEventArgs(int newBaudrate)
        {
            BaudRate = newBaudrate;
        }
    }
}
