/*
 * Wraps a decoded register value and supplies the codecs that turn raw 16-bit words into numbers
 * and back. Integer decoders divide by the register's ScalingFactor, and integer encoders multiply
 * by it and round. The float codecs reinterpret 32 bits and apply no scaling. Two-word types are
 * split and joined according to DeviceWordOrder.
 */
namespace Ixnemex.Communication.Modbus
{
    #region Namespace "using" directives

    using System;
    using System.Runtime.InteropServices;
    using Ixnemex.Core.Data;

    #endregion

    public sealed class ModbusRegisterValue : Value
    {
        #region Constructors and destructors

        /// <summary>
        /// Constructor for the Modbus register value.
        /// </summary>
        /// <param name="information">Modbus register info.</param>
        /// <param name="content">Content of the value.</param>
        public ModbusRegisterValue(ModbusRegisterInfo information, object content) : base(information, content)
        {
        }

        #endregion

        #region Public properties

        internal ModbusRegisterInfo Register
        {
            get
            {
                // The cast holds because the only constructor takes a ModbusRegisterInfo.
                return (ModbusRegisterInfo)base.Information;
            }
        }

        #endregion

        #region Public methods and operators

        public static ModbusRegisterValue DecodeShort(
            ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // The word is read as signed first, so 0xFFFF decodes as -1, and a raw 1234 with
            // ScalingFactor 10 becomes 123.4. wordOrder is unused for one-word types.
            double dValue = (short)values[0];
            return new ModbusRegisterValue(modbusRegisterInfo, dValue / modbusRegisterInfo.ScalingFactor);
        }

        public static ModbusRegisterValue DecodeUnsignedShort(
            ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // Works like DecodeShort but keeps the word unsigned, so 0xFFFF gives 65535 before
            // scaling.
            double dValue = values[0];
            return new ModbusRegisterValue(modbusRegisterInfo, dValue / modbusRegisterInfo.ScalingFactor);
        }

        public static ModbusRegisterValue DecodeInt(
            ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // Needs at least two words; if more are given, only the first two are used.
            double dValue = UnsignedShortsToInt(values, wordOrder);
            return new ModbusRegisterValue(modbusRegisterInfo, dValue / modbusRegisterInfo.ScalingFactor);
        }

        public static ModbusRegisterValue DecodeUnsignedInt(
            ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values,
            DeviceWordOrder wordOrder)
        {
            double dValue = UnsignedShortsToUnsingenInt(values, wordOrder);
            return new ModbusRegisterValue(modbusRegisterInfo, dValue / modbusRegisterInfo.ScalingFactor);
        }

        public static ModbusRegisterValue DecodeFloat(
            ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // The joined 32 bits are read as an IEEE float, and the result is not divided by
            // ScalingFactor.
            double dValue = FloatAndInt32Union.AsFloat(UnsignedShortsToInt(values, wordOrder));
            return new ModbusRegisterValue(modbusRegisterInfo, dValue);
        }

        public static ushort[] EncodeShort(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            // Content must be a boxed double, or the cast throws. Math.Round rounds halves to
            // even, so 2.5 with factor 1 writes 2, and 123.4 with factor 10 writes 1234.
            short sValue = (short)Math.Round((double)value.Content * value.Register.ScalingFactor);
            return new[] { (ushort)sValue };
        }

        public static ushort[] EncodeUnsignedShort(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            ushort usValue = (ushort)Math.Round((double)value.Content * value.Register.ScalingFactor);
            return new[] { usValue };
        }

        public static ushort[] EncodeInt(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            return IntToUnsignedShorts((int)Math.Round((double)value.Content * value.Register.ScalingFactor), wordOrder);
        }

        public static ushort[] EncodeUInt(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            return UIntToUnsignedShorts((uint)Math.Round((double)value.Content * value.Register.ScalingFactor), wordOrder);
        }

        public static ushort[] EncodeFloat(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            // The double is narrowed to float before its bits are taken, and no scaling is
            // applied.
            return IntToUnsignedShorts(FloatAndInt32Union.AsInt((float)(double)value.Content), wordOrder);
        }

        public static int UnsignedShortsToInt(ushort[] values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                // With HighWordFirst, values[0] is the upper half: [0x0001, 0x0002] gives 65538,
                // while the other order gives 131073. A high word of 0x8000 or more yields a
                // negative int.
                return values[0] << 16 | values[1];
            }
            else
            {
                return values[1] << 16 | values[0];
            }
        }

        public static uint UnsignedShortsToUnsingenInt(ushort[] values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                // The casts to uint keep the result unsigned, so a high word of 0x8000 gives
                // 2147483648 instead of a negative number.
                return (uint)values[0] << 16 | (uint)values[1];
            }
            else
            {
                return (uint)values[1] << 16 | (uint)values[0];
            }
        }

        public static ushort[] IntToUnsignedShorts(int values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                // This is the inverse of UnsignedShortsToInt: -1 becomes two 0xFFFF words in
                // either order, and 65538 becomes [1, 2] with HighWordFirst.
                return new[] { (ushort)((values >> 16) & 0xFFFF), (ushort)(values & 0xFFFF) };
            }
            else
            {
                return new[] { (ushort)(values & 0xFFFF), (ushort)((values >> 16) & 0xFFFF) };
            }
        }

        public static ushort[] UIntToUnsignedShorts(uint values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                return new[] { (ushort)((values >> 16) & 0xFFFF), (ushort)(values & 0xFFFF) };
            }
            else
            {
                return new[] { (ushort)(values & 0xFFFF), (ushort)((values >> 16) & 0xFFFF) };
            }
        }
        #endregion

        /// <summary>
        /// Both fields sit at offset 0, so writing one and reading the other reinterprets the same
        /// 32 bits; for example, 1.0f and 0x3F800000 share one bit pattern.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct FloatAndInt32Union
        {
            [FieldOffset(0)]
            public int Int32Bits; // Int32 & Float32 share the same bits

            [FieldOffset(0)]
            public float FloatValue;

            public FloatAndInt32Union(int value)
            {
                // A struct constructor must assign every field. The zero written first is
                // overwritten by the second assignment, since both fields share the same storage.
                this.FloatValue = 0;
                this.Int32Bits = value;
            }

            public FloatAndInt32Union(float value)
            {
                this.Int32Bits = 0;
                this.FloatValue = value;
            }

            public static int AsInt(float f)
            {
                return new FloatAndInt32Union(f).Int32Bits;
            }

            public static float AsFloat(int i)
            {
                return new FloatAndInt32Union(i).FloatValue;
            }
        }
    }
}
