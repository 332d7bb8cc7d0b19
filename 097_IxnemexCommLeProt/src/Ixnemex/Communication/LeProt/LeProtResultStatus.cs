namespace Ixnemex.Communication.LeProt
{
    /// <summary>
    /// Status of a <see cref="LeProtResult"/>.
    /// </summary>
    public enum LeProtResultStatus
    {
        Ok,
        Failed,
        Cancelled
    }
}
