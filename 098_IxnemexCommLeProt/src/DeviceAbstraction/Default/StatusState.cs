namespace Ixnemex.Comm.LeProt.DeviceAbstraction.Default
{
    /// <summary>
    /// Value of the simulated Status.StatusState parameter.
    /// </summary>
    public enum StatusState
    {
        Normal
    }
}
