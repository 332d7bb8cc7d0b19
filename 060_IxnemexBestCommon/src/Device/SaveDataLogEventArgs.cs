using System;

namespace Ixnemex.Best.Common.Device;

/// <summary>
/// Event data that carries the state of a datalog save. Unlike the other event args, its state can
/// be reassigned.
/// </summary>
public class SaveDataLogEventArgs : EventArgs
{
    /// <summary>
    /// The sub state of the service.
    /// </summary>
    public SaveDataLogEventArgs(SaveDataLogState state)
    {
        SubState = state;
    }

    public SaveDataLogState SubState { get; set; }
}
