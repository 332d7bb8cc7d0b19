/*
 * Declares a delegate that wraps a device into an optional device, and a two-state connection
 * status.
 */
using Ixnemex.Common.Functional;

namespace Ixnemex.Comm.Core
{
    public delegate Option<IDevice> DecorateDevice(IDevice device);

    public enum DeviceConnectionStatus
    {
        Disconnected,

        Connected
    }
}
