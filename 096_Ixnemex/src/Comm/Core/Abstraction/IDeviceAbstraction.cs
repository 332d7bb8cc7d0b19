namespace Ixnemex.Comm.Core.Abstraction
{
    /// <summary>
    /// Marks the device side that a protocol abstraction answers for.
    /// </summary>
    public interface IDeviceAbstraction
    {
    }
}
