/*
 * Declares the contract for a Modbus master connection that wraps a protocol-library master and
 * reads or writes registers by slave and register address, treating registers as holding registers
 * unless another type is passed.
 */
using global::Modbus.Device;

namespace Ixnemex.Communication.Modbus
{
    public interface IModbusMaster
    {
        bool IsOpen { get; }

        /// <summary>
        /// Write-only, so callers can set the retry count but cannot read it back.
        /// </summary>
        int TransmitRetries { set; }

        void Close();

        global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

        ushort Read(byte slaveAddress, ushort registerAddress, ushort size,
            ModbusRegisterType registerType = ModbusRegisterType.Holding);

        ushort[] ReadMultiple(byte slaveAddress, ushort registerAddress, ushort registerQuantity,
            ModbusRegisterType registerType = ModbusRegisterType.Holding);

        void Write(byte slaveAddress, ushort registerAddress, ushort value,
            ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false);

        void Write(byte slaveAddress, ushort registerAddress, ushort[] values,
            ModbusRegisterType registerType = ModbusRegisterType.Holding, bool forceWriteMultiple = false);
    }
}
