using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;

namespace Ixnemex.Device.DateTime
{
    /// <summary>
    /// The interface for the extension point for handling devices who automatically resets their date time.
    /// </summary>
    public interface IDeviceDateTimeHandlingExtensionPoint
    {
        /// <summary>
        /// Gets the date parameter id used to update the date.
        /// </summary>
        /// <value>
        /// The date parameter id used for update the default date.
        /// </value>
        string GetDateParameterId { get; }

        /// <summary>
        /// Gets the time parameter id used to update the time.
        /// </summary>
        /// <value>
        /// The time parameter id used for update the default time.
        /// </value>
        string GetTimeParameterId { get; }

        /// <summary>
        /// Gets the device date time.
        /// </summary>
        /// <param name="registers">The registers.</param>
        /// <param name="isConnected">If set to <c>true</c> [is connected].</param>
        /// <returns>The device date and time, or null.</returns>
        System.DateTime? GetDeviceDateTime(IEnumerable<Register> registers, bool isConnected);

        /// <summary>
        /// Updates the default date time with the new given data and time.
        /// </summary>
        /// <param name="registers">The registers.</param>
        /// <param name="isConnected">If set to <c>true</c> [is connected].</param>
        void UpdateDefaultDateTime(IEnumerable<Register> registers, bool isConnected);
    }
}
