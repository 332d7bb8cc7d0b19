namespace Ixnemex.Communication
{
    /// <summary>
    /// Writing a number by the value's id (the plug-ins' device helpers and the localization steps call it so).
    /// </summary>
    public static class DeviceValueAccessDouble
    {
        public static void WriteValueAsDouble(this IDevice device, string id, double value)
        {
            device.WriteValue(id, value);
        }

        public static double ReadValueAsDouble(this IDevice device, string id)
        {
            return device.ReadValue(id, false).ToDouble() ?? double.NaN;
        }
    }
}
