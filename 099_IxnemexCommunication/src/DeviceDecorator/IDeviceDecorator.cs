/*
 * Exposes the wrapped device and a lookup for a device of a requested type.
 */
namespace Ixnemex.Communication.DeviceDecorator
{
   public interface IDeviceDecorator
   {
      IDevice DecoratedDevice { get; }

      RDevice TryResolveDevice<RDevice>()
         where RDevice : class, IDevice;
   }
}
