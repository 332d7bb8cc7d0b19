using Ixnemex.Communication.Modbus;

namespace Localization
{
    /// <summary>
    /// Typed casts the caching steps use: the device as a Modbus device, and the step kinds the
    /// state machine moves on from (table read -> chunk read -> monitoring read -> table read).
    /// </summary>
    internal static class ModbusDeviceTryCast
    {
        public static ModbusDevice TryCast(object device) => device as ModbusDevice;
    }

    internal static class OpaqueTypeTryCast
    {
        public static TableReadStep TryCast(object step) => step as TableReadStep;
    }

    internal static class OpaqueTypeAs
    {
        public static ReadChunkStep TryCast(object step) => step as ReadChunkStep;
    }
}
