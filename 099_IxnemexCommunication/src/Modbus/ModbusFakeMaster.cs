namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// A Modbus master that does not communicate (Communicator.IsFake): reads return zeros and
    /// writes are discarded.
    /// </summary>
    internal class ModbusFakeMaster : IModbusMaster
    {
        public bool IsOpen { get; private set; }

        public int TransmitRetries { set { } }

        public global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

        public void Close()
        {
            IsOpen = false;
        }

        public ushort Read(byte slaveAddress, ushort registerAddress, ushort size, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            return 0;
        }

        public ushort[] ReadMultiple(byte slaveAddress, ushort registerAddress, ushort registerQuantity, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            return new ushort[registerQuantity];
        }

        public void Write(byte slaveAddress, ushort registerAddress, ushort value, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
        }

        public void Write(byte slaveAddress, ushort registerAddress, ushort[] values, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
        }
    }
}
