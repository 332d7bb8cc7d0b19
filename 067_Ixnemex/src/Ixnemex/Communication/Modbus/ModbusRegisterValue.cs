using System;
using System.Runtime.InteropServices;
using Ixnemex.Core.Data;

namespace Ixnemex.Communication.Modbus
{
    /// <summary>
    /// Represents a value with information about a Modbus register. 
    /// </summary>
    public sealed class ModbusRegisterValue : Value
    {
        /// <summary>
        /// Creates a new <see cref="ModbusRegisterValue"/> instance.
        /// </summary>
        public ModbusRegisterValue(ModbusRegisterInfo information, object content) : base(information, content)
        {

        }


        /// <summary>
        /// This cast relies on the constructor only accepting a ModbusRegisterInfo.
        /// </summary>
        internal ModbusRegisterInfo RegisterInfo => (ModbusRegisterInfo)Information;


        #region Decoders

        public override byte[] Encode()
        {
            throw new NotSupportedException();
        }

        public override void Decode(byte[] data)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decodes unsigned shorts to value.
        /// </summary>
        public static ModbusRegisterValue DecodeShort(ModbusRegisterInfo modbusRegisterInfo, ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // The register word is reinterpreted as signed before scaling. For example, 0xFFF6
            // becomes -10, and with a scaling factor of 10 that gives -1.0.
            double value = (short) values[0];
            return new ModbusRegisterValue(modbusRegisterInfo, value/modbusRegisterInfo.ScalingFactor);
        }

        /// <summary>
        /// Decodes unsigned shorts to value.
        /// </summary>
        public static ModbusRegisterValue DecodeUnsignedShort(ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values, DeviceWordOrder wordOrder)
        {
            double value = values[0];
            return new ModbusRegisterValue(modbusRegisterInfo, value/modbusRegisterInfo.ScalingFactor);
        }

        /// <summary>
        /// Decodes unsigned shorts to value.
        /// </summary>
        public static ModbusRegisterValue DecodeInt(ModbusRegisterInfo modbusRegisterInfo, ushort[] values,
            DeviceWordOrder wordOrder)
        {
            // The words are combined as a signed 32-bit value. With high word first, {0xFFFF,
            // 0xFFFE} gives -2.
            double value = UnsignedShortsToInt(values, wordOrder);
            return new ModbusRegisterValue(modbusRegisterInfo, value/modbusRegisterInfo.ScalingFactor);
        }

        /// <summary>
        /// Decodes unsigned shorts to value.
        /// </summary>
        public static ModbusRegisterValue DecodeUnsignedInt(ModbusRegisterInfo modbusRegisterInfo,
            ushort[] values, DeviceWordOrder wordOrder)
        {
            double value = UnsignedShortsToUnsingenInt(values, wordOrder);
            return new ModbusRegisterValue(modbusRegisterInfo, value/modbusRegisterInfo.ScalingFactor);
        }
        /// <summary>
        /// Decodes unsigned shorts to value.
        /// </summary>
        public static ModbusRegisterValue DecodeFloat(ModbusRegisterInfo modbusRegisterInfo, ushort[] values,
         DeviceWordOrder wordOrder)
        {
            // The float is taken from the raw bit pattern and no scaling factor is applied, and
            // encoding does the same.
            double value = FloatAndInt32Union.AsFloat(UnsignedShortsToInt(values, wordOrder));
            return new ModbusRegisterValue(modbusRegisterInfo, value);
        }

        #endregion

        #region Encoders

        /// <summary>
        /// Encodes float to unsigned shorts.
        /// </summary>
        public static ushort[] EncodeShort(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            var values = new ushort[1];
            // Scaling multiplies on encode where decode divides. With a factor of 10, -1.0 becomes
            // -10 and is cast to 0xFFF6. Values outside the 16-bit range wrap silently.
            values[0] = (ushort)(int)Math.Round((double)value.Content * value.RegisterInfo.ScalingFactor);
            return values;
        }

        /// <summary>
        /// Encodes float to unsigned shorts.
        /// </summary>
        public static ushort[] EncodeUnsignedShort(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            var values = new ushort[1];
            values[0] = (ushort)Math.Round((double)value.Content * value.RegisterInfo.ScalingFactor);
            return values;
        }

