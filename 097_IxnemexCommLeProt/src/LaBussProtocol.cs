using System.Collections.Generic;
using System.Linq;
using System;
using Microsoft.Extensions.Logging;
using Ixnemex.Common.Logging;
using Ixnemex.Common.Extensions;
using Ixnemex.Comm.Core;
using Ixnemex.Common.Functional;
using static Ixnemex.Common.Functional.F;

namespace Ixnemex.Comm.LeProt
{
    public class LaBussProtocol
    {
        internal const int LogHeaderLength = 4;
        internal const int MaxFilePartRequestSize = 236;
        public const byte Break = 0x55;
        const byte Request = 0x00;
        const byte Transmit = 0x40;
        const int AddressIndex = 0;
        const int AddressMask = 0x3F;
        const int TransmitMask = 0x40;
        const int FrameMask = 0x80;
        const int DataInfo1Index = 1;
        const int DataInfo2Index = 2;
        const int DataLengthIndex = 3;
        const int HeaderCrc8Index = 4;
        const int HeaderCrc8Length = 4;
        const int DataIndex = 5;
        const int HeaderLength = 5;

        private readonly Microsoft.Extensions.Logging.ILogger log;

        public LaBussProtocol(string instanceName = null)
        {
            var loggerName = string.IsNullOrWhiteSpace(instanceName)
                ? $"Log.Ixnemex.Comm.LeProt.LaBussProtocol"
                : $"Log.Ixnemex.Comm.LeProt.LaBussProtocol.{instanceName}";
            log = ApplicationLogging.CreateLogger(loggerName);
        }

        /// <summary>
        /// Maps a baud rate to the step value the protocol uses for it; only these four rates have
        /// one.
        /// </summary>
        public readonly Dictionary<int, byte> SpeedSteps = new Dictionary<int, byte> { { 9600, 1 }, { 19200, 2 }, { 38400, 3 }, { 115200, 4 } };

        //
        // Response handling
        public static byte DecodeAddress(List<byte> response) { return (byte)(response[AddressIndex] & AddressMask); }
        /// <summary>
        /// The lower 6 bits of byte 0 are the address; bit 6 is the transmit flag and bit 7 the
        /// frame flag.
        /// </summary>
        public static byte DecodeAddress(byte[] response) { return (byte)(response[AddressIndex] & AddressMask); }

        public static bool DecodeTransmit(byte[] response) { return (response[AddressIndex] & TransmitMask) != 0; }
        public static bool DecodeFrame(byte[] response) { return (response[AddressIndex] & FrameMask) != 0; }

        /// <summary>
        /// The offset has 12 bits, the low nibble of byte 1 above byte 2, giving 0 to 4095.
        /// </summary>
        public static int DecodeOffset(byte[] response) { return ((response[DataInfo1Index] & 0x0F) << 8) + (response[DataInfo2Index]); }

        public static LaBussTelegramType DecodeTelegramType(List<byte> response)
        {
            // The type is the upper nibble of byte 1; a header whose bytes 1 to 3 are all zero is
            // a call or acknowledgement no matter what its type nibble would be.
            byte type = (byte)(response[1] >> 4);
            if (response[1] == 0 && response[2] == 0 && response[3] == 0)
                return LaBussTelegramType.Call;
            else if (type == (byte)LaBussTelegramType.Command)
                return LaBussTelegramType.Command;
            else if (type == (byte)LaBussTelegramType.Fumogram)
                return LaBussTelegramType.Fumogram;
            else if (type == (byte)LaBussTelegramType.Log)
                return LaBussTelegramType.Log;
            else if (type == (byte)LaBussTelegramType.SwId)
                return LaBussTelegramType.SwId;
            else if (type == (byte)LaBussTelegramType.UnitId)
                return LaBussTelegramType.UnitId;
            else if (type == (byte)LaBussTelegramType.FileXfer)
                return LaBussTelegramType.FileXfer;

            // A type nibble outside the known telegram types throws, so every decoder that builds
            // a telegram fails on an unknown type.
            throw new CommunicationException();
        }

