/*
 * Four device connection states, two settled and two in transition between them.
 */
namespace Ixnemex.Best.Common.Device
{
  public enum ConnectionStatus
  {
    Disconnected,
    Connecting,
    Connected,
    Disconnecting
  }
}
