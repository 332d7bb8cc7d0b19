/*
 * Builds and parses the byte layout of OBEX packets for the client in wclObexClient.cs. Packets
 * here start with a one-byte opcode or response code and a big-endian 16-bit total length
 * (AddPacketId), followed by headers whose identifier's top two bits give their shape, which
 * IncPos uses to step from one header to the next. The Get* readers scan headers from a given
 * offset up to the packet's declared size and return the first match. The Add* writers fill a
 * caller-allocated array at a running index and skip empty values, so callers must size the array
 * by the same rules.
 */
using System;
using wclCommon;

namespace wclCommunication
{
    internal static class wclObex
    {
        #region "Constants"

        /// <summary>
        /// The two high bits of a header identifier give its encoding; HDR_MASK keeps the low six
        /// bits.
        /// </summary>
        public const Byte HDR_DATA_TYPE_MASK = (byte)0xC0;
        public const Byte HDR_MASK = (byte)0x3F;

        /// <summary>
        /// Encodings selected by those two bits: 0x00 is a length-prefixed UTF-16 string, 0x40 a
        /// length-prefixed byte sequence, 0x80 a single byte and 0xC0 a four-byte value; IncPos
        /// relies on these to work out each header's size.
        /// </summary>
        public const Byte HDR_DATA_TYPE_STRING = (byte)0x00;
        public const Byte HDR_DATA_TYPE_SEQUENCE = (byte)0x40;
        public const Byte HDR_DATA_TYPE_BYTE = (byte)0x80;
        public const Byte HDR_DATA_TYPE_DWORD = (byte)0xC0;

        /// <summary>
        /// Header identifiers; each one's top two bits match its encoding above, e.g. HDR_LENGTH
        /// 0xC3 is a four-byte value and HDR_BODY 0x48 a byte sequence.
        /// </summary>
        public const Byte HDR_COUNT = (byte)0xC0;
        public const Byte HDR_NAME = (byte)0x01;
        public const Byte HDR_TYPE = (byte)0x42;
        public const Byte HDR_LENGTH = (byte)0xC3;
        public const Byte HDR_ISO_TIME = (byte)0x44;
        public const Byte HDR_DWORD_TIME = (byte)0xC4;
        public const Byte HDR_DESCRIPTION = (byte)0x05;
        public const Byte HDR_TARGET = (byte)0x46;
        public const Byte HDR_HTTP = (byte)0x47;
        public const Byte HDR_BODY = (byte)0x48;
        public const Byte HDR_BODY_END = (byte)0x49;
        public const Byte HDR_WHO = (byte)0x4A;
        public const Byte HDR_CONNECTION_ID = (byte)0xCB;
        public const Byte HDR_APP_PARAMS = (byte)0x4C;
        public const Byte HDR_AUTH_CHALLENGE = (byte)0x4D;
        public const Byte HDR_AUTH_RESPONSE = (byte)0x4E;
        public const Byte HDR_OBJ_CLASS = (byte)0x4F;

        // response codes
        public const Byte RESP_FINAL_BIT_MASK = 0x80;
        /// <summary>
        /// Masking with RESP_MASK strips the final bit, so a response byte of 0xA0 compares equal
        /// to RESP_OK.
        /// </summary>
        public const Byte RESP_MASK = 0x7F;
        public const Byte RESP_FINAL_BIT = 0x80;

