/*
 * Specializes the Modbus TCP communicator so that each device it creates is a
 * MultiplexedModbusDevice. The device is built for the given address and value descriptions and
 * uses the base class's modbusMaster.
 */
using Ixnemex.Communication;
using Ixnemex.Communication.Modbus;
using Ixnemex.Core.Data;

namespace Localization
{
   class ModbusTcpDeviceCommunicator : ModbusTcpCommunicator
    {
        public ModbusTcpDeviceCommunicator(ITransportConfig transportConfig) : base(transportConfig) { }

        public override Device CreateDevice(int address, ValueInfo[] valueInfos)
        {
            return new MultiplexedModbusDevice(address, valueInfos, modbusMaster);
        }
    }
}
