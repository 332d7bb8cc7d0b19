/*
 * Turns raw byte arrays into unsigned integers, doubles and text; the numeric readers pass bytes
 * through Validate, which reports bad lengths to the shared error handler and zero-pads short
 * input.
 */
namespace Ixnemex.DeviceLog.Utilities
{
    using System;
    using System.Text;
    using App.RecordDecoding;

    public class Converter
    {
        readonly ErrorHandler _assert;

        internal Converter(ErrorHandler assert)
        {
            _assert = assert;
        }

        internal uint ReadUInt32(byte[] data)
        {
            return BitConverter.ToUInt32(Validate(data, sizeof(uint)), 0);
        }
        internal double ReadDouble(byte[] data)
        {
            return BitConverter.ToDouble(Validate(data, sizeof(double)), 0);
        }
        internal string ReadAsciiString(byte[] data)
        {
            var sb = new StringBuilder();
            if (data != null && data.Length != 0)
                foreach (byte null_term in data)
                    if (null_term != 0)
                        sb.Append((char)null_term);
            return sb.ToString();
        }
        byte[] Validate(byte[] data, int len)
        {
            byte[] ret = new byte[len];
            if (data == null || data.Length == 0 || data.Length > len) _assert.Report(Properties.Resource.ExceptionInvalidDataLength);
            // Short input is zero-padded at the high end: {1,2} for ReadUInt32 becomes {1,2,0,0},
            // read as 513 on a little-endian machine.
            for (int i = 0; i < len; i++) ret[i] = i < data.Length ? data[i] : (byte)0x00;
            return ret;
        }
    }
}
