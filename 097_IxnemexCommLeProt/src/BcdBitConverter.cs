using System;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Packed BCD numbers, least significant byte first like BitConverter: each byte holds two
    /// decimal digits, e.g. 1234 as ushort gives 0x34, 0x12.
    /// </summary>
    public static class BcdBitConverter
    {
        private static byte[] Encode(ulong value, int size)
        {
            var bytes = new byte[size];
            for (var i = 0; i < size; i++)
            {
                bytes[i] = (byte)((value % 10) | ((value / 10 % 10) << 4));
                value /= 100;
            }
            // A value with more digits than the size holds cannot be sent.
            if (value != 0)
                throw new OverflowException("Value does not fit in " + size + " BCD bytes.");
            return bytes;
        }

        private static ulong Decode(byte[] data, int index, int size)
        {
            ulong value = 0;
            for (var i = index + size - 1; i >= index; i--)
            {
                var high = data[i] >> 4;
                var low = data[i] & 0x0F;
                if (high > 9 || low > 9)
                    throw new FormatException("Invalid BCD digit in byte 0x" + data[i].ToString("X2") + ".");
                value = value * 100 + (ulong)(high * 10 + low);
            }
            return value;
        }

        public static byte[] GetBytes(byte value) => Encode(value, 1);

        public static byte[] GetBytes(ushort value) => Encode(value, 2);

        public static byte[] GetBytes(uint value) => Encode(value, 4);

        public static byte[] GetBytes(ulong value) => Encode(value, 8);

        public static byte ToUInt8(byte[] data, int index) => (byte)Decode(data, index, 1);

        public static ushort ToUInt16(byte[] data, int index) => (ushort)Decode(data, index, 2);

        public static uint ToUInt32(byte[] data, int index) => (uint)Decode(data, index, 4);

        public static ulong ToUInt64(byte[] data, int index) => Decode(data, index, 8);
    }
}