        public static LaBussTelegramType DecodeTelegramType(byte[] response)
        {
            byte type = (byte)(response[1] >> 4);
            if (response[1] == 0 && response[2] == 0 && response[3] == 0)
                return LaBussTelegramType.Call;
            else if (type == (byte)LaBussTelegramType.Command)
                return LaBussTelegramType.Command;
            else if (type == (byte)LaBussTelegramType.Fumogram)
                return LaBussTelegramType.Fumogram;
            else if (type == (byte)LaBussTelegramType.Log)
                return LaBussTelegramType.Log;
            else if (type == (byte)LaBussTelegramType.SwId)
                return LaBussTelegramType.SwId;
            else if (type == (byte)LaBussTelegramType.UnitId)
                return LaBussTelegramType.UnitId;
            else if (type == (byte)LaBussTelegramType.FileXfer)
                return LaBussTelegramType.FileXfer;

            throw new CommunicationException();
        }

        // Calculate expected response length (zero if not possible to determine by the given data).
        public static int ResponseLength(List<byte> response)
        {
            int length = 0;
            if (response.Count >= 5)
            {
                byte[] header = new byte[4];
                response.CopyTo(0, header, 0, 4);
                // The length is only trusted once the header CRC8 matches; a short or corrupt
                // header gives 0.
                if (CalculateCrc8(header) == response[HeaderCrc8Index])
                    length = TelegramLength(header);
            }
            return length;
        }

        /// <summary>
        /// Calculates the total length of the protocol telegram in bytes.
        /// A telegram without data is the 5 byte header only, otherwise the header,
        /// the data and a 2 byte crc16.
        /// </summary>
        /// <param name="header">Header of the telegram.</param>
        /// <returns>Total length of the precalculated telegram.</returns>
        static int TelegramLength(byte[] header)
        {
            // A non-zero length byte n means n data bytes plus the 2 CRC16 bytes after the 5 byte
            // header, e.g. n = 10 gives 17 bytes in total.
            return (header[DataLengthIndex] != 0) ? header[DataLengthIndex] + HeaderLength + 2 : HeaderLength;
        }

        public static byte[] ReadHeader(Func<byte> readByte)
        {
            if (readByte == null)
                throw new ArgumentNullException(nameof(readByte));

            return Enumerable.Range(0, LaBussProtocol.HeaderLength).Select(_ => readByte()).ToArray();
        }

        public static byte[] ReadBody(byte[] header, Func<byte> readByte)
        {
            if (header == null)
                throw new ArgumentNullException(nameof(header));

            if (readByte == null)
                throw new ArgumentNullException(nameof(readByte));

            if (header.Length != LaBussProtocol.HeaderLength)
                return new byte[0];

            // A header with a bad CRC8 yields an empty body, so the caller gets the 5 header bytes
            // back and no more bytes are read off the line.
            if (CalculateCrc8(new ArraySegment<byte>(header, LaBussProtocol.AddressIndex, LaBussProtocol.HeaderCrc8Index)) != header[LaBussProtocol.HeaderCrc8Index])
                return new byte[0];

            var bodyLength = TelegramLength(header);
            if (bodyLength <= LaBussProtocol.HeaderLength)
                return new byte[0];

            return Enumerable.Range(0, bodyLength - LaBussProtocol.HeaderLength)
                .Select(_ => readByte())
                .ToArray();
        }

        public static byte[] ReadResponse(Func<byte> readByte)
        {
            var responseHeader = ReadHeader(readByte);
            // The body is read only after the whole header is in, since its length comes from the
            // header length byte.
            var responseBody = ReadBody(responseHeader, readByte);
            return responseHeader.Concat(responseBody).ToArray();
        }

        //
        // Encoding of telegrams

