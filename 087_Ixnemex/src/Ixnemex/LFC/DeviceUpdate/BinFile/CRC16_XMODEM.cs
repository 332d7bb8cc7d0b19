/*
 * Computes a 16-bit CRC bit by bit over length bytes starting at offset, with the register
 * starting at zero.
 */
namespace Ixnemex.LFC.DeviceUpdate.BinFile
{
    public class CRC16_XMODEM
    {
        public static ushort Calculate(byte[] bytes, int offset, int length)
        {
            int crc = 0;
            int index = offset;
            int remainingLength = length;
            while (--remainingLength >= 0)
            {
                // The shift is applied before the XOR, so each byte is mixed into bits 8-15. Bits
                // above 15 build up in the int, but only bit 15 is tested and the final mask drops
                // the rest.
                crc = crc ^ bytes[index++] << 8;
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x8000) != 0)
                    {
                        crc = (crc << 1) ^ 0x1021;
                    }
                    else
                    {
                        crc <<= 1;
                    }
                }
            }

            return (ushort)(crc & 0xFFFF);
        }
    }
}
