namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Modbus register type.
    /// </summary>
    public enum ModbusRegisterType
    {
        /// <summary>
        /// Reading by <see cref="global::Modbus.Device.IModbusMaster.ReadHoldingRegisters"/>.
        /// </summary>
        Holding,
        /// <summary>
        /// Reading by <see cref="global::Modbus.Device.IModbusMaster.ReadInputRegisters"/>.
        /// </summary>
        Input
    }
}
