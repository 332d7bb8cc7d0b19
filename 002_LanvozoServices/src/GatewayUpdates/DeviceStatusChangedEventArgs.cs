/*
 * Carries a gateway's MAC address and whether it is now online.
 */
namespace Lanvozo.Services.GatewayUpdates
{
    public class DeviceStatusChangedEventArgs
    {
        public string GatewayMac { get; set; }
        public bool IsOnline { get; set; }
    }
}
