// A stand-in for the NModbus4 library (Modbus.IO), not the real library: only the members the
// suite calls. The transport frames requests as Modbus TCP (MBAP header) or RTU (CRC-16).
using System;
using System.IO;
using System.Net.Sockets;

namespace Modbus.IO
{
    /// <summary>
    /// A byte stream the RTU transport talks over (a serial port adapter).
    /// </summary>
    public interface IStreamResource : IDisposable
    {
        int ReadTimeout { get; set; }
        int WriteTimeout { get; set; }
        int Read(byte[] buffer, int offset, int count);
        void Write(byte[] buffer, int offset, int count);
        void DiscardInBuffer();
    }

    /// <summary>
    /// Sends one request PDU and returns the response PDU; retries on timeouts.
    /// </summary>
    public abstract class ModbusTransport : IDisposable
    {
        public int Retries { get; set; } = 3;
        public abstract int ReadTimeout { get; set; }

        internal byte[] UnicastMessage(byte slaveAddress, byte[] pdu)
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    var response = SendReceive(slaveAddress, pdu);
                    if ((response[0] & 0x80) != 0)
                        throw new SlaveException(response[0], response[1]);
                    if (response[0] != pdu[0])
                        throw new IOException($"Response function code {response[0]} does not match request {pdu[0]}.");
                    return response;
                }
                catch (Exception e) when ((e is TimeoutException || e is IOException) && attempt < Retries)
                {
                }
            }
        }

        protected abstract byte[] SendReceive(byte slaveAddress, byte[] pdu);

        protected static void ReadExactly(Func<byte[], int, int, int> read, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                var n = read(buffer, offset, count);
                if (n <= 0)
                    throw new IOException("Connection closed.");
                offset += n;
                count -= n;
            }
        }

        public abstract void Dispose();
    }

    internal sealed class IpTransport : ModbusTransport
    {
        private readonly TcpClient _client;
        private ushort _transactionId;

        public IpTransport(TcpClient client)
        {
            _client = client;
        }

        public override int ReadTimeout
        {
            get => _client.ReceiveTimeout;
            set => _client.ReceiveTimeout = value;
        }

        protected override byte[] SendReceive(byte slaveAddress, byte[] pdu)
        {
            var stream = _client.GetStream();
            var id = ++_transactionId;
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = slaveAddress;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            stream.Write(frame, 0, frame.Length);

            var header = new byte[7];
            try
            {
                ReadExactly(stream.Read, header, 0, 7);
                var length = (header[4] << 8) | header[5];
                var body = new byte[length - 1];
                ReadExactly(stream.Read, body, 0, body.Length);
                if (((header[0] << 8) | header[1]) != id)
                    throw new IOException("Response transaction id does not match request.");
                return body;
            }
            catch (IOException e) when (e.InnerException is SocketException se && se.SocketErrorCode == SocketError.TimedOut)
            {
                throw new TimeoutException("No response from slave.", e);
            }
        }

        public override void Dispose() => _client.Dispose();
    }

    internal sealed class RtuTransport : ModbusTransport
    {
        private readonly IStreamResource _port;

        public RtuTransport(IStreamResource port)
        {
            _port = port;
        }

        public override int ReadTimeout
        {
            get => _port.ReadTimeout;
            set => _port.ReadTimeout = value;
        }

        protected override byte[] SendReceive(byte slaveAddress, byte[] pdu)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = slaveAddress;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            var crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            _port.DiscardInBuffer();
            _port.Write(frame, 0, frame.Length);

            // Address and function code tell how long the rest of the answer is.
            var head = new byte[3];
            ReadExactly(_port.Read, head, 0, 3);
            int rest;
            if ((head[1] & 0x80) != 0)
                rest = 2;
            else if (head[1] == 3 || head[1] == 4)
                rest = head[2] + 2;
            else
                rest = 5;
            var response = new byte[3 + rest];
            Array.Copy(head, response, 3);
            ReadExactly(_port.Read, response, 3, rest);
            var expected = Crc16(response, response.Length - 2);
            if (response[response.Length - 2] != (byte)expected || response[response.Length - 1] != (byte)(expected >> 8))
                throw new IOException("Checksum error in response.");
            var result = new byte[response.Length - 3];
            Array.Copy(response, 1, result, 0, result.Length);
            return result;
        }

        internal static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (var i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (var bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public override void Dispose() => _port.Dispose();
    }
}

namespace Modbus
{
    /// <summary>
    /// The slave answered with an exception code.
    /// </summary>
    public class SlaveException : Exception
    {
        public byte FunctionCode { get; }
        public byte SlaveExceptionCode { get; }

        public SlaveException(byte functionCode, byte exceptionCode)
            : base($"Function code: {functionCode}, Exception code: {exceptionCode}.")
        {
            FunctionCode = functionCode;
            SlaveExceptionCode = exceptionCode;
        }
    }
}
