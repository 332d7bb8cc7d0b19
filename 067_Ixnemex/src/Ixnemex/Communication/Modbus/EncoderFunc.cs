using Ixnemex.Core.Data;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Delegate conversion function: from real data type to ushort field
    /// defined in <see cref="ModbusRegisterInfo.DeviceDataType"/>.
    /// </summary>
    /// <param name="value"> Register value. </param>
    /// <param name="wordOrder"> Register data word order. </param>
    /// <returns> Converted value.  </returns>
    public delegate ushort[] EncoderFunc(ModbusRegisterValue value, DeviceWordOrder wordOrder);
}
