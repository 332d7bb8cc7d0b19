/*
 * A serial Modbus communicator whose devices are created as MultiplexedModbusDevice instances that
 * share the inherited modbusMaster.
 */
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;

namespace Localization
{
    internal class SerialDeviceCommunicator : ModbusSerialCommunicator
    {
        public SerialDeviceCommunicator(ITransportConfig transportConfig) : base(transportConfig)
        {
        }

        public override Device CreateDevice(int address, ValueInfo[] registers)
        {
            // Each device gets its own bus address and register list.
            return new MultiplexedModbusDevice(address, registers, modbusMaster);
        }
    }
}
