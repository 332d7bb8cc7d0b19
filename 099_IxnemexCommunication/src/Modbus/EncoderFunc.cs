/*
 * Turns a register value into raw 16-bit words in the given device word order.
 */
using Ixnemex.Core.Data;

namespace Ixnemex.Communication.Modbus
{
   public delegate ushort[] EncoderFunc( ModbusRegisterValue value, DeviceWordOrder wordOrder );
}
