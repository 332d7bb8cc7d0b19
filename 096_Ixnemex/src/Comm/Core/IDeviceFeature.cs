namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Marks a feature that an <see cref="IDevice"/> provides.
    /// </summary>
    public interface IDeviceFeature
    {
    }
}
