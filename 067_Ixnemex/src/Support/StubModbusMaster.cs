/*
 * Implements the Modbus master interface with no I/O: reads return zeros, writes and retry
 * settings are discarded, and IsOpen stays false because no member sets it true.
 */
namespace Support
{
    using Ixnemex.Communication.Modbus;

    /// <summary>
    /// A Modbus master that does not communicate, returning empty register data.
    /// </summary>
    internal class StubModbusMaster : IModbusMaster
    {
        public StubModbusMaster()
        {
        }

        public bool IsOpen { get; private set; }

        public void Close()
        {
            this.IsOpen = false;
        }

        public global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

        public int TransmitRetries
        {
            set
            {
            }
        }

        /// <summary>
        /// Always reports zero regardless of address, size or register type.
        /// </summary>
        public ushort Read(byte slaveAddress, ushort registerAddress, ushort size, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            return 0;
        }

        /// <summary>
        /// Returns registerQuantity zeroed words, so ModbusDevice.ReadRegisterChunk gets a
        /// full-length packet and decodes every register from zeros instead of throwing its
        /// timeout.
        /// </summary>
        public ushort[] ReadMultiple(byte slaveAddress, ushort registerAddress, ushort registerQuantity, ModbusRegisterType registerType = ModbusRegisterType.Holding)
        {
            return new ushort[registerQuantity];
        }

        public void Write(byte slaveAddress, ushort registerAddress, ushort[] values, ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false)
        {
        }

        public void Write(byte slaveAddress, ushort registerAddress, ushort value, ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false)
        {
        }
    }
}
