/*
 * Delegate type that builds an IDeviceHandling from a context registry.
 */
using Ixnemex.Core.Models;
using Ixnemex.Device.DeviceHandling;

namespace Ixnemex.ProductSupport.Product
{
    public delegate IDeviceHandling CreateDeviceHandling(IContextRegistry contextRegistry);
}
