using System;
using System.Collections.Generic;

namespace Ixnemex.Comm.Core
{
    /// <summary>
    /// Represents an abstraction for some kind of device, this can be a real device
    /// connected to some hardware, or a virtual device which might be file system based
    /// for testing or simulation environment.
    /// </summary>
    public interface IDevice : IDisposable
    {
        /// <summary>
        /// Gets the unique id of this device, as agreed upon with the <see cref="IMaster{TDevice}"/>.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Gets the device features that this device provides.
        /// </summary>
        IEnumerable<IDeviceFeature> Features { get; }

        /// <summary>
        /// Detrmines whether this device has a specific device feature.
        /// </summary>
        /// <typeparam name="TFeature">The type of device feature to determine presense of.</typeparam>
        /// <returns>True if the <see cref="TFeature"/> is present, otherwise false.</returns>
        bool HasFeature<TFeature>() where TFeature : class, IDeviceFeature;

        /// <summary>
        /// Gets the device feature from this device.
        /// </summary>
        /// <typeparam name="TFeature">The type of device feature to get.</typeparam>
        /// <returns>A concrete instance of <see cref="TFeature"/> if the feature is present,
        /// and otherwise null.</returns>
        TFeature GetFeature<TFeature>() where TFeature : class, IDeviceFeature;
    }
}
