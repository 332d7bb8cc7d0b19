/*
 * Implements an OBEX client that runs one request at a time over a wclClientDataConnection.
 * Connect, Get, Put, SetPath, Abort and Disconnect check that no request is pending, build a
 * packet with the wclObex helpers, record the request in FRequest and hand the packet to Write,
 * returning to idle if Write fails. Incoming bytes reach ProcessData, which buffers them until a
 * whole packet is present and passes it to ProcessResponse, which picks a handler from FRequest.
 * GET and PUT continue packet by packet on each CONTINUE response, moving data through the
 * caller's stream and reporting progress, and each operation ends by resetting FRequest and
 * calling its Do* completion method. wclObexOppClient fixes the parameters for connecting, pulling
 * and pushing.
 */
using System;
using wclCommon;
using System.IO;

namespace wclCommunication
{
    /// <summary>
    /// Occurs when the connection has been successfully established or termineted by the OBEX client network connection
    /// </summary>
    public delegate void wclObexOperationResultEvent(Object Sender, int Error, String Description);

    /// <summary>
    /// Occurs when the operation has been successfully complete or termineted by the OBEX client network connection
    /// </summary>
    public delegate void wclObexObjectOperationResultEvent(Object Sender, int Error, String Description, Stream Stream);

    /// <summary>
    /// Occurs when the progress of an asynchronous operation has been changed
    /// </summary>
    public delegate void wclObexOperationProgressEvent(Object Sender, uint Size, uint Position);

    public abstract class wclCustomObexClient : wclCustomClientDataProcessor
    {
        /// <summary>
        /// Bytes received but not yet consumed as complete packets; FBufferSize is their count.
        /// </summary>
        private byte[] FBuffer;
        private uint FBufferSize;
        private bool FConnected;
        /// <summary>
        /// Connection id returned by the server, or 0 when it sent none; when non-zero every later
        /// request carries it as a 5-byte header.
        /// </summary>
        private uint FConnectionId;
        /// <summary>
        /// Description kept from the first GET response that has one, used when the final response
        /// has none.
        /// </summary>
        private String FDescription;
        /// <summary>
        /// Largest packet the server accepts, taken from its connect response; PUT sizes its body
        /// chunks from it.
        /// </summary>
        private UInt16 FMaxSize;
        /// <summary>
        /// The GET or PUT interrupted by Abort, so ProcessAbort knows which completion to report.
        /// </summary>
        private Byte FPrevRequest;
        /// <summary>
        /// The request awaiting a response, or REQ_IDLE; it routes each incoming packet and blocks
        /// new requests while set.
        /// </summary>
        private Byte FRequest;
        /// <summary>
        /// Total object size from the GET Length header, 0 while unknown.
        /// </summary>
        private uint FSize;
        /// <summary>
        /// The caller's stream being filled by GET or read by PUT; handed back in the completion
        /// event and then released.
        /// </summary>
        private Stream FStream;

        /// <summary>
        /// Returns all protocol state to disconnected and idle; used by the constructor, by a
        /// successful disconnect response and by Free. Clearing FBuffer and FBufferSize also drops
        /// received bytes not yet processed, which ProcessData checks for after each handler.
        /// </summary>
        private void InitParameters()
        {
            if (FBuffer != null) FBuffer = null;
            FBufferSize = 0;
            FConnected = false;
            FConnectionId = 0;
            FDescription = "";
            FMaxSize = 0;
            FPrevRequest = wclObex.REQ_IDLE;
            FRequest = wclObex.REQ_IDLE;
            FSize = 0;
            FStream = null;
        }

        /// <summary>
        /// Handles the response to an abort packet: whatever its code, the interrupted GET or PUT
        /// completes with WCL_E_OBEX_ABORT and the server's description. The stream field is
        /// cleared before the event, so the handler receives the stream while the client no longer
        /// holds it.
        /// </summary>
        private void ProcessAbort(ref byte[] Buffer)
        {
            FRequest = wclObex.REQ_IDLE;
            UInt16 Size = (UInt16)((Buffer[1] << 8) + Buffer[2]);
            String Description = wclObex.GetDescription(ref Buffer, Size, 3);
            Stream S;
            switch (FPrevRequest)
            {
                case wclObex.REQ_PUT:
                    S = FStream;
                    FStream = null;
                    DoPutComplete(wclErrors.WCL_E_OBEX_ABORT, Description, S);
                    break;

                case wclObex.REQ_GET:
                    S = FStream;
                    FStream = null;
                    FSize = 0;
                    FDescription = "";
                    DoGetComplete(wclErrors.WCL_E_OBEX_ABORT, Description, S);
                    break;
            }
            FPrevRequest = wclObex.REQ_IDLE;
        }