        public const Byte RESP_CONTINUE = 0x10;
        public const Byte RESP_OK = 0x20;
        public const Byte RESP_CREATED = 0x21;
        public const Byte RESP_ACCEPTED = 0x22;
        public const Byte RESP_NON_AUTHORITATIVE = 0x23;
        public const Byte RESP_NO_CONTENT = 0x24;
        public const Byte RESP_RESET_CONTENT = 0x25;
        public const Byte RESP_PARTIAL_CONTENT = 0x26;
        public const Byte RESP_MULTIPLE_CHOICES = 0x30;
        public const Byte RESP_MOVED_PERMANENTLY = 0x31;
        public const Byte RESP_MOVED_TEMPORARY = 0x32;
        public const Byte RESP_SEE_OTHER = 0x33;
        public const Byte RESP_NOT_MODIFIED = 0x34;
        public const Byte RESP_USE_PROXY = 0x35;
        public const Byte RESP_BAD_REQUEST = 0x40;
        public const Byte RESP_UNAUTHORIZED = 0x41;
        public const Byte RESP_PAYMENT_REQUIRED = 0x42;
        public const Byte RESP_FORBIDDEN = 0x43;
        public const Byte RESP_NOT_FOUND = 0x44;
        public const Byte RESP_METHOD_NOT_ALLOWED = 0x45;
        public const Byte RESP_NOT_ACCEPTABLE = 0x46;
        public const Byte RESP_PROXY_AUTH_REQUIRED = 0x47;
        public const Byte RESP_REQUEST_TIMEOUT = 0x48;
        public const Byte RESP_CONFLICT = 0x49;
        public const Byte RESP_GONE = 0x4A;
        public const Byte RESP_LENGTH_REQUIRED = 0x4B;
        public const Byte RESP_PRECONDITION_FAILED = 0x4C;
        public const Byte RESP_REQUEST_TOO_LARGE = 0x4D;
        public const Byte RESP_URL_TOO_LARGE = 0x4E;
        public const Byte RESP_UNSUPPORTED_MEDIA_TYPE = 0x4F;
        public const Byte RESP_INTERNAL = 0x50;
        public const Byte RESP_NOT_IMPLEMENTED = 0x51;
        public const Byte RESP_BAD_GATEWAY = 0x52;
        public const Byte RESP_SERVICE_UNAVAILABLE = 0x53;
        public const Byte RESP_GATEWAY_TIMEOUT = 0x54;
        public const Byte RESP_HTTP_VERSION_NOT_SUPPORTED = 0x55;
        public const Byte RESP_DATABASE_FULL = 0x60;
        public const Byte RESP_DATABASE_LOCKED = 0x61;

        // Request codes
        public const Byte REQ_FINAL_BIT_MASK = 0x80;
        public const Byte REQ_MASK = 0x7F;
        public const Byte REQ_FINAL_BIT = 0x80;

        /// <summary>
        /// REQ_CONNECT, REQ_DISCONNECT, REQ_SETPATH and REQ_ABORT already carry the final bit, so
        /// OR-ing REQ_FINAL_BIT into them leaves them unchanged; REQ_PUT and REQ_GET do not, and
        /// senders add it where needed.
        /// </summary>
        public const Byte REQ_CONNECT = 0x80;
        public const Byte REQ_DISCONNECT = 0x81;
        public const Byte REQ_PUT = 0x02;
        public const Byte REQ_GET = 0x03;
        public const Byte REQ_RESERVED = 0x04;
        public const Byte REQ_SETPATH = 0x85;
        public const Byte REQ_ABORT = 0xFF;

        // conection version
        public const Byte VERSION = 0x10;
        /// <summary>
        /// REQ_IDLE shares the value 0x04 with REQ_RESERVED and marks that no request is
        /// outstanding; ProcessResponse has no case for it, so responses arriving while idle are
        /// ignored.
        /// </summary>
        public const Byte REQ_IDLE = 0x04;

        #endregion "Constants"

        #region "Helpers"

