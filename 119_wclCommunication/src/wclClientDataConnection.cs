using System;
using System.Net.Sockets;
using System.Threading;
using wclCommon;

namespace wclCommunication
{
    /// <summary>
    /// Occurs when the connection processor has been attached or detched from the client connection
    /// </summary>
    public delegate void wclClientConnectionProcessorEvent(Object Sender, wclClientDataConnection Connection);

    /// <summary>
    /// Occurs when a length-based data has been received by the client connection
    /// </summary>
    public delegate void wclConnectionDataEvent(Object Sender, byte[] Data);

    /// <summary>
    /// Occurs when a client connection has been connected
    /// </summary>
    public delegate void wclClientConnectionConnectEvent(Object Sender, int Error);

    /// <summary>
    /// Occurs when a client connection has been disconnected
    /// </summary>
    public delegate void wclClientConnectionDisconnectEvent(Object Sender, int Reason);

    /// <summary>
    /// Represents state of a client network connection
    /// </summary>
    public enum wclClientState : int
    {
        /// <summary>
        /// Client connection not connected and not connecting now
        /// </summary>
        csDisconnected = 0,
        
        /// <summary>
        /// Client connection preparing for connect
        /// </summary>
        csPreparing = 1,

        /// <summary>
        /// Client connection initiates connecting
        /// </summary>
        csConnecting = 2,
        
        /// <summary>
        /// Client connection has been already connected
        /// </summary>
        csConnected = 3,
        
        /// <summary>
        /// Client connection initiates disconnecting
        /// </summary>
        csDisconnecting = 4
    }

    /// <summary>
    /// Routines for managing and recving data for the client network connection
    /// </summary>
    public class wclClientDataConnection
    {
        private wclCustomClientDataProcessor FDataProcessor;
        private wclClientState FState;
        private string FHost;
        private ushort FPort;
        private TcpClient FTcp;
        private int FTimeout;
        private byte[] FBuffer;
        private int FReadTimeout;
        private int FWriteTimeout;
        private byte[] FSendBuffer;

        private void InitParameters()
        {
            FState = wclClientState.csDisconnected;
            FHost = "";
            FPort = 0;
            FTcp = null;
            FTimeout = 3000;
            if (FBuffer != null)
                FBuffer = null;
            FReadTimeout = 0;
            FWriteTimeout = 0;
            if (FSendBuffer != null)
                FSendBuffer = null;
        }

        /// <summary>
        /// Polls every 50 ms until bytes are queued or FReadTimeout ms pass; on timeout Buffer is
        /// null. With the default FReadTimeout of 0 it gives up after one 50 ms wait. The array is
        /// sized to what was queued when polling stopped, so one call returns that snapshot and
        /// nothing more.
        /// </summary>
        private void ReadWork(out byte[] Buffer)
        {
            long Start = wclHelpers.GetTickCount();
            while (FTcp.Available == 0)
            {
                wclHelpers.WaitEvent(50);
                if (wclHelpers.GetTickCount() - Start >= FReadTimeout)
                {
                    Buffer = null;
                    return;
                }
            }
            Buffer = new byte[FTcp.Available];
            NetworkStream Stream = FTcp.GetStream();
            while (!Stream.DataAvailable) Thread.Sleep(50);
            Stream.Read(Buffer, 0, Buffer.Length);
        }

        /// <summary>
        /// Waits while incoming data is pending, but at most FWriteTimeout ms, then writes
        /// regardless. With FWriteTimeout 0 it does not wait at all.
        /// </summary>
        private void WriteWork(byte[] Buffer)
        {
            long Start = wclHelpers.GetTickCount();
            NetworkStream Stream = FTcp.GetStream();
            Stream.WriteTimeout = FWriteTimeout;
            while (Stream.DataAvailable && wclHelpers.GetTickCount() - Start < FWriteTimeout)
                wclHelpers.WaitEvent(50);
            Stream.Write(Buffer, 0, Buffer.Length);
        }

        protected virtual void DoConnect(int Error)
        {
            if (OnConnect != null) OnConnect(this, Error);
        }

        protected virtual void DoDisconnect(int Reason)
        {
            if (OnDisconnect != null) OnDisconnect(this, Reason);
        }

        /// <summary>
        /// With a processor attached, all received data goes to it and OnData is never raised.
        /// </summary>
        internal void DataRead(byte[] Data)
        {
            if (FDataProcessor != null)
                FDataProcessor.ProcessData(Data);
            else
                DoData(Data);
        }

