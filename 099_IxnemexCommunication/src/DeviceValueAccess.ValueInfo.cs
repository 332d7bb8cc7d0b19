using System.Linq;
using Ixnemex.Core.Data;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Reading and writing a number by the value's description (the VariPack wizard steps address
    /// their registers so), and reading by id with the caller's force-read choice.
    /// </summary>
    public static class DeviceValueAccessValueInfo
    {
        public static double ReadValueAsDouble(this IDevice device, ValueInfo valueInfo, bool forceRead)
        {
            return device.ReadValues(new[] { valueInfo }, forceRead)?.FirstOrDefault()?.ToDouble() ?? double.NaN;
        }

        public static double ReadValueAsDouble(this IDevice device, string id, bool forceRead)
        {
            return device.ReadValue(id, forceRead)?.ToDouble() ?? double.NaN;
        }

        public static void WriteValueAsDouble(this IDevice device, ValueInfo valueInfo, double value)
        {
            device.WriteValue(device.CreateValueObject(valueInfo, value));
        }
    }
}
