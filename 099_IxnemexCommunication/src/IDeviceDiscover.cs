/*
 * Starts and stops discovery with a filter string, and raises events when devices are found or
 * lost.
 */
namespace Ixnemex.Communication
{
   public interface IDeviceDiscover
   {
      event DeviceDiscoveryEventHandler onDeviceFound;
      event DeviceDiscoveryEventHandler onDeviceLost;

      void StartDiscover(string filter);
      void StopDiscover();
   }
}
