using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Ixnemex.Communication.XYModem
{
    /// <summary>
    /// One XModem/YModem packet: a control byte (ACK, NAK/'C', CAN, EOT) or a block.
    /// </summary>
    public abstract class XYModemPacket
    {
        public const byte SOH = 0x01;
        public const byte STX = 0x02;
        public const byte EOT = 0x04;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const byte CAN = 0x18;
        public const byte CrcRequest = (byte)'C';

        public virtual bool Valid => true;

        public string PacketTypeName => GetType().Name;

        public abstract byte[] Encode(XYModemFeatures features);

        public override string ToString() => PacketTypeName;
    }

    public class Acknowledge : XYModemPacket
    {
        public override byte[] Encode(XYModemFeatures features) => new[] { ACK };
    }

    /// <summary>
    /// NAK, or 'C' when the receiver asks for CRC checksums.
    /// </summary>
    public class NotAcknowledge : XYModemPacket
    {
        public bool UseCrc { get; }

        public NotAcknowledge(bool useCrc)
        {
            UseCrc = useCrc;
        }

        public override byte[] Encode(XYModemFeatures features) => new[] { UseCrc ? CrcRequest : NAK };

        public override string ToString() => UseCrc ? "NotAcknowledge (C)" : "NotAcknowledge";
    }

    public class Cancel : XYModemPacket
    {
        public override byte[] Encode(XYModemFeatures features) => new[] { CAN, CAN };
    }

    public class EndOfTransmission : XYModemPacket
    {
        public override byte[] Encode(XYModemFeatures features) => new[] { EOT };
    }

    /// <summary>
    /// A byte that starts no known packet.
    /// </summary>
    public class UnknownPacket : XYModemPacket
    {
        public byte Value { get; }

        public UnknownPacket(byte value)
        {
            Value = value;
        }

        public override bool Valid => false;

        public override byte[] Encode(XYModemFeatures features) => new[] { Value };
    }

    /// <summary>
    /// YModem file information carried in block 0: the name and the size in bytes.
    /// </summary>
    public class FileInfoData
    {
        public string FileName { get; }
        public long FileSize { get; }

        public FileInfoData(string fileName, long fileSize)
        {
            FileName = fileName;
            FileSize = fileSize;
        }
    }

    /// <summary>
    /// A data block (128 or 1024 bytes) with its block number and checksum (8-bit sum or CRC-16).
    /// Block 0 in YModem holds the file information.
    /// </summary>
    public class FileBlock : XYModemPacket
    {
        private readonly bool _valid;

        public byte BlockNumber { get; }
        public byte[] Data { get; }
        public FileInfoData FileInfo { get; }

        public override bool Valid => _valid;

        public static int GetMaxBlockSize(XYModemFeatures features) => features.HasFlag(XYModemFeatures.OneKiloBlocks) ? 1024 : 128;

        /// <summary>
        /// File information block (block 0); an empty name ends a YModem batch.
        /// </summary>
        public FileBlock(XYModemFeatures features, string fileName, long fileSize)
        {
            BlockNumber = 0;
            var info = string.IsNullOrEmpty(fileName)
                ? new byte[0]
                : Encoding.ASCII.GetBytes(fileName + "\0" + fileSize.ToString(CultureInfo.InvariantCulture));
            Data = new byte[info.Length > 128 ? 1024 : 128];
            Array.Copy(info, Data, info.Length);
            FileInfo = new FileInfoData(fileName ?? string.Empty, fileSize);
            _valid = true;
        }

        public FileBlock(byte blockNumber, XYModemFeatures features, byte[] data)
        {
            BlockNumber = blockNumber;
            Data = data;
            _valid = true;
        }

        internal FileBlock(byte blockNumber, byte[] data, bool valid, bool fileInfoExpected)
        {
            BlockNumber = blockNumber;
            Data = data;
            _valid = valid;
            if (valid && blockNumber == 0 && fileInfoExpected)
                FileInfo = ParseFileInfo(data);
        }

        private static FileInfoData ParseFileInfo(byte[] data)
        {
            var nameEnd = Array.IndexOf(data, (byte)0);
            if (nameEnd < 0)
                return null;
            var name = Encoding.ASCII.GetString(data, 0, nameEnd);
            long size = 0;
            var sizeText = new string(data.Skip(nameEnd + 1).TakeWhile(b => b >= '0' && b <= '9').Select(b => (char)b).ToArray());
            if (sizeText.Length > 0)
                long.TryParse(sizeText, NumberStyles.None, CultureInfo.InvariantCulture, out size);
            return new FileInfoData(name, size);
        }

        public override byte[] Encode(XYModemFeatures features)
        {
            var crc = features.HasFlag(XYModemFeatures.Crc);
            var packet = new byte[3 + Data.Length + (crc ? 2 : 1)];
            packet[0] = Data.Length == 1024 ? STX : SOH;
            packet[1] = BlockNumber;
            packet[2] = (byte)(255 - BlockNumber);
            Array.Copy(Data, 0, packet, 3, Data.Length);
            if (crc)
            {
                var value = Crc16(Data);
                packet[packet.Length - 2] = (byte)(value >> 8);
                packet[packet.Length - 1] = (byte)value;
            }
            else
            {
                packet[packet.Length - 1] = Checksum(Data);
            }
            return packet;
        }

        internal static byte Checksum(byte[] data)
        {
            byte sum = 0;
            foreach (var b in data)
                sum += b;
            return sum;
        }

        /// <summary>
        /// CRC-16/XMODEM (polynomial 0x1021, start 0).
        /// </summary>
        internal static ushort Crc16(byte[] data)
        {
            ushort crc = 0;
            foreach (var b in data)
            {
                crc ^= (ushort)(b << 8);
                for (var i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        public override string ToString() => $"FileBlock #{BlockNumber} ({Data?.Length ?? 0} bytes{(Valid ? string.Empty : ", invalid")})";
    }
}
