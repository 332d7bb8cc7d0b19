using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Ixnemex.Comm.LeProt
{
    /// <summary>
    /// Offsets of the FileXfer telegrams, after <see cref="XferCommand"/>.
    /// </summary>
    public enum FileXferCode : byte
    {
        ClientStartUploadRequest = 0x01,
        ClientFileChunkToServer = 0x02,
        ServerStatusCodeToClient = 0x03,
        ClientFileUploadCompleted = 0x0F,
        ClientFileRequest = 0x11,
        ServerFileNameInfoToClient = 0x12,
        ClientRequestFilePart = 0x13,
        ServerFileChunkToClient = 0x14,
        ClientRequestFileTransferCompleted = 0x1F,
        ClientFileDelete = 0x21,
        ClientFileList = 0x22,
        ClientRequestFileTransferAborted = 0xFE,
        ClientFileUploadAborted = 0xFF,
    }

    internal static class FileXferEncoding
    {
        public const int FileNameLength = 81;

        public static void WriteName(BinaryWriter writer, string name)
            => writer.Write((name ?? string.Empty).ConvertToByteArray(FileNameLength).ToArray());

        public static string ReadName(BinaryReader reader)
            => reader.ReadBytes(FileNameLength).ConvertToString();

        public static BinaryReader Reader(byte[] data, int position)
            => new BinaryReader(new MemoryStream(data, position, data.Length - position));
    }

    /// <summary>
    /// File name, size and CRC32 of a transferred file: 81 + 4 + 4 = 89 bytes, little-endian.
    /// </summary>
    public class FileXferFileInfo
    {
        public const int Length = FileXferEncoding.FileNameLength + 8;

        public string FileName { get; set; }

        public uint FileSize { get; set; }

        public uint Crc32 { get; set; }

        public byte[] Serialize()
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                FileXferEncoding.WriteName(writer, FileName);
                writer.Write(FileSize);
                writer.Write(Crc32);
            }
            return stream.ToArray();
        }

        public static FileXferFileInfo Deserialize(byte[] data, int position)
        {
            using (var reader = FileXferEncoding.Reader(data, position))
                return new FileXferFileInfo
                {
                    FileName = FileXferEncoding.ReadName(reader),
                    FileSize = reader.ReadUInt32(),
                    Crc32 = reader.ReadUInt32()
                };
        }
    }

    /// <summary>
    /// A file name alone, 81 bytes zero-terminated.
    /// </summary>
    public class FileXferFileName
    {
        public string FileName { get; set; }

        public byte[] Serialize()
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
                FileXferEncoding.WriteName(writer, FileName);
            return stream.ToArray();
        }

        public static FileXferFileName Deserialize(byte[] data, int position)
        {
            using (var reader = FileXferEncoding.Reader(data, position))
                return new FileXferFileName { FileName = FileXferEncoding.ReadName(reader) };
        }
    }

    /// <summary>
    /// Asks for NumberOfBytes of the file from FileOffset: 4 + 1 bytes.
    /// </summary>
    public class FileXferRequestFilePart
    {
        public uint FileOffset { get; set; }

        public byte NumberOfBytes { get; set; }

        public byte[] Serialize()
            => BitConverter.GetBytes(FileOffset).Concat(new[] { NumberOfBytes }).ToArray();

        public static FileXferRequestFilePart Deserialize(byte[] data, int position)
        {
            using (var reader = FileXferEncoding.Reader(data, position))
                return new FileXferRequestFilePart { FileOffset = reader.ReadUInt32(), NumberOfBytes = reader.ReadByte() };
        }
    }

    /// <summary>
    /// A file part answer: the 4 byte offset followed by the chunk, as read by
    /// <see cref="LaBussProtocol.DecodeFileOffset"/>.
    /// </summary>
    public class FileXferRequestFilePartData
    {
        public uint FileOffset { get; set; }

        public byte[] Chunk { get; set; }

        public byte[] Serialize()
            => BitConverter.GetBytes(FileOffset).Concat(Chunk ?? new byte[0]).ToArray();
    }

    /// <summary>
    /// The data log filter of the Config log command: 1 + 4 + 1 + 1 + 4 + 4 + 4 = 19 bytes.
    /// </summary>
    public class LeProtLogFilterSpec
    {
        public const int Length = 19;

        public byte ucUploadType;
        public uint ulTypeMask;
        public byte ucSectionFrom;
        public byte ucSectionTo;
        public uint ulDateFrom;
        public uint ulDateTo;
        public uint ulReserved;

        public byte[] Serialize()
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(ucUploadType);
                writer.Write(ulTypeMask);
                writer.Write(ucSectionFrom);
                writer.Write(ucSectionTo);
                writer.Write(ulDateFrom);
                writer.Write(ulDateTo);
                writer.Write(ulReserved);
            }
            return stream.ToArray();
        }

        public static LeProtLogFilterSpec Deserialize(byte[] data, int position)
        {
            using (var reader = FileXferEncoding.Reader(data, position))
                return new LeProtLogFilterSpec
                {
                    ucUploadType = reader.ReadByte(),
                    ulTypeMask = reader.ReadUInt32(),
                    ucSectionFrom = reader.ReadByte(),
                    ucSectionTo = reader.ReadByte(),
                    ulDateFrom = reader.ReadUInt32(),
                    ulDateTo = reader.ReadUInt32(),
                    ulReserved = reader.ReadUInt32()
                };
        }
    }

    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) of file contents; a running value is
    /// continued by passing it back in.
    /// </summary>
    public static class Crc32
    {
        private static readonly uint[] Table = Enumerable.Range(0, 256).Select(n =>
        {
            var c = (uint)n;
            for (var k = 0; k < 8; k++)
                c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
            return c;
        }).ToArray();

        public static uint ComputeCrc32(byte[] data, int offset, int count, uint crc)
        {
            crc = ~crc;
            for (var i = offset; i < offset + count; i++)
                crc = Table[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return ~crc;
        }

        public static uint ComputeCrc32(Stream stream, uint crc = 0)
        {
            var buffer = new byte[4096];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                crc = ComputeCrc32(buffer, 0, read, crc);
            return crc;
        }
    }
}
