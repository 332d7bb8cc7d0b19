using System.Collections.Generic;
using System.Linq;
using Ixnemex.Core.Data;

namespace Ixnemex.Communication
{
    /// <summary>
    /// The short forms the application calls on a device: values by id, one value at a time,
    /// all values, and connect without a device-information check.
    /// </summary>
    public static class DeviceValueAccess
    {
        public static void Connect(this IDevice device, Device.ProgressCallback progressCallback = null)
        {
            device.Connect(progressCallback, null);
        }

        public static ValueInfo GetValueInfo(this IDevice device, string id)
        {
            return device.FindValueInfo(id) ?? throw new CommunicationException("Unknown value " + id);
        }

        public static Value ReadValue(this IDevice device, string id, bool forceRead)
        {
            return device.ReadValues(new[] { device.GetValueInfo(id) }, forceRead)?.FirstOrDefault();
        }

        public static Value[] ReadValues(this IDevice device, IEnumerable<string> ids, bool forceRead)
        {
            return device.ReadValues(ids.Select(device.GetValueInfo).ToArray(), forceRead);
        }

        public static Value[] ReadAllValues(this IDevice device, bool forceRead, Device.ProgressCallback progressCallback = null)
        {
            return device.ReadValues(device.ValueInfoList.ToArray(), forceRead, progressCallback);
        }

        /// <summary>
        /// The display text of each value (empty when a value could not be read).
        /// </summary>
        public static string[] ReadValuesAsString(this IDevice device, IEnumerable<string> ids, bool forceRead)
        {
            return device.ReadValues(ids, forceRead).Select(v => v?.ToString() ?? string.Empty).ToArray();
        }

        public static void WriteValue(this IDevice device, Value value)
        {
            device.WriteValues(new[] { value }, null);
        }

        public static void WriteValue(this IDevice device, string id, object value)
        {
            device.WriteValue(device.CreateValueObject(device.GetValueInfo(id), value));
        }
    }
}