        // Send Address to slave, or Address -1 to all slave.
        public static byte[] EncodeCall(byte address) { return EncodeTxd(address, LaBussTelegramType.Call, 0, null, true); }

        public static byte[] MasterEncodeAck(byte address) { return EncodeRxd(address, LaBussTelegramType.Call, 0, 0, false); }

        public static byte[] SlaveEncodeAck(bool callUpAck) { return EncodeTxd((byte)(callUpAck ? 1 : 0), LaBussTelegramType.Call, 0, null, false); }

        public static byte[] EncodeLog(byte address, LogCommand command, bool transmit)
        {
            // For read commands the receive length asked for is 238 bytes and for Config it is 19;
            // ClearLog and Status ask for no data.
            byte log = 0;
            byte[] data = new byte[] { };
            switch (command)
            {
                case LogCommand.ReadFirst: log = 238; break;
                case LogCommand.ReadNext: log = 238; break;
                case LogCommand.ReadSame: log = 238; break;
                case LogCommand.Config: log = 19;
                    if (transmit)
                    {
                        // The Config filter asks for sections 0 to 255 with every other field left
                        // at zero.
                        var logSpec = new LeProtLogFilterSpec
                        {
                            ucUploadType = 0,
                            ulTypeMask = 0,
                            ucSectionFrom = 0,
                            ucSectionTo = 255,
                            ulDateFrom = 0,
                            ulDateTo = 0,
                            ulReserved = 0,
                        };
                        data = logSpec.Serialize();
                    }
                    break;
                case LogCommand.ClearLog: break; // Both
                case LogCommand.Status: break; // Both

                default: throw new CommunicationException("Unknown data log command.");
            }

            // The command value itself is sent as the offset in both directions.
            if (transmit)
                return EncodeTxd(address, LaBussTelegramType.Log, (byte)command, data, true);
            else
                return EncodeRxd(address, LaBussTelegramType.Log, (byte)command, log, true);
        }

        public byte[] EncodeFumogram(byte address, byte[] data, bool syncronize)
        {
            // A fumogram needs at least 7 data bytes; fewer, or null, is logged and throws.
            if (data == null || data.Length < 7)
            {
                log.LogWarning("Invalid fumogram data.");
                throw new CommunicationException("Invalid fumogram data.");
            }
            return EncodeTxd(address, LaBussTelegramType.Fumogram, 0, data, syncronize);
        }

        public static byte[] EncodeCommand(byte address, CommandOffset offset, byte[] data) { return EncodeTxd(address, LaBussTelegramType.Command, (byte)offset, data, true); }

        public static byte[] EncodeSwId(byte address) { return EncodeRxd(address, LaBussTelegramType.SwId, 1, 0, true); }

        public byte[] DecodeCommand(byte[] response)
        {
            LaBussTelegram decoded = DecodeAnswer(response, LaBussTelegramType.Call);
            return decoded.Data;
        }

        public void DecodeAck(byte[] response)
        {
            if (response[1] != 0 || response[2] != 0 || response[3] != 0)
            {
                log.LogWarning("DecodeAck: Unable to decode Ack - Invalid response data.");
                throw new CommunicationException("Unable to decode Ack - Invalid response data.");
            }
        }

        public LaBussTelegram DecodeLog(byte[] response)
        {
            return DecodeAnswer(response, LaBussTelegramType.Call);
        }

        public string DecodeInformation(byte[] response)
        {
            var decoded = DecodeAnswer(response, LaBussTelegramType.SwId);
            byte[] data = decoded.Data;
            return System.Text.Encoding.ASCII.GetString(data);
        }