        protected virtual void DoData(byte[] Data)
        {
            if (OnData != null) OnData(this, Data);
        }

        internal void DataConnected()
        {
            DoConnect(0);
        }

        internal void DataDisconnect(int Reason)
        {
            DoDisconnect(Reason);
        }

        /// <summary>
        /// Disconnect runs first, so OnDisconnect is raised with reason 0 before the fields are
        /// reset.
        /// </summary>
        private void Free()
        {
            if (FState != wclClientState.csDisconnected)
                Disconnect();
            FDataProcessor = null;
            FBuffer = null;
            FSendBuffer = null;
            InitParameters();
        }

        /// <summary>
        /// Occurs when a client connection has been connected
        /// </summary>
        public event wclClientConnectionConnectEvent OnConnect = null;

        /// <summary>
        /// Occurs when a client connection has been disconnected
        /// </summary>
        public event wclClientConnectionDisconnectEvent OnDisconnect = null;

        /// <summary>
        /// Occurs when a length-based data has been received by the client connection
        /// </summary>
        public event wclConnectionDataEvent OnData = null;

        /// <summary>
        /// DataProcessor may be null; received data is then raised through OnData.
        /// </summary>
        public wclClientDataConnection(wclCustomClientDataProcessor DataProcessor)
        {
            FDataProcessor = DataProcessor;
            InitParameters();
        }

        /// <summary>
        /// Size of a buffer represented by a byte array that has been just recived (read from the network stream)
        /// </summary>
        public int BufferSize
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the network connection state for a client connection
        /// </summary>
        public wclClientState State
        {
            get { return FState; }
        }

        /// <summary>
        /// Gets and sets remote server address as string represenation. The address can be IP address or host name
        /// </summary>
        public string ServerAddress
        {
            get { return FHost; }
            set
            {
                // Changes are silently ignored unless the connection is disconnected.
                if (FState == wclClientState.csDisconnected) FHost = value;
            }
        }

        /// <summary>
        /// Gets and sets remote port of a remote server
        /// </summary>
        public ushort ServerPort
        {
            get { return FPort; }
            set
            {
                // Ignored unless disconnected, like ServerAddress.
                if (FState == wclClientState.csDisconnected) FPort = value;
            }
        }

        /// <summary>
        /// Gets and sets connecting timeout in milliseconds for a client network connection
        /// </summary>
        public int Timeout
        {
            get { return FTimeout; }
            set
            {
                // Ignored unless disconnected.
                if (FState == wclClientState.csDisconnected) FTimeout = value;
            }
        }

        /// <summary>
        /// Gets and sets reading timeout in milliseconds
        /// </summary>
        public int ReadTimeout
        {
            get { return FReadTimeout; }
            set
            {
                // Ignored unless disconnected. Connect copies this value into the socket, so a
                // change takes effect on the next connect.
                if (FState == wclClientState.csDisconnected)
                    FReadTimeout = value;
            }
        }

        /// <summary>
        /// Gets and sets writing timeout in milliseconds
        /// </summary>
        public int WriteTimeout
        {
            get { return FWriteTimeout; }
            set
            {
                // Ignored unless disconnected. Connect copies this value into the socket, and
                // WriteWork uses it per write.
                if (FState == wclClientState.csDisconnected)
                    FWriteTimeout = value;
            }
        }

        /// <summary>
        /// Starts connecting for a client network connection
        /// </summary>
        public void Connect()
        {
            // Blocking connect. Any existing TcpClient is reused; a failed attempt disposes it
            // below.
            FState = wclClientState.csConnecting;
            if (FTcp == null) FTcp = new TcpClient();
            FTcp.SendTimeout = FWriteTimeout;
            FTcp.ReceiveTimeout = FReadTimeout;
            try
            {
                FTcp.Connect(FHost, FPort);
            }
            catch
            {
                // Close the client and reset the state before rethrowing, so the next Connect
                // starts with a fresh TcpClient. Failure is reported only by the exception, never
                // through OnConnect.
                FTcp.Close();
                FTcp = null;
                FState = wclClientState.csDisconnected;
                throw;
            }
            FState = wclClientState.csConnected;
            DoConnect(0);
        }

        /// <summary>
        /// Starts dicsonnecting for a cliest network connection
        /// </summary>
        public void Disconnect()
        {
            // OnDisconnect is raised even when no socket was open.
            FState = wclClientState.csDisconnecting;
            if (FTcp != null)
            {
                FTcp.Close();
                FTcp.Dispose();
                FTcp = null;
            }
            FState = wclClientState.csDisconnected;
            DoDisconnect(0);
        }

