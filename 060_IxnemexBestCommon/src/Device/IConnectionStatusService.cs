/*
 * Reports connection state through IsConnected and a change event.
 */
using System;

namespace Ixnemex.Best.Common.Device
{
  public interface IConnectionStatusService
  {
    event EventHandler<ConnectionStatusChangedEventArgs> ConnectionStatusChanged;

    bool IsConnected { get; }
  }
}
