using Ixnemex.Core.Data;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Delegate conversion function: from ushort filed to real data type
    /// defined in <see cref="ModbusRegisterInfo.Type"/>.
    /// </summary>
    /// <param name="info"> Register infomration. </param>
    /// <param name="data"> Register received data. </param>
    /// <param name="wordOrder"> Register data word order. </param>
    /// <returns> Converted value.  </returns>
    public delegate ModbusRegisterValue DecoderFunc(ModbusRegisterInfo info, ushort[] data,
        DeviceWordOrder wordOrder);
}