        /// <summary>
        /// A connect response carries version, flags and the server's maximum packet length in
        /// bytes 3 to 6, so its headers start at offset 7.
        /// </summary>
        private void ProcessConnect(ref byte[] Buffer)
        {
            FRequest = wclObex.REQ_IDLE;

            Byte Resp = (Byte)(Buffer[0] & wclObex.RESP_MASK);
            UInt16 Size = (UInt16)((Buffer[1] << 8) + Buffer[2]);
            String Description = wclObex.GetDescription(ref Buffer, Size, 7);
            int Err;

            if (Resp == wclObex.RESP_OK)
            {
                // A packet too short for the field yields 0, and any maximum below 255 is reported
                // as WCL_E_OBEX_FAILURE even when the server answered OK; FConnected then stays
                // false.
                UInt16 MaxSize = (Size >= 7) ? (UInt16)((Buffer[5] << 8) + Buffer[6]) : (UInt16)0;
                if (MaxSize >= 255)
                {
                    FMaxSize = MaxSize;
                    // The connection id is optional; 0 means none was sent.
                    FConnectionId = wclObex.GetConnectionId(ref Buffer, Size, 7);
                    FConnected = true;
                    Err = wclErrors.WCL_E_SUCCESS;
                }
                else
                    Err = wclErrors.WCL_E_OBEX_FAILURE;
            }
            else
            {
                Err = wclObex.DecodeError(Resp);
            }

            DoConnect(Err, Description);
        }

        /// <summary>
        /// Only an OK response disconnects: InitParameters clears FConnected, the id and the
        /// receive buffer. Any other code reports WCL_E_OBEX_SERVICE_UNAVAILABLE and leaves the
        /// client connected and idle.
        /// </summary>
        private void ProcessDisconnect(ref byte[] Buffer)
        {
            FRequest = wclObex.REQ_IDLE;
            Byte Resp = (Byte)(Buffer[0] & wclObex.RESP_MASK);
            UInt16 Size = (UInt16)((Buffer[1] << 8) + Buffer[2]);
            String Description = wclObex.GetDescription(ref Buffer, Size, 3);
            int Err;

            if (Resp == wclObex.RESP_OK)
            {
                InitParameters();
                Err = wclErrors.WCL_E_SUCCESS;
            }
            else
                Err = wclErrors.WCL_E_OBEX_SERVICE_UNAVAILABLE;
            DoDisconnect(Err, Description);
        }

        /// <summary>
        /// Handles each GET response packet. Progress is reported first, so it reflects the bytes
        /// written before this packet.
        /// </summary>
        private void ProcessGet(ref byte[] Buffer)
        {
            Byte Resp = (Byte)(Buffer[0] & wclObex.RESP_MASK);
            UInt16 Size = (UInt16)((Buffer[1] << 8) + Buffer[2]);

            // Until a Length header has been seen the stream length stands in for the total, which
            // after sequential writes equals the position.
            if (FSize == 0)
                DoProgress((uint)FStream.Length, (uint)FStream.Position);
            else
                DoProgress(FSize, (uint)FStream.Position);

            if ((Resp == wclObex.RESP_CONTINUE) || (Resp == wclObex.RESP_OK))
            {
                // Length and Description are captured once, from the first packet that carries
                // them.
                if (FSize == 0)
                    FSize = wclObex.GetLength(ref Buffer, Size, 3);
                if (FDescription == "")
                    FDescription = wclObex.GetDescription(ref Buffer, Size, 3);
                // Only the first Body or End-of-Body header in the packet is written, and only
                // when its 2 length bytes and its L - 3 payload bytes lie inside the packet. For
                // 49 00 08 followed by 5 bytes at offset 3 of an 11-byte packet, those 5 bytes are
                // appended to the stream.
                UInt16 Ndx = 3;
                while (Ndx < Size)
                {
                    byte b = Buffer[Ndx];
                    if ((b == wclObex.HDR_BODY) || (b == wclObex.HDR_BODY_END))
                    {
                        Ndx++;
                        if (Ndx + 1 >= Size) break;
                        UInt16 L = (ushort)((Buffer[Ndx] << 8) + Buffer[Ndx + 1]);
                        Ndx += 2;
                        if (L >= 3 && Ndx + (L - 3) <= Size)
                            FStream.Write(Buffer, Ndx, L - 3);
                        break;
                    }
                    wclObex.IncPos(ref Buffer, ref Ndx);
                }

                // CONTINUE means more data follows, so a bare final GET (3 bytes, or 8 with the
                // connection id) asks for the next packet. Size is reused here; it is not read
                // again on this path.
                if (Resp == wclObex.RESP_CONTINUE)
                {
                    Size = 3;
                    if (FConnectionId != 0) Size += 5;
                    byte[] Packet = new byte[Size];
                    wclObex.AddPacketId((byte)(wclObex.REQ_GET | wclObex.REQ_FINAL_BIT), Size, ref Packet);
                    Ndx = 3;
                    wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);
                    int Err = Write(Packet);
                    Packet = null;
                    if (Err != wclErrors.WCL_E_SUCCESS)
                    {
                        FRequest = wclObex.REQ_IDLE;
                        Stream S = FStream;
                        FStream = null;
                        FDescription = "";
                        FSize = 0;
                        DoGetComplete(Err, "", S);
                    }
                }
            }