        /// <summary>
        /// Encodes float to unsigned shorts.
        /// </summary>
        public static ushort[] EncodeInt(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            return IntToUnsignedShorts(
                (int)Math.Round((double)value.Content * value.RegisterInfo.ScalingFactor),
                wordOrder);
        }

        /// <summary>
        /// Encodes float to unsigned shorts.
        /// </summary>
        public static ushort[] EncodeUInt(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            return UIntToUnsignedShorts(
                (uint)Math.Round((double)value.Content * value.RegisterInfo.ScalingFactor),
                wordOrder);
        }

        /// <summary>
        /// Encodes float to unsigned shorts.
        /// </summary>
        public static ushort[] EncodeFloat(ModbusRegisterValue value, DeviceWordOrder wordOrder)
        {
            // The double is narrowed to float before its bits are taken, so precision beyond
            // single precision is lost.
            return IntToUnsignedShorts(FloatAndInt32Union.AsInt((float)(double)value.Content), wordOrder);
        }
        #endregion

        #region Utility methods

        /// <summary>
        /// Convert unsigned shorts to Int32.
        /// (UnsignedShorts of UnsignedInt32 where the low-order bytes come first.)
        /// (UnsignedShorts of UnsignedInt32 where the high-order bytes come first.)
        /// </summary>
        public static int UnsignedShortsToInt(ushort[] values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                // With high word first, {0x1234, 0x5678} gives 0x12345678. With low word first,
                // the same array gives 0x56781234.
                return (values[0] << 16) | (values[1]);
            }
            return (values[1] << 16) | (values[0]);
        }

        /// <summary>
        /// Convert unsigned shorts to Unsinged Int32.
        ///  (UnsignedShorts of UnsignedInt32 where the low-order bytes come first.)
        /// (UnsignedShorts of UnsignedInt32 where the high-order bytes come first.)
        /// </summary>
        public static uint UnsignedShortsToUnsingenInt(ushort[] values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                return ((uint) values[0] << 16) | (values[1]); 
            }
            return ((uint)values[1] << 16) | (values[0]);
        }

        /// <summary>
        /// Convert Int32 to unsigned shorts.
        /// (UnsignedShorts of UnsignedInt32 where the low-order bytes come first.)
        /// (UnsignedShorts of UnsignedInt32 where the high-order bytes come first.)
        /// </summary>
        public static ushort[] IntToUnsignedShorts(int values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                return new[] { (ushort)((values >> 16) & 0xFFFF), (ushort)(values & 0xFFFF) };
            }
            // With low word first, 0x12345678 is written as {0x5678, 0x1234}, which is the reverse
            // of UnsignedShortsToInt.
            return new[] { (ushort) (values & 0xFFFF), (ushort) ((values >> 16) & 0xFFFF) };            
        }

        /// <summary>
        /// Convert uUnsignedInt32 to unsigned shorts.
        /// (UnsignedShorts of UnsignedInt32 where the low-order bytes come first.)
        /// (UnsignedShorts of UnsignedInt32 where the high-order bytes come first.)
        /// </summary>
        public static ushort[] UIntToUnsignedShorts(uint values, DeviceWordOrder wordOrder)
        {
            if (wordOrder == DeviceWordOrder.HighWordFirst)
            {
                return new[] { (ushort)((values >> 16) & 0xFFFF), (ushort)(values & 0xFFFF) };
            }
            return new[] { (ushort)(values & 0xFFFF), (ushort)((values >> 16) & 0xFFFF) };
        }
        #endregion

        /// <summary>
        /// Union used to convert float to int32 
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct FloatAndInt32Union
        {
            /// <summary>
            /// Both fields share offset 0, so writing one field gives the other field's IEEE 754
            /// bit pattern without any numeric conversion.
            /// </summary>
            [FieldOffset(0)] public Int32 Int32Bits;
            [FieldOffset(0)] public float FloatValue;

            public FloatAndInt32Union(Int32 value)
            {
                // A struct constructor must assign every field, so the overlapping field is zeroed
                // first and then overwritten by the real value.
                FloatValue = 0;
                Int32Bits = value;
            }
            //ctor for float
            public FloatAndInt32Union(float value)
            {
                Int32Bits = 0;
                FloatValue = value;
            }

            public static Int32 AsInt(float f)
            {
                return new FloatAndInt32Union(f).Int32Bits;
            }
            public static float AsFloat(Int32 i)
            {
                return new FloatAndInt32Union(i).FloatValue;
            }
        }
    }

}
