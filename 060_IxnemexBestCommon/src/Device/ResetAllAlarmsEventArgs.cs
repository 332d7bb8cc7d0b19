using System;

namespace Ixnemex.Best.Common.Device;

/// <summary>
/// Event data that carries the current state of an alarm reset.
/// </summary>
public class ResetAllAlarmsEventArgs : EventArgs
{
    /// <summary>
    /// The sub state of the service.
    /// </summary>
    public ResetAllAlarmsEventArgs(ResetAlarmsState state)
    {
        SubState = state;
    }

    public ResetAlarmsState SubState { get; private set; }
}