        /// <summary>
        /// Maps a response byte to a library error code after stripping the final bit, so 0xA0 and
        /// 0x20 both give WCL_E_SUCCESS and 0x90 gives WCL_E_OBEX_CONTINUE; any code not listed,
        /// such as 0x27, falls to WCL_E_OBEX_FAILURE.
        /// </summary>
        public static int DecodeError(Byte Resp)
        {
            switch (Resp & RESP_MASK)
            {
                case RESP_CONTINUE:
                    return wclErrors.WCL_E_OBEX_CONTINUE;

                case RESP_OK:
                    return wclErrors.WCL_E_SUCCESS;

                case RESP_CREATED:
                    return wclErrors.WCL_E_OBEX_CREATED;

                case RESP_ACCEPTED:
                    return wclErrors.WCL_E_OBEX_ACCEPTED;

                case RESP_NON_AUTHORITATIVE:
                    return wclErrors.WCL_E_OBEX_NON_AUTHORITATIVE;

                case RESP_NO_CONTENT:
                    return wclErrors.WCL_E_OBEX_NO_CONTENT;

                case RESP_RESET_CONTENT:
                    return wclErrors.WCL_E_OBEX_RESET_CONTENT;

                case RESP_PARTIAL_CONTENT:
                    return wclErrors.WCL_E_OBEX_PARTIAL_CONTENT;

                case RESP_MULTIPLE_CHOICES:
                    return wclErrors.WCL_E_OBEX_MULTIPLE_CHOICES;

                case RESP_MOVED_PERMANENTLY:
                    return wclErrors.WCL_E_OBEX_MOVED_PERMANENTLY;

                case RESP_MOVED_TEMPORARY:
                    return wclErrors.WCL_E_OBEX_MOVED_TEMPORARY;

                case RESP_SEE_OTHER:
                    return wclErrors.WCL_E_OBEX_SEE_OTHER;

                case RESP_NOT_MODIFIED:
                    return wclErrors.WCL_E_OBEX_NOT_MODIFIED;

                case RESP_USE_PROXY:
                    return wclErrors.WCL_E_OBEX_USE_PROXY;

                case RESP_BAD_REQUEST:
                    return wclErrors.WCL_E_OBEX_BAD_REQUEST;

                case RESP_UNAUTHORIZED:
                    return wclErrors.WCL_E_OBEX_UNAUTHORIZED;

                case RESP_PAYMENT_REQUIRED:
                    return wclErrors.WCL_E_OBEX_PAYMENT_REQUIRED;

                case RESP_FORBIDDEN:
                    return wclErrors.WCL_E_OBEX_FORBIDDEN;

                case RESP_NOT_FOUND:
                    return wclErrors.WCL_E_OBEX_NOT_FOUND;

                case RESP_METHOD_NOT_ALLOWED:
                    return wclErrors.WCL_E_OBEX_METHOD_NOT_ALLOWED;

                case RESP_NOT_ACCEPTABLE:
                    return wclErrors.WCL_E_OBEX_NOT_ACCEPTABLE;

                case RESP_PROXY_AUTH_REQUIRED:
                    return wclErrors.WCL_E_OBEX_PROXY_AUTH_REQUIRED;

                case RESP_REQUEST_TIMEOUT:
                    return wclErrors.WCL_E_OBEX_REQUEST_TIMEOUT;

                case RESP_CONFLICT:
                    return wclErrors.WCL_E_OBEX_CONFLICT;

                case RESP_GONE:
                    return wclErrors.WCL_E_OBEX_GONE;

                case RESP_LENGTH_REQUIRED:
                    return wclErrors.WCL_E_OBEX_LENGTH_REQUIRED;

                case RESP_PRECONDITION_FAILED:
                    return wclErrors.WCL_E_OBEX_PRECONDITION_FAILED;

                case RESP_REQUEST_TOO_LARGE:
                    return wclErrors.WCL_E_OBEX_REQUEST_TOO_LARGE;

                case RESP_URL_TOO_LARGE:
                    return wclErrors.WCL_E_OBEX_URL_TOO_LARGE;

                case RESP_UNSUPPORTED_MEDIA_TYPE:
                    return wclErrors.WCL_E_OBEX_UNSUPPORTED_MEDIA_TYPE;

                case RESP_INTERNAL:
                    return wclErrors.WCL_E_OBEX_INTERNAL;

                case RESP_NOT_IMPLEMENTED:
                    return wclErrors.WCL_E_OBEX_NOT_IMPLEMENTED;

                case RESP_BAD_GATEWAY:
                    return wclErrors.WCL_E_OBEX_BAD_GATEWAY;

                case RESP_SERVICE_UNAVAILABLE:
                    return wclErrors.WCL_E_OBEX_SERVICE_UNAVAILABLE;

                case RESP_GATEWAY_TIMEOUT:
                    return wclErrors.WCL_E_OBEX_GATEWAY_TIMEOUT;

                case RESP_HTTP_VERSION_NOT_SUPPORTED:
                    return wclErrors.WCL_E_OBEX_HTTP_VERSION_NOT_SUPPORTED;

                case RESP_DATABASE_FULL:
                    return wclErrors.WCL_E_OBEX_DATABASE_FULL;

                case RESP_DATABASE_LOCKED:
                    return wclErrors.WCL_E_OBEX_DATABASE_LOCKED;

                default:
                    return wclErrors.WCL_E_OBEX_FAILURE;
            }
        }