        /// <summary>
        /// Starts reading on a connected client network connetion with resulting a byte array buffer. Blocking operation
        /// </summary>
        /// <param name="Buffer">A byte array that receives the read data. If succeeded has the same size as returned by the BufferSize property</param>
        public void Read(out byte[] Buffer)
        {
            ReadWork(out Buffer);
            // BufferSize is 0 when the read timed out.
            BufferSize = (Buffer != null) ? Buffer.Length : 0;
        }

        /// <summary>
        /// Reads data with length-prefixed packet from the connection
        /// </summary>
        /// <param name="Buffer">A data recevied</param>
        /// <param name="PrefixSize">Type of the prefix: psWord if 16-bit unsigned value in big endient order, psDword if 32-bit usnigned value in big endient order</param>
        /// <returns>Numer of bytes read from the connection</returns>
        public long Read(out byte[] Buffer, wclPrefixSize PrefixSize)
        {
            byte[] Header;
            long Result = 0;
            Buffer = null;

            // The first chunk may hold fewer than the two prefix bytes, or the prefix plus some
            // payload.
            if (PrefixSize == wclPrefixSize.psWord)
            {
                ReadWork(out Header);
                ushort Size = 0;
                int Read = (Header != null) ? Header.Length : 0;

                if (Header != null && Header.Length != 0)
                {
                    // Only half the prefix arrived; read again and join the chunks so the second
                    // byte is available.
                    if (Header.Length == 1)
                    {
                        ReadWork(out Buffer);
                        if ((Buffer != null) && (Buffer.Length > 0))
                        {
                            byte[] NewHeader = new byte[1 + Buffer.Length];
                            NewHeader[0] = Header[0];
                            Buffer.CopyTo(NewHeader, 1);
                            Read += Buffer.Length;
                            Header = null;
                            Header = NewHeader;
                        }
                        Buffer = null;
                    }
                    // The prefix is still incomplete, so return the bytes read with Buffer left
                    // null.
                    if (Header.Length < 2) return Read;
                    Size = wclHelpers.MakeWord(Header[0], Header[1]);

                    // Bytes after the prefix in the same chunk are the start of the payload.
                    if (Header.Length > 2)
                    {
                        Buffer = new byte[Header.Length - 2];
                        Array.Copy(Header, 2, Buffer, 0, Buffer.Length);
                    }
                    else
                    {
                        ReadWork(out Buffer);
                        if (Buffer != null) Read += Buffer.Length;
                    }
                    // BufferSize is the declared size, not necessarily Buffer.Length if reading
                    // stops early.
                    BufferSize = Size;
                    // Read counts the prefix too. For example, Size 10 needs 12 bytes in total.
                    while (Read < Size + 2)
                    {
                        byte[] NewBuffer;

                        ReadWork(out NewBuffer);
                        // A timeout ends the loop; Buffer then holds only the payload received so
                        // far.
                        if ((NewBuffer == null) || (NewBuffer.Length == 0)) break;
                        if (Buffer == null) Buffer = new byte[0];

                        byte[] TempBuffer = new byte[Buffer.Length + NewBuffer.Length];
                        Read += NewBuffer.Length;

                        Buffer.CopyTo(TempBuffer, 0);
                        NewBuffer.CopyTo(TempBuffer, Buffer.Length);

                        Buffer = null;
                        Buffer = TempBuffer;
                    }
                }
                Result = Read;
            }
            if (PrefixSize == wclPrefixSize.psDword)
            {
                ReadWork(out Header);
                uint Size = 0;
                int Read = (Header != null) ? Header.Length : 0;

                if (Header != null)
                {
                    // Keep reading until all four prefix bytes are present; on timeout return what
                    // was counted.
                    while (Header.Length < 4)
                    {
                        byte[] More;
                        ReadWork(out More);
                        if ((More == null) || (More.Length == 0)) return Read;
                        byte[] NewHeader = new byte[Header.Length + More.Length];
                        Header.CopyTo(NewHeader, 0);
                        More.CopyTo(NewHeader, Header.Length);
                        Read += More.Length;
                        Header = NewHeader;
                    }
                    Size = wclHelpers.MakeDword(wclHelpers.MakeWord(Header[0], Header[1]),
                        wclHelpers.MakeWord(Header[2], Header[3]));

                    if (Header.Length > 4)
                    {
                        Buffer = new byte[Header.Length - 4];
                        Array.Copy(Header, 4, Buffer, 0, Buffer.Length);
                    }
                    else
                    {
                        ReadWork(out Buffer);
                        if (Buffer != null) Read += Buffer.Length;
                    }
                    BufferSize = (int)Size;
                    // Size + 4 is unsigned arithmetic; the prefix bytes are included as in the
                    // psWord branch.
                    while (Read < Size + 4)
                    {
                        byte[] NewBuffer;

                        ReadWork(out NewBuffer);
                        if ((NewBuffer == null) || (NewBuffer.Length == 0)) break;
                        if (Buffer == null) Buffer = new byte[0];

                        byte[] TempBuffer = new byte[(uint)Buffer.Length + (uint)NewBuffer.Length];
                        Read += NewBuffer.Length;


                        Buffer.CopyTo(TempBuffer, 0);
                        NewBuffer.CopyTo(TempBuffer, Buffer.Length);

                        Buffer = null;
                        Buffer = TempBuffer;
                    }
                }
                Result = Read;
            }

            // 0 when PrefixSize is neither psWord nor psDword.
            return Result;
        }

