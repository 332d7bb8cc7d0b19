/*
 * Event arguments for device notifications. DeviceEventArgs carries the device and its feed type,
 * and DeviceStatusEventArgs adds the connection status before and after a change. All values are
 * set once by the constructors and cannot be changed from outside.
 */
using System;
using System.Reactive;
using System.Reactive.Subjects;
using System.Timers;

using Ixnemex.Comm.Core;
using Ixnemex.Common;
using Ixnemex.Common.Functional;
using Ixnemex.Core;
using Ixnemex.IO;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Services;
using Ixnemex.Regproom;
using Ixnemex.Regproom.Commands;

using LProt;

using teldetor.Domain;

namespace teldetor.Services
{
    public class DeviceEventArgs : EventArgs
    {
        public DeviceEventArgs(IxnemexDevice device, DeviceFeedType feed)
        {
            Device = device;
            Feed = feed;
        }
        public IxnemexDevice Device { get; private set; }
        public DeviceFeedType Feed { get; private set; }
    }

    public class DeviceStatusEventArgs : DeviceEventArgs
    {
        public ConnectionStatus Previous { get; }
        public ConnectionStatus Next { get; }

        public DeviceStatusEventArgs(IxnemexDevice device, DeviceFeedType feed, ConnectionStatus previous, ConnectionStatus next)
            : base(device, feed)
        {
            Previous = previous;
            Next = next;
        }
    }
}
