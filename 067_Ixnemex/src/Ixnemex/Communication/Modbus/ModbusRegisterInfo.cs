using System;
using Ixnemex.Core.Data;
using System.Runtime.CompilerServices;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Describes one device register for reading and writing. The register kind, address, device
    /// type and scaling come from here, while the real value type is taken from the base class.
    /// </summary>
    public class ModbusRegisterInfo : ValueInfo
    {
        #region Public readonly variables

        /// <summary>
        /// Modbus register type (holding or input).
        /// </summary>
        public readonly ModbusRegisterType RegisterType;
        /// <summary>
        /// Modbus register starting address.
        /// </summary>
        public readonly int Address;
        /// <summary>
        /// Factor between register device value and real value.
        /// RealValue = RegisterValue / ScalingFactor. 
        /// !!! Only for numbers.
        /// </summary>
        public readonly double ScalingFactor;
        /// <summary>
        /// Device data type. Real data type is received 
        /// with declartion <see cref="ValueInfo.Type"/>.
        /// </summary>
        public readonly Type DeviceDataType;

        #endregion
    }
}
