using System;
using System.Collections.Generic;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;

namespace Ixnemex.ProductSupport.Product
{
    /// <summary>
    /// A product represents functionality that is tied to a product's logic device.
    /// Holds all widget and feature instances for a logic device.
    /// Lifetime typically tied to the lifetime of a session.
    /// </summary>
    public interface IProduct : IDisposable
    {
        /// <summary>
        /// Replaces or extends the product's features with those reported by the device.
        /// </summary>
        void UpdateFeatures(IEnumerable<IDeviceFeature> features);

        /// <summary>
        /// Update current value information from device.
        /// </summary>
        void UpdateRegisters(IEnumerable<Value> updatedValues, IEnumerable<ValueInfo> deviceValueInfos);

        /// <summary>
        /// Update current value information from device, without the device's register list.
        /// </summary>
        void UpdateRegisters(IEnumerable<Value> updatedValues) => UpdateRegisters(updatedValues, null);

        /// <summary>
        /// Invoked when the product is released and inactive.
        /// </summary>
        void MarkRegistersInactive();
    }
}