        /// <summary>
        /// Moves Pos past the header that starts at Pos, using the encoding bits of its identifier.
        /// Byte headers span 2 bytes and four-byte headers 5; string and sequence headers span the
        /// big-endian length stored after the identifier, which includes those 3 prefix bytes, so
        /// 48 00 0A at Pos 3 moves Pos to 13.
        /// </summary>
        public static void IncPos(ref byte[] Buffer, ref ushort Pos)
        {
            // Starting at ushort.MaxValue means an unreadable or invalid length leaves Pos at
            // 65535, which ends every caller's Pos < Size loop because Size is a ushort.
            int Next = ushort.MaxValue;
            switch (Buffer[Pos] & HDR_DATA_TYPE_MASK)
            {
                case HDR_DATA_TYPE_STRING:
                case HDR_DATA_TYPE_SEQUENCE:
                    if (Pos + 2 < Buffer.Length)
                    {
                        int Len = (Buffer[Pos + 1] << 8) + Buffer[Pos + 2];
                        // A length below 3 could not even cover its own prefix and would leave Pos
                        // stuck or moving backwards, so it is treated as invalid.
                        if (Len >= 3)
                            Next = Pos + Len;
                    }
                    break;

                case HDR_DATA_TYPE_BYTE:
                    Next = Pos + 2;
                    break;

                case HDR_DATA_TYPE_DWORD:
                    Next = Pos + 5;
                    break;
            }
            // Clamping keeps the cast from wrapping: Pos 65000 with length 1000 gives 65535 rather
            // than 464, so the scan ends instead of restarting near the front.
            Pos = (ushort)Math.Min(Next, (int)ushort.MaxValue);
        }

        /// <summary>
        /// Returns the text of the first Description header found between Pos and Size, or an empty
        /// string if there is none or it is malformed. The payload is big-endian UTF-16 ending in a
        /// two-byte terminator, which is dropped: 05 00 09 00 48 00 69 00 00 has length 9, leaving
        /// 6 payload bytes, 4 after the terminator, and yields "Hi".
        /// </summary>
        public static string GetDescription(ref byte[] Buffer, ushort Size, ushort Pos)
        {
            string Result = "";

            while (Pos < Size)
            {
                if (Buffer[Pos] == HDR_DESCRIPTION)
                {
                    // Both length bytes must lie inside the packet, and the declared header length
                    // must cover its own 3-byte prefix and end within Size, before any character
                    // is read.
                    if (Pos + 2 >= Size) break;
                    int HdrLen = (Buffer[Pos + 1] << 8) + Buffer[Pos + 2];
                    if (HdrLen < 3 || Pos + HdrLen > Size) break;
                    UInt16 Len = (UInt16)(HdrLen - 3);
                    Pos += 3;

                    // A payload of 2 bytes or fewer holds at most the terminator, so the result
                    // stays empty.
                    if (Len <= 2) break;
                    Len -= 2;

                    // An odd trailing byte left after the pairs is ignored.
                    while (Len >= 2)
                    {
                        char ch = (char)((Buffer[Pos] << 8) + Buffer[Pos + 1]);
                        Result += ch.ToString();
                        Pos += 2;
                        Len -= 2;
                    }

                    // Only the first Description header is used.
                    break;
                }
                IncPos(ref Buffer, ref Pos);
            }

            return Result;
        }

