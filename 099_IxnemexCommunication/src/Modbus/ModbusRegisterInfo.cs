namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using Ixnemex.Core.Data;

    #endregion

    /// <summary>
    /// Describes one register value: where it lives, how to scale it and how its raw words are
    /// typed.
    /// </summary>
    public class ModbusRegisterInfo : ValueInfo
    {
        public readonly ModbusRegisterType RegisterType;

        public readonly int Address;

        public readonly double ScalingFactor;

        public readonly Type DeviceDataType;

        /// <summary>
        /// Constructor for the Modbus register information.
        /// </summary>
        /// <param name="id">ID of the value info.</param>
        /// <param name="address">Address of the Modbus Register.</param>
        /// <param name="scalingFactor">Scaling factor of the value.</param>
        /// <param name="deviceDataType">Type of the Modbus register data received from device.</param>
        /// <param name="size">Size of the register value.</param>
        /// <param name="registerType">Type of the Modbus register.</param>
        public ModbusRegisterInfo(
            string id,
            int address,
            double scalingFactor = 1,
            Type deviceDataType = null,
            int size = 2,
            ModbusRegisterType registerType = ModbusRegisterType.Holding) : base(
            id,
            deviceDataType == typeof(string)
                ? typeof(string)
                : typeof(double), size)
        {
            RegisterType = registerType;
            Address = address;
            ScalingFactor = scalingFactor;
            // With no type given, the register is read as one signed 16-bit word.
            DeviceDataType = deviceDataType ?? typeof(short);
        }
    }
}
