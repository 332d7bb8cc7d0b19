using System;

namespace Ixnemex.Comm.LeProt
{
    public static class ConvertExtensions
    {
        /// <summary>
        /// Gives binary digits without leading zeros, for example 6 gives "110". 0 gives an empty
        /// string.
        /// </summary>
        public static string ConvertToBinary(this int value)
        {
            var result = new char[32];
            var c = 0;
            // For a negative value, the logical shift clears the sign bit, so value reaches 0
            // within 32 steps and the two's complement digits are given.
            for (; value != 0; value = (int)((uint)value >> 1))
            {
                result[c++] = ((value & 1) == 1)
                    ? '1'
                    : '0';
            }

            Array.Reverse(result, 0, c);
            return new string(result).Trim('\0');
        }
    }
}
