using System;
using System.Threading;

namespace Ixnemex.Communication.BT
{
    /// <summary>
    /// Base class for a Bluetooth long lasting command in this context
    /// </summary>
    public abstract class BTCommand
    {
        // Execute runs on the BluetoothService dispatcher thread and has to signal its completion
        public abstract void Execute();

        /// <summary>
        /// One Signal releases exactly one Wait, and a Signal given before the Wait is kept.
        /// </summary>
        private readonly AutoResetEvent ResetEvent = new AutoResetEvent(false);

        public void Signal()
        {
            ResetEvent.Set();
        }
        public void Wait()
        {
            // Returns after one minute even if never signalled.
            ResetEvent.WaitOne(TimeSpan.FromMinutes(1));
        }
    }
}
