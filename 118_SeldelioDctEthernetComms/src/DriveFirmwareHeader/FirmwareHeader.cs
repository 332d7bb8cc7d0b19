using System;
using System.Text;

namespace Seldelio.DctEthernetComms.DriveFirmwareHeader
{
    /// <summary>
    /// The decrypted 128-byte header at the start of a firmware file: the program length as a
    /// 32-bit little-endian value, then the firmware version as zero padded ASCII (32 bytes).
    /// </summary>
    public class FirmwareHeader
    {
        private const int versionOffset = 4;
        private const int versionSize = 32;

        public uint ProgramLength { get; set; }
        public string FwVersion { get; set; }

        public void Initialize(byte[] headerBytes)
        {
            ProgramLength = BitConverter.ToUInt32(headerBytes, 0);
            int end = Array.IndexOf(headerBytes, (byte)0, versionOffset, versionSize);
            FwVersion = Encoding.ASCII.GetString(headerBytes, versionOffset, (end < 0 ? versionOffset + versionSize : end) - versionOffset);
        }
    }
}