        public static byte[] EncodeTxd(byte nodal, LaBussTelegramType laBussTelegram, ushort offset, byte[] data, bool syncronize)
        {
            var ret = new List<byte>();

            // Header byte 0 is the node address masked to 6 bits with the transmit bit 0x40 set,
            // so an address above 63 wraps, e.g. 65 becomes 1 and is sent as 0x41.
            ret.Add((byte)((nodal & AddressMask) | TransmitMask));
            // The telegram type fills the upper 4 bits of byte 1 and bits 8-11 of the offset fill
            // the lower 4, so only offsets 0 to 0xFFF can be sent; offset 0x123 with type 0x0E
            // gives 0xE1 here and 0x23 in byte 2.
            ret.Add((byte)((byte)((byte)laBussTelegram << 4) | (byte)(offset >> 8 & 0x0f)));
            ret.Add((byte)(offset & 0xff));
            // The data length is one byte, so data longer than 255 bytes is truncated in the
            // header while all of it is still appended and summed.
            ret.Add((byte)(data != null ? data.Length : 0));
            // The CRC8 covers only the four header bytes added so far, so it must be computed
            // before any data or break bytes go into the list.
            ret.Add(CalculateCrc8(ret.ToArray()));

            if (data != null)
            {
                ret.AddRange(data);
                // The CRC16 covers the data alone, not the header, and is appended low byte first.
                ushort c = CalculateCrc16(data);
                ret.Add((byte)c);
                ret.Add((byte)(c >> 8));
            }

            // The two break bytes are inserted in front only after both checksums are done, so
            // they never enter either CRC.
            if (syncronize)
            {
                ret.Insert(0, Break);
                ret.Insert(0, Break);
            }

            return ret.ToArray();
        }

        public static byte[] EncodeRxd(byte nodal, LaBussTelegramType laBussTelegram, ushort offset, byte dataLength, bool syncronize)
        {
            var ret = new List<byte>();

            // A receive header carries no transmit bit, and its length byte gives the length of
            // the data being asked for rather than data in this telegram, so no CRC16 follows.
            ret.Add(nodal &= AddressMask);
            ret.Add((byte)((byte)((byte)laBussTelegram << 4) | (byte)(offset >> 8 & 0x0F))); //: Shift and OR to set 4 upper bits to mc66 command and 4 lower to bits 8-11 of the memory offset.
            ret.Add((byte)(offset & 0xff)); //: Set offset LSB.
            ret.Add(dataLength);
            ret.Add(CalculateCrc8(ret.ToArray()));

            if (syncronize)
            {
                ret.Insert(0, Break);
                ret.Insert(0, Break);
            }

            return ret.ToArray();
        }

        public static byte[] EncodeSwIdInformation(byte[] data) { return EncodeTxd(0, LaBussTelegramType.SwId, 0, data, false); }

        /// <summary>
        /// Encodes unit file transfer status.
        /// Called to respond to file server initiating file transfer operations.
        /// </summary>
        /// <param name="statusCode">FileXferStatus.Working or FileXferStatus.Error.</param>
        /// <param name="fileOffset">0x00000000 to 0xFFFFFFFF</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileXferStatus(FileXferStatus statusCode, uint fileOffset = 0)
        {
            // BitConverter uses the machine's byte order, so the offset goes out little-endian
            // only on a little-endian host.
            var fileOffsetBytes = BitConverter.GetBytes(fileOffset);
            var data = new List<byte>();
            data.Add((byte)statusCode);
            data.AddRange(fileOffsetBytes);
            return EncodeTxd(0, LaBussTelegramType.FileXfer, (byte)FileXferCode.ServerStatusCodeToClient, data.ToArray(), false);
        }

        public static byte[] EncodeFileDeleteResponse(FileXferStatus statusCode)
        {
            var data = new byte[] { (byte) statusCode};
            return EncodeTxd(0, LaBussTelegramType.FileXfer, (byte)FileXferCode.ServerStatusCodeToClient, data, false);
        }

        /// <summary>
        /// WARNING: This method is only provided to mimic unit behaviour and complete protocol.
        /// When encoding FileInfo from server there is no reason to do it outside FileServer.
        /// </summary>
        /// <param name="data">FileInfo</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileXferInfo(byte[] data)
        {
            return EncodeTxd(0, LaBussTelegramType.FileXfer, (byte)FileXferCode.ServerFileNameInfoToClient, data, false);
        }