        /// <summary>
        /// Returns the big-endian value of the first Connection Id header at or after Pos, or 0
        /// when it is absent or its four value bytes do not all lie before Size; callers treat 0 as
        /// no connection id, which AddDwordHeader also omits.
        /// </summary>
        public static uint GetConnectionId(ref byte[] Buffer, ushort Size, ushort Pos)
        {
            while (Pos < Size)
            {
                if (Buffer[Pos] == HDR_CONNECTION_ID)
                {
                    if (Pos + 4 >= Size) return 0;
                    return (uint)((Buffer[Pos + 1] << 24) + (Buffer[Pos + 2] << 16) + (Buffer[Pos + 3] << 8) + Buffer[Pos + 4]);
                }
                IncPos(ref Buffer, ref Pos);
            }

            return 0;
        }

        /// <summary>
        /// Same scan for the Length header, used by GET to learn the object's total size; 0 means
        /// unknown.
        /// </summary>
        public static uint GetLength(ref byte[] Buffer, ushort Size, ushort Pos)
        {
            while (Pos < Size)
            {
                if (Buffer[Pos] == HDR_LENGTH)
                {
                    if (Pos + 4 >= Size) return 0;
                    return (uint)((Buffer[Pos + 1] << 24) + (Buffer[Pos + 2] << 16) + (Buffer[Pos + 3] << 8) + Buffer[Pos + 4]);
                }
                IncPos(ref Buffer, ref Pos);
            }

            return 0;
        }

        /// <summary>
        /// Writes a 5-byte header: identifier, then the value most significant byte first, e.g.
        /// 0x00000102 becomes Hdr 00 00 01 02. A zero value writes nothing and leaves Ndx alone, so
        /// callers add 5 to their packet size only for non-zero values.
        /// </summary>
        public static void AddDwordHeader(Byte Hdr, uint Value, ref byte[] Packet, ref UInt16 Ndx)
        {
            if (Value == 0) return;

            Packet[Ndx] = Hdr;
            Packet[Ndx + 1] = wclHelpers.HiByte(wclHelpers.HiWord(Value));
            Packet[Ndx + 2] = wclHelpers.LoByte(wclHelpers.HiWord(Value));
            Packet[Ndx + 3] = wclHelpers.HiByte(wclHelpers.LoWord(Value));
            Packet[Ndx + 4] = wclHelpers.LoByte(wclHelpers.LoWord(Value));

            Ndx += 5;
        }

        public static void AddConnectionId(uint ConnectionId, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddDwordHeader(HDR_CONNECTION_ID, ConnectionId, ref Packet, ref Ndx);
        }

        public static void AddLength(uint Length, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddDwordHeader(HDR_LENGTH, Length, ref Packet, ref Ndx);
        }

        /// <summary>
        /// Writes a string header as identifier, big-endian length, each UTF-16 code unit high byte
        /// first, then a two-byte zero terminator. The length counts all of it: "ab" gives 4 text
        /// bytes plus 5, so 9 bytes are written and 9 is stored, which is the Length * 2 + 5
        /// callers reserve. An empty string writes nothing.
        /// </summary>
        public static void AddUnicodeStr(Byte Hdr, String Str, ref byte[] Packet, ref UInt16 Ndx)
        {
            if (Str == "") return;

            UInt16 Len = (UInt16)(Str.Length * 2);

            Packet[Ndx] = Hdr;
            Packet[Ndx + 1] = wclHelpers.HiByte((ushort)(Len + 5));
            Packet[Ndx + 2] = wclHelpers.LoByte((ushort)(Len + 5));
            Ndx += 3;

            for (UInt16 i = 0; i < Str.Length; i++)
            {
                char ch = Str[i];
                Packet[Ndx] = wclHelpers.HiByte(ch);
                Packet[Ndx + 1] = wclHelpers.LoByte(ch);
                Ndx += 2;
            }

            Packet[Ndx] = 0;
            Packet[Ndx + 1] = 0;
            Ndx += 2;
        }

