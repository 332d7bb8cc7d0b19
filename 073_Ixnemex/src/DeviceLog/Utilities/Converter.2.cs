/*
 * Turns raw field bytes into numbers and text for the decoders, padding short numeric fields with
 * zero bytes.
 */
using System;
using System.Text;
using Ixnemex.Devicelog.Properties;

namespace Ixnemex.Devicelog.Utilities
{
    public class Converter
    {
        private readonly Error _errorHandler;

        internal Converter(Error errorHandler)
        {
            _errorHandler = errorHandler;
        }

        internal uint BytesToInteger(byte[] bytes)
        {
            // BitConverter uses machine byte order; on a little-endian machine the bytes 0x34,
            // 0x12 pad to 0x34, 0x12, 0, 0 and give 0x1234.
            return BitConverter.ToUInt32(EnsureBytes(bytes, 4), 0);
        }

        internal double BytesToDouble(byte[] bytes)
        {
            return BitConverter.ToDouble(EnsureBytes(bytes, 8), 0);
        }

        internal string BytesToString(byte[] data)
        {
            var sb = new StringBuilder();
            // Null or empty input gives an empty string; zero bytes are skipped wherever they
            // occur, and each other byte becomes the character with the same code.
            if (data != null && data.Length > 0)
                foreach (var b in data)
                    if (b != 0)
                        sb.Append((char)b);
            return sb.ToString();
        }

        private byte[] EnsureBytes(byte[] bytes, int byteCount)
        {
            var result = new byte[byteCount];
            // If the handler does not throw, longer input is cut to byteCount bytes and empty
            // input yields zero.
            if (bytes.Length == 0 || bytes.Length > byteCount)
                _errorHandler.Handle(Resource.ExceptionInvalidDataLength);
            for (var i = 0; i < byteCount; i++)
                result[i] = i < bytes.Length ? bytes[i] : (byte)0;
            return result;
        }
    }
}