            // Any response other than CONTINUE ends the GET; DecodeError turns OK into success and
            // anything else into its error code. A description in this packet wins over the one
            // saved earlier.
            if (Resp != wclObex.RESP_CONTINUE)
            {
                FRequest = wclObex.REQ_IDLE;
                String Description = wclObex.GetDescription(ref Buffer, Size, 3);
                if (Description == "") Description = FDescription;
                Stream S = FStream;
                FStream = null;
                FSize = 0;
                FDescription = "";
                int Err = wclObex.DecodeError(Resp);
                DoGetComplete(Err, Description, S);
            }

        }

        /// <summary>
        /// Each CONTINUE from the server sends the next chunk of FStream; any other response ends
        /// the PUT with its decoded result. Progress is reported before the chunk, with Position
        /// counting the bytes already sent.
        /// </summary>
        private void ProcessPut(ref byte[] Buffer)
        {
            Byte Resp = (Byte)(Buffer[0] & wclObex.RESP_MASK);

            DoProgress((uint)FStream.Length, (uint)FStream.Position);

            if (Resp == wclObex.RESP_CONTINUE)
            {
                // Overhead per chunk is 3 packet bytes plus 3 body-header bytes, plus 5 for a
                // connection id, and the rest of FMaxSize holds data. With FMaxSize 255 and an id,
                // 244 bytes fit; if 100 remain they go in one final 111-byte packet marked
                // End-of-Body.
                UInt16 Size = 6;
                if (FConnectionId != 0) Size += 5;
                UInt16 WorkSize = (UInt16)(FMaxSize - Size);
                bool Last;
                // The test is strictly less than, so a remainder exactly equal to WorkSize is sent
                // as a plain Body packet and the next CONTINUE then sends an empty final
                // End-of-Body.
                if ((FStream.Length - FStream.Position) < WorkSize)
                {
                    WorkSize = (UInt16)(FStream.Length - FStream.Position);
                    Last = true;
                }
                else
                {
                    Last = false;
                }

                byte[] Packet;

                Size += WorkSize;
                Packet = new byte[Size];
                wclObex.AddPacketId(wclObex.REQ_PUT, Size, ref Packet);
                if (Last)
                    Packet[0] |= wclObex.REQ_FINAL_BIT;
                UInt16 Ndx = 3;
                wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);
                if (Last)
                {
                    Packet[Ndx] = wclObex.HDR_BODY_END;
                    Packet[Ndx + 1] = wclHelpers.HiByte((ushort)(WorkSize + 3));
                    Packet[Ndx + 2] = wclHelpers.LoByte((ushort)(WorkSize + 3));
                    Ndx += 3;
                }
                else
                {
                    Packet[Ndx] = wclObex.HDR_BODY;
                    Packet[Ndx + 1] = wclHelpers.HiByte((ushort)(WorkSize + 3));
                    Packet[Ndx + 2] = wclHelpers.LoByte((ushort)(WorkSize + 3));

                    Ndx += 3;
                }
                // The chunk is read straight into the packet after the body header.
                FStream.Read(Packet, Ndx, WorkSize);
                int Err = Write(Packet);

                if (Err != wclErrors.WCL_E_SUCCESS)
                {
                    FRequest = wclObex.REQ_IDLE;
                    Stream S = FStream;
                    FStream = null;
                    DoPutComplete(Err, "", S);
                }
                Packet = null;
                return;
            }

