/*
 * Four connection states, two of them transitional: connecting and disconnecting.
 */
namespace Ixnemex.Device
{
    public enum ConnectionStatus
    {
        Disconnected, Connecting, Connected, Disconnecting
    }
}
