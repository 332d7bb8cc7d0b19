using System;
using System.Collections.Generic;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// A master, is the child of the root a communcation stack, and manages the top level IO stream.
    /// The master is able to instance devices, as selected via the id, and holds shared properties of the
    /// communication stack.
    /// </summary>
    /// <typeparam name="TDevice">The type of devices that this master provides.</typeparam>
    public interface IMaster<out TDevice> : IDisposable
        where TDevice : IDevice
    {
        /// <summary>
        /// Gets the devices created and currently alive for this master instance.
        /// </summary>
        IEnumerable<TDevice> Devices { get; }

        /// <summary>
        /// Gets the device factory for this master. The device factory creates the type of devices
        /// that this master consists of.
        /// </summary>
        IDeviceFactory<TDevice> DeviceFactory { get; }

        /// <summary>
        /// Create a new device of the given id type, and add it to this master device pool.
        /// </summary>
        /// <param name="id">The id of the new device.</param>
        /// <returns>The newly created device instance, with the given id.</returns>
        TDevice CreateDevice(string id);

        /// <summary>
        /// Releases a device from the given id. Further usages of the device
        /// after this call is considered undefined behaviour.
        /// </summary>
        /// <param name="id">The id of the device to release.</param>
        /// <returns>True if the device was found and released, otherwise false.</returns>
        bool ReleaseDevice(string id);

        /// <summary>
        /// Performs the Slaves <see cref="IConnectionFeature.Connect"/> operation of the device with the given id.
        /// </summary>
        OperationDelegate<Nothing> Connect(string id);

        /// <summary>
        /// Performs the Slaves <see cref="IConnectionFeature.Disconnect"/> operation of the device with the given id.
        /// </summary>
        OperationDelegate<Nothing> Disconnect(string id);

        /// <summary>
        /// Performs the Slaves <see cref="IConnectionFeature.KeepAlive(System.Threading.CancellationToken)"/> operation of the device with the given id.
        /// </summary>
        OperationDelegate<Nothing> KeepAlive(string id);

        /// <summary>
        /// The transport at the root of the communication stack this master sits on.
        /// </summary>
        ITransport Transport { get; }

        /// <summary>
        /// The top-level IO stream that the master's device operations communicate through.
        /// </summary>
        IDataStream DataStream { get; }
    }
}