            {
                // OK or an error ends the PUT; the description comes from this final packet.
                FRequest = wclObex.REQ_IDLE;
                UInt16 Size = (UInt16)((Buffer[1] << 8) + Buffer[2]);
                String Description = wclObex.GetDescription(ref Buffer, Size, 3);
                Stream S = FStream;
                FStream = null;
                int Err = wclObex.DecodeError(Resp);
                DoPutComplete(Err, Description, S);
            }
        }


        /// <summary>
        /// Routes a complete response to the handler of the pending request. The array may hold
        /// further packets after this one; handlers read only up to the length in bytes 1 and 2.
        /// With FRequest at REQ_IDLE the packet is ignored.
        /// </summary>
        private void ProcessResponse(byte[] Buffer)
        {
            switch (FRequest)
            {
                case wclObex.REQ_PUT:
                    ProcessPut(ref Buffer);
                    break;

                case wclObex.REQ_GET:
                    ProcessGet(ref Buffer);
                    break;

                case wclObex.REQ_CONNECT:
                    ProcessConnect(ref Buffer);
                    break;

                case wclObex.REQ_DISCONNECT:
                    ProcessDisconnect(ref Buffer);
                    break;

                case wclObex.REQ_ABORT:
                    ProcessAbort(ref Buffer);
                    break;

                // SET PATH has a single response, so its result and description are decoded and
                // reported here directly.
                case wclObex.REQ_SETPATH:
                    FRequest = wclObex.REQ_IDLE;
                    DoSetPathComplete(wclObex.DecodeError((Byte)(Buffer[0] & wclObex.RESP_MASK)),
                        wclObex.GetDescription(ref Buffer, (UInt16)((Buffer[1] << 8) + Buffer[2]), 3));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the connect request; the result comes later through ProcessConnect and OnConnect.
        /// The packet is the 3-byte prefix, version, flags and the proposed maximum packet length
        /// (7 bytes), then optional 19-byte Target and Who headers and a description of Length * 2
        /// + 5 bytes: with no GUIDs and a 15-character description it is 42 bytes.
        /// </summary>
        protected int Connect(UInt16 MaxSize, Guid Target, Guid Who, string Description)
        {
            if (FConnected) return wclErrors.WCL_E_OBEX_ALREADY_CONNECTED;
            if (FRequest != wclObex.REQ_IDLE)
                return wclErrors.WCL_E_OBEX_OPERATION_INCOMPLETED;
            // Sizes below 255 are refused here, matching the check ProcessConnect applies to the
            // server's value.
            if (MaxSize < 255) return wclErrors.WCL_E_INVALID_PARAM;

            UInt16 Size = (UInt16)(7);
            if (Target != Guid.Empty) Size += (UInt16)(19);
            if (Who != Guid.Empty) Size += (UInt16)(19);
            if (Description != "") Size += (UInt16)(Description.Length * 2 + 5);

            byte[] Packet = new byte[Size];

            wclObex.AddPacketId((byte)(wclObex.REQ_CONNECT | wclObex.REQ_FINAL_BIT), Size, ref Packet);
            Packet[3] = wclObex.VERSION;
            Packet[4] = 0; // reserved
            Packet[5] = wclHelpers.HiByte(MaxSize);
            Packet[6] = wclHelpers.LoByte(MaxSize);
            UInt16 Ndx = 7;
            wclObex.AddTaget(Target, ref Packet, ref Ndx);
            wclObex.AddWho(Who, ref Packet, ref Ndx);
            wclObex.AddDescription(Description, ref Packet, ref Ndx);
            // FRequest is set before Write so the response is routed to ProcessConnect, and it
            // returns to idle if Write fails.
            FRequest = wclObex.REQ_CONNECT;
            int Err = Write(Packet);
            if (Err != wclErrors.WCL_E_SUCCESS)
            {
                FRequest = wclObex.REQ_IDLE;
            }

            Packet = null;
            return Err;
        }

        /// <summary>
        /// Starts a GET into Stream, which is emptied first; the data arrives later through
        /// ProcessGet. Connection Id, Name and Type headers are each counted in Size only when
        /// present, and the request always carries the final bit because it fits in one packet.
        /// </summary>
        protected int Get(String Name, String Mime, Stream Stream)
        {
            if (!FConnected) return wclErrors.WCL_E_OBEX_NOT_CONNECTED;
            if (FRequest != wclObex.REQ_IDLE)
                return wclErrors.WCL_E_OBEX_OPERATION_INCOMPLETED;
            if (Stream == null) return wclErrors.WCL_E_INVALID_PARAM;

            FRequest = wclObex.REQ_GET;
            FStream = Stream;
            FStream.SetLength(0);
            FStream.Position = 0;
            FDescription = "";
            FSize = 0;

            UInt16 Size = 3;
            if (Name != "") Size += (UInt16)(Name.Length * 2 + 5);
            if (Mime != "") Size += (UInt16)(Mime.Length + 4);
            if (FConnectionId != 0) Size += 5;

            byte[] Packet = new byte[Size];

            wclObex.AddPacketId((byte)(wclObex.REQ_GET | wclObex.REQ_FINAL_BIT), Size, ref Packet);
            UInt16 Ndx = 3;
            wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);
            wclObex.AddName(Name, ref Packet, ref Ndx);
            wclObex.AddMime(Mime, ref Packet, ref Ndx);

            int Err = Write(Packet);
            if (Err != wclErrors.WCL_E_SUCCESS)
            {
                FRequest = wclObex.REQ_IDLE;
                FStream = null;
            }

            Packet = null;
            return Err;
        }

        /// <summary>
        /// Sends the first PUT packet with the object's metadata. With a non-empty stream it
        /// carries a Length header instead of data and is not final, and ProcessPut sends the body
        /// on each CONTINUE. With an empty stream or none it is final: an empty stream adds a
        /// 3-byte empty End-of-Body, and no stream sends only headers.
        /// </summary>
        protected int Put(String Name, String Mime, String Description, Stream Stream, byte[] AppParams)
        {
            if (!FConnected) return wclErrors.WCL_E_OBEX_NOT_CONNECTED;
            if (FRequest != wclObex.REQ_IDLE)
                return wclErrors.WCL_E_OBEX_OPERATION_INCOMPLETED;

            FRequest = wclObex.REQ_PUT;

            if (Stream != null)
            {
                FStream = Stream;
                FStream.Position = 0;
            }

            // An empty name still sends a 3-byte Name header with no text. Example: name "a.txt",
            // a 1000-byte stream and a connection id give 3 + 15 + 5 + 5 = 28 bytes.
            UInt16 Size = 3;
            if (Name == "")
                Size += 3;
            else
                Size += (UInt16)(Name.Length * 2 + 5);
            if (Mime != "") Size += (UInt16)(Mime.Length + 4);
            if (Description != "") Size += (UInt16)(Description.Length * 2 + 5);
            if (FConnectionId != 0) Size += 5;
            if (FStream != null)
            {
                if (FStream.Length > 0)
                    Size += 5;
                else
                    Size += 3;
            }
            // Application parameters go as a byte-sequence header of n + 3 bytes, copied as given.
            if ((AppParams != null) && (AppParams.Length != 0))
                Size += (ushort)(AppParams.Length + 3);

            byte[] Packet = new byte[Size];

            wclObex.AddPacketId(wclObex.REQ_PUT, Size, ref Packet);
            if ((FStream == null) || (FStream != null && FStream.Length == 0)) Packet[0] |= wclObex.REQ_FINAL_BIT;
            UInt16 Ndx = 3;
            wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);
            if (FStream != null && FStream.Length > 0)
                wclObex.AddLength((uint)FStream.Length, ref Packet, ref Ndx);
            if (Name == "")
            {
                Packet[Ndx] = wclObex.HDR_NAME; Packet[Ndx + 1] = 0; Packet[Ndx + 2] = 3; Ndx += 3;
            }
            else
                wclObex.AddName(Name, ref Packet, ref Ndx);
            wclObex.AddMime(Mime, ref Packet, ref Ndx);
            wclObex.AddDescription(Description, ref Packet, ref Ndx);
            ushort n;
            if (AppParams == null) n = 0; else n = (ushort)AppParams.Length;
            if (n > 0)
            {
                Packet[Ndx] = wclObex.HDR_APP_PARAMS;
                Packet[Ndx + 1] = wclHelpers.HiByte((ushort)(n + 3));
                Packet[Ndx + 2] = wclHelpers.LoByte((ushort)(n + 3));
                Ndx += 3;
                Array.Copy(AppParams, 0, Packet, Ndx, n);
                Ndx += n;
            }
            if ((FStream != null) && (FStream.Length == 0))
            {
                Packet[Ndx] = wclObex.HDR_BODY_END;
                Packet[Ndx + 1] = 0;
                Packet[Ndx + 2] = 3;
            }

            int Err = Write(Packet);
            if (Err != wclErrors.WCL_E_SUCCESS)
            {
                FRequest = wclObex.REQ_IDLE;
                FStream = null;
            }

            Packet = null;
            return Err;
        }

        /// <summary>
        /// Changes the server's current folder. ".." sets flag value 1 and sends no name; an empty
        /// Dir sends no flag and no name; Create sets flag value 2 and is refused with either of
        /// those. The fixed part is 5 bytes (prefix, flags, a zero byte), 10 with the connection
        /// id, so "docs" with an id gives 10 + 13 = 23.
        /// </summary>
        protected int SetPath(String Dir, bool Create)
        {

            if (!FConnected) return wclErrors.WCL_E_OBEX_NOT_CONNECTED;
            if (FRequest != wclObex.REQ_IDLE)
                return wclErrors.WCL_E_OBEX_OPERATION_INCOMPLETED;

            if (((Dir == ".." || Dir == "") && Create)) return wclErrors.WCL_E_INVALID_PARAM;

            Byte Flags = 0;
            if (Create) Flags |= (byte)2;
            if (Dir == "..") Flags |= (byte)1;

            UInt16 Size = (UInt16)((FConnectionId != 0) ? 10 : 5);
            if (Dir != "" && Dir != "..") Size += (UInt16)(Dir.Length * 2 + 5);

            byte[] Packet = new byte[Size];

            wclObex.AddPacketId((byte)(wclObex.REQ_SETPATH | wclObex.REQ_FINAL_BIT), Size, ref Packet);
            Packet[3] = Flags;
            Packet[4] = 0;
            UInt16 Ndx = 5;
            wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);
            if (Dir != "" && Dir != "..")
                wclObex.AddName(Dir, ref Packet, ref Ndx);

            FRequest = wclObex.REQ_SETPATH;
            int Err = Write(Packet);

            if (Err != wclErrors.WCL_E_SUCCESS)
            {
                FRequest = wclObex.REQ_IDLE;
            }

            Packet = null;

            return Err;
        }

        /// <summary>
        /// Appends new bytes to FBuffer, then handles every complete packet at its front; a partial
        /// packet stays buffered until more bytes arrive, and null or empty Data only re-scans.
        /// Example: with 10 bytes buffered and a first packet declaring 6, that packet is processed
        /// and 4 bytes remain; if those 4 declare 20, the loop stops and waits.
        /// </summary>
        protected internal override void ProcessData(byte[] Data)
        {
            if (Data != null && Data.Length != 0)
            {
                uint z;
                z = FBufferSize + (uint)Data.Length;
                byte[] NewBuf = new byte[z];
                if (FBuffer != null)
                {
                    Array.Copy(FBuffer, NewBuf, FBufferSize);
                    FBuffer = null;
                }
                Array.Copy(Data, 0, NewBuf, FBufferSize, Data.Length);
                FBuffer = NewBuf;
                FBufferSize = z;
            }

            while (FBufferSize >= 3)
            {
                ushort Size = (ushort)((FBuffer[1] << 8) + FBuffer[2]); // packet size

                // A declared length under 3 cannot be a packet, and without a valid length there
                // is no way to find the next packet, so everything buffered is dropped.
                if (Size < 3)
                {
                    FBuffer = null;
                    FBufferSize = 0;
                    break;
                }

                if (FBufferSize >= Size)
                {
                    ProcessResponse(FBuffer);

                    // A handler may clear the buffer, as a successful disconnect does through
                    // InitParameters; continuing would read the discarded array.
                    if (FBufferSize == 0 && FBuffer == null) break;

                    uint w = FBufferSize - Size;
                    if (w == 0)
                    {
                        FBuffer = null;
                        FBufferSize = 0;
                    }
                    else
                    {
                        byte[] NewBuf = new byte[w];
                        Array.Copy(FBuffer, Size, NewBuf, 0, w);
                        FBuffer = null;
                        FBuffer = NewBuf;
                        FBufferSize = w;
                    }
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Event raisers, virtual so subclasses can react; each does nothing when no handler is
        /// attached.
        /// </summary>
        protected virtual void DoConnect(int Error, String Description)
        {
            if (OnConnect != null) OnConnect(this, Error, Description);
        }

        protected virtual void DoDisconnect(int Error, String Description)
        {
            if (OnDisconnect != null) OnDisconnect(this, Error, Description);
        }

        protected virtual void DoGetComplete(int Error, String Description, Stream Stream)
        {
            if (OnGetComplete != null)
                OnGetComplete(this, Error, Description, Stream);
        }

        protected virtual void DoProgress(uint Size, uint Position)
        {
            if (OnProgress != null) OnProgress(this, Size, Position);
        }

        protected virtual void DoPutComplete(int Error, String Description, Stream Stream)
        {
            if (OnPutComplete != null) OnPutComplete(this, Error, Description, Stream);
        }

        /// <summary>
        /// No event exists for SET PATH, so its result reaches only overrides of this method.
        /// </summary>
        protected virtual void DoSetPathComplete(int Error, String Description)
        {
        }
        

        /// <summary>
        /// Ends the session, reporting a pending PUT, GET or SET PATH as WCL_E_CONNECTION_CLOSED.
        /// While connected, OnDisconnect is then raised with WCL_E_OBEX_CONNECTION_CLOSED, so a
        /// pending disconnect is reported twice, first as success. A connect still pending is
        /// reported as failed, and state is reset in every case.
        /// </summary>
        protected override void Free()
        {
            if (FConnected)
            {
                switch (FRequest)
                {
                    case wclObex.REQ_DISCONNECT:
                        DoDisconnect(wclErrors.WCL_E_SUCCESS, "");
                        break;
                    
                    case wclObex.REQ_PUT:
                        DoPutComplete(wclErrors.WCL_E_CONNECTION_CLOSED, "", FStream);
                        break;

                    case wclObex.REQ_GET:
                        DoGetComplete(wclErrors.WCL_E_CONNECTION_CLOSED, FDescription ,FStream);
                        break;

                    case wclObex.REQ_SETPATH:
                        DoSetPathComplete(wclErrors.WCL_E_CONNECTION_CLOSED, "");
                        break;
                }

                DoDisconnect(wclErrors.WCL_E_OBEX_CONNECTION_CLOSED, "");
            }
            else
                if (FRequest == wclObex.REQ_CONNECT)
                {
                    DoConnect(wclErrors.WCL_E_CONNECTION_CLOSED, "");
                }

            InitParameters();
        }

        /// <summary>
        /// Occurs when the connection has been successfully esablished or termineted by the OBEX client connection
        /// </summary>
        public event wclObexOperationResultEvent OnConnect;

        /// <summary>
        /// Occurs when the connection has been successfully disconnected or terminited by the OBEX client connection
        /// </summary>
        public event wclObexOperationResultEvent OnDisconnect;

        /// <summary>
        /// Occurs when the data has been gotten or termineted by the GET operation of OBEX client connection
        /// </summary>
        public event wclObexObjectOperationResultEvent OnGetComplete;

        /// <summary>
        /// Occurs when the progress of OBEX asynchronous operasion has been changed
        /// </summary>
        public event wclObexOperationProgressEvent OnProgress;

        /// <summary>
        /// Occurs when the data object has been written or termineted by the PUT operation of OBEX client connection
        /// </summary>
        public event wclObexObjectOperationResultEvent OnPutComplete;

        /// <summary>
        /// Starts disconnected and idle, with no handlers attached.
        /// </summary>
        public wclCustomObexClient(wclClientDataConnection Connection)
            : base(Connection)
            {
            FBuffer = null;
            InitParameters();
            OnConnect = null;
            OnDisconnect = null;
            OnGetComplete = null;
            OnProgress = null;
            OnPutComplete = null;
            }

        /// <summary>
        /// Aborts the current operation  
        /// </summary>
        public int Abort(String Description)
        {
            // Only a pending GET or PUT can be aborted, and the abort opcode 0xFF already has the
            // final bit. The interrupted request is saved in FPrevRequest and FRequest becomes
            // REQ_ABORT, so any response that arrives next goes to ProcessAbort; if Write fails
            // the GET or PUT is restored.
            if (!FConnected) return wclErrors.WCL_E_OBEX_NOT_CONNECTED;
            if (FRequest != wclObex.REQ_GET && FRequest != wclObex.REQ_PUT)
                return wclErrors.WCL_E_OBEX_NOT_ABORTABLE;

            UInt16 Size = 3;
            if (FConnectionId != 0) Size += 5;
            if (Description != "") Size += (ushort)(Description.Length * 2 + 5);
            byte[] Packet = new byte[Size];

            wclObex.AddPacketId((byte)(wclObex.REQ_ABORT), Size, ref Packet);
            UInt16 Ndx = 3;
            wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);

            wclObex.AddDescription(Description, ref Packet, ref Ndx);
            FPrevRequest = FRequest;
            FRequest = wclObex.REQ_ABORT;

            int Err = Write(Packet);

            if (Err != 0)
            {
                FRequest = FPrevRequest;
                FPrevRequest = wclObex.REQ_IDLE;
            }

            Packet = null;
            return Err;
        }

        /// <summary>
        /// Starts disconnecting for the OBEX client connection with a 'Description' provided. Nonblocking operation
        /// </summary>
        /// <param name="Description">A specified description</param>
        /// <returns>Zero if succeeded or non-zero Winsock error code in other cases</returns>
        public int Disconnect(String Description)
        {
            // Requires an idle connected session; the packet is the prefix plus optional
            // connection id and description headers, and the outcome arrives through
            // ProcessDisconnect.
            if (!FConnected) return wclErrors.WCL_E_OBEX_NOT_CONNECTED;
            if (FRequest != wclObex.REQ_IDLE)
                return wclErrors.WCL_E_OBEX_OPERATION_INCOMPLETED;

        
            UInt16 Size = 3;
            if (FConnectionId != 0) Size += 5;
            if (Description != "") Size += (ushort)(Description.Length * 2 + 5);
            byte[] Packet = new byte[Size];

            wclObex.AddPacketId((byte)(wclObex.REQ_DISCONNECT | wclObex.REQ_FINAL_BIT), Size, ref Packet);
            
            UInt16 Ndx = 3;
            wclObex.AddConnectionId(FConnectionId, ref Packet, ref Ndx);

            wclObex.AddDescription(Description, ref Packet, ref Ndx);
            FRequest = wclObex.REQ_DISCONNECT;

            int Err = Write(Packet);

            if (Err != 0)
            {
                FRequest = wclObex.REQ_IDLE;
            }

            Packet = null;
            return Err;
        }

        /// <summary>
        /// Is the OBEX client connection connected?
        /// </summary>
        public bool Connected { get { return FConnected; } }
    }

    /// <summary>
    /// Client with fixed connect parameters, pull by type and push by name.
    /// </summary>
    public class wclObexOppClient : wclCustomObexClient
    {
        public wclObexOppClient(wclClientDataConnection Connection) : base(Connection)
        {
        }

        /// <summary>
        /// Starts connecting for the OBEX client connection. Nonblocking operation
        /// </summary>
        /// <returns>Zero if succeeded or non-zero Winsock error code in other cases</returns>
        public int Connect()
        {
            // Proposes 0xFFFF, the largest value the 16-bit field holds, with no Target or Who;
            // the server's answer sets the size actually used.
            return Connect(0xFFFF, Guid.Empty, Guid.Empty, "WCL OBEX CLIENT");
        }

        /// <summary>
        /// Starts the OBEX client connection gets the data from the server side with a 'aType' pecified.
        /// Nonblocking operation
        /// </summary>
        public int Pull(String aType, Stream Stream)
        {
            // Requests the object by Type alone, with no Name header.
            return Get("", aType, Stream);
        }
        /// <summary>
        /// Starts the OBEX client connection puts the data with a 'Name', 'Description', 'Stream'
        /// to the server side. Nonblocking operation
        /// </summary>
        public int Push(String Name, String Description, Stream Stream)
        {

            // Name and stream are required; the request has no Type header and no application
            // parameters.
            if (Name == "" || Stream == null)
                return wclErrors.WCL_E_INVALID_PARAM;

            return Put(Name, "", Description, Stream, null);
        }
    }
}
