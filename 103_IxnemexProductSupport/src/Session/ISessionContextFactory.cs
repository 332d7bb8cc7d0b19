namespace Ixnemex.ProductSupport.Session
{
    /// <summary>
    /// Creates the session context for a device connection.
    /// </summary>
    public interface ISessionContextFactory
    {
        ISessionContext Create(DeviceConnection deviceConnection);
    }
}
