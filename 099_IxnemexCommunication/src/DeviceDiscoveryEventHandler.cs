/*
 * Handler signature for discovery events, passing the sender and the discovery details.
 */
namespace Ixnemex.Communication
{
   public delegate void DeviceDiscoveryEventHandler(object sender, DeviceDiscoveryEventArgs e);
}
