using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Seldelio.DctEthernetComms.Messages;

namespace Best.Tests.SeldelioCommunication
{
    /// <summary>
    /// A drive on the loopback network for the tests: it answers scans (broadcasts on the
    /// UDP port), boot-mode requests (unicast to its own address) and takes a firmware upgrade over
    /// TCP the way the upgrader expects (one state byte per step).
    /// </summary>
    internal sealed class SeldelioDevicePeer : IDisposable
    {
        public const int Port = 64195;
        public static readonly IPAddress Address = IPAddress.Parse("127.0.0.2");

        private readonly UdpClient _broadcast;
        private readonly UdpClient _unicast;
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();

        public List<byte[]> Requests { get; } = new List<byte[]>();
        public byte[] ReceivedProgram { get; private set; }

        public SeldelioDevicePeer()
        {
            _broadcast = new UdpClient(new IPEndPoint(IPAddress.Broadcast, Port));
            _unicast = new UdpClient(new IPEndPoint(Address, Port));
            Task.Run(() => Serve(_broadcast));
            Task.Run(() => Serve(_unicast));
        }

        public static ResponseMessage Reply(char code)
        {
            ResponseMessage reply = new ResponseMessage();
            reply.MsgCode = code;
            reply.MacId = new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E };
            reply.IpAddress = Address;
            reply.Subnet = IPAddress.Parse("255.0.0.0");
            reply.Gateway = IPAddress.Parse("127.0.0.1");
            reply.VersionBytes = new byte[] { 0x02, 0x01 };
            reply.ShortName = "VFD-7";
            reply.SerialNo = "SN1234";
            reply.FwVersion = "1.30";
            return reply;
        }

        private async Task Serve(UdpClient socket)
        {
            while (!_stop.IsCancellationRequested)
            {
                UdpReceiveResult received;
                try
                {
                    received = await socket.ReceiveAsync(_stop.Token);
                }
                catch (Exception)
                {
                    return;
                }
                lock (Requests)
                {
                    Requests.Add(received.Buffer);
                }
                MessageHeader header = new MessageHeader(received.Buffer);
                byte[] answer = Reply(header.MsgType == "REQ Details" ? 'D' : 'S').ToByteArray();
                _unicast.Send(answer, answer.Length, received.RemoteEndPoint);
                if (header.MsgType != "REQ Details")
                {
                    _ = RepeatAnswer(answer, received.RemoteEndPoint);
                }
            }
        }

        // The upgrader keeps the boot mode and the result of the ping that follows its request in one state:
        // a ping answered before the upgrader looks hides the boot mode, so the drive answers again while it waits.
        private async Task RepeatAnswer(byte[] answer, IPEndPoint to)
        {
            try
            {
                for (int i = 0; i < 20; i++)
                {
                    await Task.Delay(500, _stop.Token);
                    _unicast.Send(answer, answer.Length, to);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Takes one firmware upgrade on 127.0.0.2:1000 (the upgrader's port); a
        /// headerAnswer other than 2 (ClientHeaderReceived) refuses the request with that state.</summary>
        public Task AcceptUpgrade(int programLength, byte headerAnswer = 2)
        {
            TcpListener listener = new TcpListener(Address, 1000);
            listener.Start();
            return Task.Run(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        // The upgrader sends the step for the current state once connected as well as on
                        // each state byte: like a drive, get ready only after that.
                        Thread.Sleep(200);
                        stream.WriteByte(1);
                        byte[] request = ReadExactly(stream, 128);
                        if (!Encoding.ASCII.GetString(request).StartsWith("Flash Upgrade"))
                        {
                            return;
                        }
                        if (headerAnswer != 2)
                        {
                            Repeat(stream, headerAnswer);
                            return;
                        }
                        stream.WriteByte(2);
                        ReadExactly(stream, 128);
                        stream.WriteByte(3);
                        ReceivedProgram = ReadExactly(stream, programLength);
                        Repeat(stream, 4);
                    }
                }
                catch (IOException)
                {
                }
                finally
                {
                    listener.Stop();
                }
            });
        }

        // A final state is sent 20 times, 50 ms apart, each in a read of its own.
        private void Repeat(Stream stream, byte state)
        {
            for (int i = 0; i < 20 && !_stop.IsCancellationRequested; i++)
            {
                stream.WriteByte(state);
                Thread.Sleep(50);
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            stream.ReadExactly(buffer, 0, count);
            return buffer;
        }

        /// <summary>A firmware file: a DES encrypted 128-byte header (program length, version), then the program.</summary>
        public static byte[] FirmwareFile(uint headerProgramLength, string version, byte[] program)
        {
            byte[] header = new byte[128];
            BitConverter.GetBytes(headerProgramLength).CopyTo(header, 0);
            Encoding.ASCII.GetBytes(version).CopyTo(header, 4);
            using (DES des = DES.Create())
            {
                byte[] key = { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF };
                des.Key = key;
                des.IV = key;
                des.Padding = PaddingMode.None;
                header = des.CreateEncryptor().TransformFinalBlock(header, 0, header.Length);
            }
            return header.Concat(program).ToArray();
        }

        public void Dispose()
        {
            _stop.Cancel();
            _broadcast.Dispose();
            _unicast.Dispose();
        }
    }
}