        /// <summary>
        /// Decodes LaBuss telegram file transfer file status.
        /// </summary>
        /// <param name="response">Byte array containing a valid EncodeRxd telegram.</param>
        /// <param name="fileOffset">OUTPUT 0x00000000 to 0xFFFFFFFF</param>
        /// <returns>File transfer status code.</returns>
        public FileXferStatus DecodeFileXferStatus(byte[] response, out uint fileOffset)
        {
            var output = DecodeAnswer(response, LaBussTelegramType.Call).Data;
            // The status telegram is one status byte followed by a 4 byte offset, so at least 5
            // data bytes are needed; an unknown status byte throws.
            if (output != null && output.Length >= 5)
            {
                fileOffset = BitConverter.ToUInt32(output, 1);
                var statusCode = output[0];
                if (Enum.IsDefined(typeof(FileXferStatus), (int)statusCode))
                    return (FileXferStatus)statusCode;
            }
            throw new CommunicationException(@"File transfer status not understood.");
        }

        /// <summary>
        /// Encodes fu file transfer chunk
        /// </summary>
        /// <param name="data">Byte array containg fu file chunk.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileXferChunk(byte[] data)
        {
            return EncodeTxd(0, LaBussTelegramType.FileXfer, (byte)FileXferCode.ServerFileChunkToClient, data, false);
        }

        public FileXferFileInfo DecodeFileXferFileInfo(byte[] response)
        {
            var output = DecodeAnswer(response, LaBussTelegramType.Call);

            // A file info payload must be at least 89 bytes long before it is deserialized.
            if (output.Data != null && output.Data.Length >= 89)
                return FileXferFileInfo.Deserialize(output.Data, 0);

            throw new CommunicationException("File info size mismatch.");
        }

        /// <summary>
        /// Verifies LaBuss response telegram.
        /// </summary>
        /// <param name="response">Byte array containing a valid LaBuss response telegram.</param>
        public Result<Nothing> VerifyResponse(byte[] response)
        {
            if (response == null || response.Length < 5)
            {
                log.LogWarning("Unable to decode LaBuss telegram - empty response.");
                return Error(new CommunicationException("Unable to decode LaBuss telegram - empty response."));
            }

            if (CalculateCrc8(new ArraySegment<byte>(response, 0, 4)) != response[HeaderCrc8Index])
                return Error(new CommunicationException("Invalid CRC8 in LaBuss header."));

            var dataLength = response[DataLengthIndex];
            // Only transmit telegrams with data carry a CRC16; anything else must be an empty
            // acknowledgement with bytes 1 to 3 at zero.
            if (DecodeTransmit(response) && dataLength > 0)
            {
                // The CRC16 is checked against the last two bytes of the array, so the array must
                // end exactly at the CRC with no trailing bytes.
                var crc16 = CalculateCrc16(new ArraySegment<byte>(response, 5, response[DataLengthIndex]));
                if ((crc16 & 0xff) != response[response.Length - 2] ||
                    (crc16 >> 8 & 0xff) != response[response.Length - 1])
                {
                    log.LogDebug("Invalid CRC16 in LaBuss response.");
                    return Error(new CommunicationException("Invalid CRC16 in LaBuss response."));
                }
            }
            else if (response[1] != 0 || response[2] != 0 || response[3] != 0)
            {
                log.LogWarning("DecodeAck: Unable to decode Ack - Invalid response data.");
                return Error(new CommunicationException("Unable to decode Ack - Invalid response data."));
            }

            return Ok(F.Nothing);
        }