        /// <summary>
        /// Returns the number of bytes have been available for reading from a connection
        /// </summary>
        public int Available
        {
            get
            {
                // Valid only while connected; FTcp is null otherwise.
                return FTcp.Available;
            }
        }

        /// <summary>
        /// Starts sending data from a connected client network connection. Blocking operation
        /// </summary>
        /// <param name="Buffer">A byte arry representing data to be sended</param>
        /// <param name="Size">Number of bytes to send. If specified as 0 then send all the data from the specified buffer</param>
        public void Write(byte[] Buffer, uint Size)
        {
            // Size 0 means send the whole buffer.
            if (Size == 0) WriteWork(Buffer);
            else
            {
                // FSendBuffer is cleared only after WriteWork returns. If WriteWork throws, the
                // bytes stay and go out ahead of the next sized Write.
                if (FSendBuffer == null)
                {
                    FSendBuffer = new byte[Size];
                    Array.Copy(Buffer, 0, FSendBuffer, 0, Size);
                }
                else
                {
                    byte[] NewBuffer = new byte[FSendBuffer.Length + Size];
                    FSendBuffer.CopyTo(NewBuffer, 0);
                    Array.Copy(Buffer, 0, NewBuffer, FSendBuffer.Length, Size);
                    FSendBuffer = null;
                    FSendBuffer = NewBuffer;
                }

                WriteWork(FSendBuffer);
                FSendBuffer = null;
            }
        }

        /// <summary>
        /// Writes data with length-prefixed packet to the connection
        /// </summary>
        /// <param name="Buffer">Data to send</param>
        /// <param name="PrefixSize">Type of the prefix: psWord if 16-bit unsigned value in big endient order, psDword if 32-bit usnigned value in big endient order</param>
        public void Write(byte[] Buffer, wclPrefixSize PrefixSize)
        {
            if (PrefixSize == wclPrefixSize.psWord)
            {
                // The prefix is the payload length, high byte first. For example, 300 bytes gives
                // prefix bytes 0x01 0x2C and a 302-byte packet.
                ushort Length = (ushort)Buffer.Length;
                byte[] buf = new byte[Length + 2];
                buf[0] = wclHelpers.HiByte(Length);
                buf[1] = wclHelpers.LoByte(Length);
                Buffer.CopyTo(buf, 2);
                WriteWork(buf);
                FSendBuffer = null;
                buf = null;
                return;
            }
            if (PrefixSize == wclPrefixSize.psDword)
            {
                // Four-byte length, high word then low word, each high byte first.
                uint Length = (uint)Buffer.Length;
                byte[] buf = new byte[Length + 4];
                ushort Hi = wclHelpers.HiWord(Length);
                ushort Lo = wclHelpers.LoWord(Length);

                buf[0] = wclHelpers.HiByte(Hi);
                buf[1] = wclHelpers.LoByte(Hi);
                buf[2] = wclHelpers.HiByte(Lo);
                buf[3] = wclHelpers.LoByte(Lo);
                Buffer.CopyTo(buf, 4);
                WriteWork(buf);
                FSendBuffer = null;
                buf = null;
                return;
            }
            // Any other prefix type sends the data unframed.
            WriteWork(Buffer);
            FSendBuffer = null;
        }

        /// <summary>
        /// Destroys a client data connection instance and releases all the resources occupied
        /// </summary>
        ~wclClientDataConnection() { Free(); }
    }
}
