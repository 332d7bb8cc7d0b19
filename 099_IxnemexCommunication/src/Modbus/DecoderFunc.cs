/*
 * Turns raw Modbus register words into a register value, following the device's word order.
 */
using Ixnemex.Core.Data;

namespace Ixnemex.Communication.Modbus
{
   public delegate ModbusRegisterValue DecoderFunc( ModbusRegisterInfo info, ushort[] data, DeviceWordOrder wordOrder );
}
