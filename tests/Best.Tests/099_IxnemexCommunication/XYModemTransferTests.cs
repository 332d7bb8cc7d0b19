using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ixnemex.Communication;
using Ixnemex.Communication.XYModem;
using Xunit;

namespace Best.Tests.IxnemexCommunication
{
    public class XYModemTransferTests
    {
        // Test wiring: the two serial ports are the ends of a loopback TCP connection (a null
        // modem cable), handed to the communicators through a registered transport provider.
        private sealed class LinkedPortConfig : TransportConfigCom
        {
            public LinkedPortConfig(Stream end) : base(115200, Parity.None, 8, StopBits.One)
            {
                End = end;
            }

            public Stream End { get; }
        }

        private sealed class LinkedPortProvider : ICommunicationProvider
        {
            public string Name => "linked test port";
            public Stream CreatePort(ITransportConfig transportConfig) => (transportConfig as LinkedPortConfig)?.End;
        }

        static XYModemTransferTests()
        {
            TransportFactory.Add(new LinkedPortProvider());
        }

        private static (Stream, Stream) Link()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var a = new TcpClient();
            a.Connect((IPEndPoint)listener.LocalEndpoint);
            var b = listener.AcceptTcpClient();
            listener.Stop();
            return (a.GetStream(), b.GetStream());
        }

        private static (XYModemCommunicator, XYModemDevice) Connect(Stream end, string port)
        {
            var communicator = new XYModemCommunicator(new LinkedPortConfig(end));
            communicator.Open(port);
            var device = (XYModemDevice)communicator.CreateDevice();
            device.UseFastCommunicationTiming();
            device.Connect(null, null);
            return (communicator, device);
        }

        private static void WaitIdle(params XYModemDevice[] devices)
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            while (devices.Any(d => d.IsTransferActive) && DateTime.UtcNow < deadline)
                Thread.Sleep(50);
        }

        private static string TempFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xymodem-" + Guid.NewGuid().ToString("N"))).FullName;

        [Fact]
        public void Firmware_file_is_transferred_to_the_receiving_end()
        {
            var folder = TempFolder();
            var firmware = Path.Combine(folder, "firmware.bin");
            var content = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(firmware, content);
            var (endA, endB) = Link();
            var (txCommunicator, sender) = Connect(endA, "A");
            var (rxCommunicator, receiver) = Connect(endB, "B");

            // XModem-CRC, as the firmware updaters send it; the receiver trims the padding of the
            // last 128-byte block.
            sender.TransmitFileBegin(firmware, XYModemDevice.XModemCrc);
            receiver.ReceiveFileBegin(Directory.CreateDirectory(Path.Combine(folder, "in")).FullName, "received.bin");
            WaitIdle(sender, receiver);

            Assert.IsType<XYModemTransmissionFinishedEventArgs>(sender.GetLatestTransmissionEventArgs());
            Assert.Equal(content, File.ReadAllBytes(Path.Combine(folder, "in", "received.bin")));
            sender.Disconnect();
            receiver.Disconnect();
            txCommunicator.Close();
            rxCommunicator.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Transmission_fails_with_timeout_when_no_receiver_answers()
        {
            var folder = TempFolder();
            var firmware = Path.Combine(folder, "firmware.bin");
            File.WriteAllBytes(firmware, new byte[300]);
            var (endA, endB) = Link();
            var (communicator, sender) = Connect(endA, "A");
            sender.TransmitTimeoutMsec = 300;

            sender.TransmitFileBegin(firmware, XYModemDevice.XModemCrc);
            WaitIdle(sender);

            var failed = Assert.IsType<XYModemTransmissionFailedEventArgs>(sender.GetLatestTransmissionEventArgs());
            Assert.Equal(XYModemTransmissionErrorType.Timeout, failed.ErrorType);
            sender.Disconnect();
            communicator.Close();
            endB.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void A_file_that_does_not_exist_is_refused_before_the_transfer_starts()
        {
            var folder = TempFolder();
            var (endA, endB) = Link();
            var (communicator, sender) = Connect(endA, "A");

            Assert.Throws<CommunicationException>(() => sender.TransmitFileBegin(Path.Combine(folder, "missing.bin"), XYModemDevice.XModemCrc));

            Assert.False(sender.IsTransferActive);
            sender.Disconnect();
            communicator.Close();
            endB.Dispose();
            Directory.Delete(folder, true);
        }
    }
}
