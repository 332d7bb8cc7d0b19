using Modbus.Device;

namespace Ixnemex.Communication.Modbus
{
   /// <summary>
   /// Wraps NModbus4. Every read and write uses holding registers unless registerType says
   /// otherwise.
   /// </summary>
   public interface IModbusMaster
   {
      bool IsOpen { get; }
      /// <summary>
      /// Setter only, so the current retry count cannot be read back through this interface.
      /// </summary>
      int TransmitRetries { set; }

      void Close();
      /// <summary>
      /// The NModbus4 master that performs the requests. The global-qualified name is needed
      /// because this interface has the same name.
      /// </summary>
      global::Modbus.Device.IModbusMaster ModbusProtocol { get; set; }

      /// <summary>
      /// Reads and returns value stored at a single register address
      /// </summary>
      /// <param name="slaveAddress">Address of slave device</param>
      /// <param name="registerAddress">Address of slave object to be read</param>
      /// <param name="size">Number of contiguous addresses to be read in slave device</param>
      ushort Read( byte slaveAddress, ushort registerAddress, ushort size, ModbusRegisterType registerType = ModbusRegisterType.Holding );

      /// <summary>
      /// Read a contiguous block of values starting at registerAddress, of size registerQuantity
      /// </summary>
      /// <param name="slaveAddress">Address of slave device</param>
      /// <param name="registerAddress">Starting address</param>
      /// <param name="registerQuantity">Number of registers to read</param>
      /// <returns></returns>
      ushort[] ReadMultiple( byte slaveAddress, ushort registerAddress, ushort registerQuantity, ModbusRegisterType registerType = ModbusRegisterType.Holding );

      /// <summary>
      /// Write a single holding register
      /// </summary>
      /// <param name="slaveAddress"></param>
      /// <param name="registerAddress"></param>
      /// <param name="value"></param>
      void Write( byte slaveAddress, ushort registerAddress, ushort value, ModbusRegisterType registerType = ModbusRegisterType.Holding );

      /// <summary>
      /// Write a word array representing values, starting at the specified address of the slave device
      /// </summary>
      /// <param name="slaveAddress">Address of slave device</param>
      /// <param name="registerAddress">Slave address to be written </param>
      /// <param name="values"> Value(s) to be written at the specified slave address</param>
      void Write( byte slaveAddress, ushort registerAddress, ushort[] values, ModbusRegisterType registerType = ModbusRegisterType.Holding );
   }
}
