/*
 * Read-only event data that carries the device manager's busy state, set once in the constructor.
 */
using System;

namespace Ixnemex.Best.Common.Device;

public class DeviceManagerBusyChangedEventArgs : EventArgs
{
    private readonly DeviceManagerBusyState _busyState;

    public DeviceManagerBusyChangedEventArgs(DeviceManagerBusyState busyState)
    {
        _busyState = busyState;
    }

    public DeviceManagerBusyState BusyState => _busyState;
}
