namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// A factory for creating a specific type <see cref="IDevice"/>.
    /// </summary>
    /// <typeparam name="TDevice">The type of device to create.</typeparam>
    public interface IDeviceFactory<out TDevice> where TDevice : IDevice
    {
        /// <summary>
        /// Create a new device of the specified type with the given identification name.
        /// </summary>
        /// <param name="id">The unique id of the device, as agreed upon it exists with the surrounding
        /// infrastructure.</param>
        /// <returns>A new instance of <see cref="TDevice"/> represnting the device with the given id.</returns>
        TDevice Create(string id);
    }
}