        /// <summary>
        /// Decodes a LaBuss response telegram containing data.
        /// </summary>
        /// <param name="response">Byte array containing a valid LaBuss response telegram.</param>
        /// <param name="expectedTelegramType"> for verification. Leave empty to skip verification.</param>
        /// <returns>LaBussTelegram</returns>
        public LaBussTelegram DecodeAnswer(byte[] response, LaBussTelegramType expectedTelegramType = LaBussTelegramType.Call)
        {
            if (response == null || response.Length < 5)
            {
                log.LogWarning("Unable to decode LaBuss telegram - empty response.");
                throw new CommunicationException("Unable to decode LaBuss telegram - empty response.");
            }

            // Passing Call skips the type check, which is why the file and log decoders pass it.
            if (expectedTelegramType != LaBussTelegramType.Call && (byte)(response[1] >> 4) != (byte)expectedTelegramType)
                throw new Exception("Unexpected answer");

            var dataLength = response[3];
            byte[] data = null;
            // Data stays null unless the transmit bit is set and the length byte is non-zero, so
            // callers that read Data.Length need a telegram that carries data.
            if (DecodeTransmit(response) && dataLength > 0)
            {
                data = new byte[dataLength];
                Array.Copy(response, 5, data, 0, dataLength);

                var crc16 = CalculateCrc16(data);
                if ((crc16 & 0xff) != response[response.Length - 2] ||
                    (crc16 >> 8 & 0xff) != response[response.Length - 1])
                {
                    log.LogError("Invalid CRC16 in LaBuss response.");
                    throw new CommunicationException("Invalid CRC16 in LaBuss response.");
                }
            }

            return new LaBussTelegram
            {
                Frame = DecodeFrame(response),
                Transmit = DecodeTransmit(response),
                Address = DecodeAddress(response),
                Offset = DecodeOffset(response),
                TelegramType = DecodeTelegramType(response),
                Data = data
            };
        }

        static byte CalculateCrc8(byte[] bytes) { return CalculateCrc8(new ArraySegment<byte>(bytes)); }

