/*
 * Names the four icon kinds an event annotation can take.
 */
namespace Ixnemex.Best.Graphs.View
{
    public enum EventAnnotationType
    {
        ConnectIcon,
        BTConnectIcon,
        ConfigurationIcon,
        FirmwareUpdateIcon
    }
}
