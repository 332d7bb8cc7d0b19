/*
 * Event data for a finished discovery, telling whether every feed has stopped scanning. The value
 * is set only in the constructor.
 */
using System;
using Ixnemex.Comm.Core;
using Ixnemex.IO;

namespace teldetor.Services
{
    public class DeviceFeedDiscoveryEventArgs : EventArgs
    {
        public bool AllFeedsCompleted { get; private set; }

        public DeviceFeedDiscoveryEventArgs(bool allFeedsCompleted)
        {
            AllFeedsCompleted = allFeedsCompleted;
        }
    }
}