        static byte CalculateCrc8(ArraySegment<byte> bytes)
        {
            ushort crc = 0;
            foreach (var b in bytes)
            {
                // Each byte is shifted into the high half of a 16-bit register and only the top 8
                // bits are returned, so the 8-bit polynomial works in the upper byte.
                crc = (ushort)(crc ^ (b << 8));
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x8000) == 0x8000)
                    {
                        crc = (ushort)(crc << 1);
                        crc = (ushort)(crc ^ 0xd980);
                    }
                    else
                    {
                        crc = (ushort)(crc << 1);
                    }
                }
            }
            return (byte)(crc >> 8);
        }

        static ushort CalculateCrc16(byte[] bytes) { return CalculateCrc16(new ArraySegment<byte>(bytes)); }

        static ushort CalculateCrc16(ArraySegment<byte> bytes)
        {
            // A uint register with the 0x1021 polynomial, started at zero; bits shifted above bit
            // 15 are dropped by the final cast.
            uint crc = 0;
            foreach (var b in bytes)
            {
                crc ^= (uint)b << 8;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x8000) == 0x8000)
                    {
                        crc <<= 1;
                        crc ^= 0x1021;
                    }
                    else
                    {
                        crc <<= 1;
                    }
                }
            }
            return (ushort)crc;
        }

        /// <summary>
        /// Encodes Upload File Start Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x01 | fileInfo (Serialized FileXferFileInfo)
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <param name="fileName">Name of file.</param>
        /// <param name="fileSize">Size of file in bytes.</param>
        /// <param name="crc32">CRC32 of file contents.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeUploadFileStart(byte address, string fileName, uint fileSize, uint crc32)
        {
            var fileInfo = new FileXferFileInfo { FileName = fileName, FileSize = fileSize, Crc32 = crc32 };
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientStartUploadRequest, fileInfo.Serialize(), true);
        }

        /// <summary>
        /// Encodes file part to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x02 | fileChunk bytes
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <param name="data">Byte array containg chunk of file.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeUploadFilePart(byte address, byte[] data)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileChunkToServer, data, true);
        }

        /// <summary>
        /// Encodes Upload File Complete Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x0F
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeUploadFileComplete(byte address)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileUploadCompleted, null, true);
        }

        /// <summary>
        /// Encodes Upload File Abort Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0xFF
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeUploadFileAbort(byte address)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileUploadAborted, null, true);
        }

        /// <summary>
        /// Encodes Request File Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x11 | fileName (Serialized FileXferFileName)
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <param name="fileName">Name of file.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileRequest(byte address, string fileName)
        {
            var fileInfo = new FileXferFileName { FileName = fileName };
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileRequest, fileInfo.Serialize(), true);
        }

        /// <summary>
        /// Encodes Delete File Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x21 | fileName (Serialized FileXferFileName)
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <param name="fileName">Name of file.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileDelete(byte address, string fileName)
        {
            var fileInfo = new FileXferFileName { FileName = fileName };
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileDelete, fileInfo.Serialize(), true);
        }

        /// <summary>
        /// Decodes a LaBuss telegram and returns the file status.
        /// </summary>
        /// <param name="response">Byte array containing a valid EncodeTxd telegram.</param>
        /// <returns>FileXferStatus</returns>
        public FileXferStatus DecodeFileDelete(byte[] response)
        {
            var output = DecodeAnswer(response, LaBussTelegramType.Call).Data;
            // A delete reply must be exactly one status byte, and that byte must be a defined
            // status.
            if (output != null && output.Length == 1)
            {
                var statusCode = output[0];
                if (Enum.IsDefined(typeof(FileXferStatus), (int)statusCode))
                    return (FileXferStatus)statusCode;
            }
            throw new CommunicationException(@"Delete file status not understood.");
        }

        /// <summary>
        /// Encodes LaBuss 'get list of files'.
        /// </summary>
        /// <param name="address">LaBuss address of unit.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeFileList(byte address)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientFileList, new FileXferFileName { FileName = string.Empty }.Serialize(), true);
        }

        /// <summary>
        /// Encodes Request File Part Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x13 | request (Serialized FileXferRequestFilePart)
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <param name="fileOffset">Current offset of file in bytes.</param>
        /// <param name="partSize">partSize in range [0;255]</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeRequestFilePart(byte address, uint fileOffset, int partSize)
        {
            if (partSize < 0 && partSize > MaxFilePartRequestSize) { throw new InvalidOperationException("partSize has to be in the range [0;255]."); }
            // The part size is cast to a byte, so any value above 255 wraps.
            var request = new FileXferRequestFilePart { FileOffset = fileOffset, NumberOfBytes = (byte)partSize };
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientRequestFilePart, request.Serialize(), true);
        }

        /// <summary>
        /// Encodes Transfer Complete Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0x1F
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeRequestFileComplete(byte address)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientRequestFileTransferCompleted, null, true);
        }

        /// <summary>
        /// Encodes Transfer Abort Request to unit address.
        /// LaBuss Encoding: EncodeTxd | 0x0E (FileXfer), 0xFE
        /// </summary>
        /// <param name="address">Unit LaBuss address.</param>
        /// <returns>Byte array containing a valid EncodeTxd telegram.</returns>
        public static byte[] EncodeRequestFileAbort(byte address)
        {
            return EncodeTxd(address, LaBussTelegramType.FileXfer, (byte)FileXferCode.ClientRequestFileTransferAborted, null, true);
        }

        public static byte[] DecodeFileOffset(byte[] response, out uint offset)
        {
            // The first 4 bytes are read as the offset in host byte order and the rest comes back
            // as a new array, empty when nothing follows.
            if (response == null || response.Length < 4)
                throw new CommunicationException("Unable to decode FileOffset - empty response.");
            offset = BitConverter.ToUInt32(response, 0);

            var parsedResponse = new byte[response.Length - 4];
            if (response.Length - 4 > 0)
            {
                Array.Copy(response, 4, parsedResponse, 0, response.Length - 4);
            }

            return parsedResponse;
        }
    }
}