        public static void AddDescription(String Description, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddUnicodeStr(HDR_DESCRIPTION, Description, ref Packet, ref Ndx);
        }

        public static void AddName(String Name, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddUnicodeStr(HDR_NAME, Name, ref Packet, ref Ndx);

        }
        /// <summary>
        /// Writes a 19-byte header (3-byte prefix plus 16 GUID bytes) unless the GUID is empty.
        /// Guid.ToByteArray stores its first three fields little-endian, so those 4, 2 and 2 bytes
        /// are reversed here to send the GUID in the byte order of its text form; the last 8 bytes
        /// are copied as they are.
        /// </summary>
        public static void AddGuid(Byte Hdr, Guid Guid, ref byte[] Packet, ref UInt16 Ndx)
        {
            if (Guid == Guid.Empty) return;

            byte[] Buf = Guid.ToByteArray();

            Packet[Ndx] = Hdr;
            Packet[Ndx + 1] = 0;
            Packet[Ndx + 2] = 19;

            Packet[Ndx + 3] = Buf[3];
            Packet[Ndx + 4] = Buf[2];
            Packet[Ndx + 5] = Buf[1];
            Packet[Ndx + 6] = Buf[0];
            Packet[Ndx + 7] = Buf[5];
            Packet[Ndx + 8] = Buf[4];
            Packet[Ndx + 9] = Buf[7];
            Packet[Ndx + 10] = Buf[6];
            Packet[Ndx + 11] = Buf[8];
            Packet[Ndx + 12] = Buf[9];
            Packet[Ndx + 13] = Buf[10];
            Packet[Ndx + 14] = Buf[11];
            Packet[Ndx + 15] = Buf[12];
            Packet[Ndx + 16] = Buf[13];
            Packet[Ndx + 17] = Buf[14];
            Packet[Ndx + 18] = Buf[15];

            Ndx += 19;
        }

        /// <summary>
        /// Writes a byte-sequence header holding the ASCII bytes of Str and one zero terminator;
        /// the stored length is the byte count plus 4 (3-byte prefix and terminator), matching the
        /// Mime.Length + 4 callers reserve for ASCII text. An empty string writes nothing.
        /// </summary>
        public static void AddAnsiStr(Byte Hdr, String Str, ref byte[] Packet, ref UInt16 Ndx)
        {
            if (Str == "") return;

            byte[] Buf = System.Text.Encoding.ASCII.GetBytes(Str);
            ushort l = (ushort)Buf.Length;
            Packet[Ndx] = Hdr;
            Packet[Ndx + 1] = wclHelpers.HiByte((ushort)(l + 4));
            Packet[Ndx + 2] = wclHelpers.LoByte((ushort)(l + 4));
            Ndx += 3;
            Array.Copy(Buf, 0, Packet, Ndx, l);
            Ndx += l;
            Packet[Ndx] = 0;
            Ndx++;
        }

        public static void AddMime(String Mime, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddAnsiStr(HDR_TYPE, Mime, ref Packet, ref Ndx);
        }

        public static void AddTaget(Guid Target, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddGuid(HDR_TARGET, Target, ref Packet, ref Ndx);
        }

        public static void AddWho(Guid Who, ref byte[] Packet, ref UInt16 Ndx)
        {
            AddGuid(HDR_WHO, Who, ref Packet, ref Ndx);
        }

        /// <summary>
        /// Fills the 3-byte packet prefix: the opcode and the total packet length in bytes,
        /// big-endian, counting these 3 bytes; callers compute Size before allocating and must pass
        /// that same value.
        /// </summary>
        public static void AddPacketId(Byte Id, UInt16 Size, ref byte[] Packet)
        {
            Packet[0] = Id;
            Packet[1] = wclHelpers.HiByte(Size);
            Packet[2] = wclHelpers.LoByte(Size);
        }

        #endregion "Helpers"
    }
}
