using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Communication;
using Ixnemex.Core.Data;
using Ixnemex.Communication.Modbus;
using Xunit;

namespace Best.Tests.IxnemexCommunication
{
    public class ModbusTcpTests
    {
        // Test counterpart: a Modbus TCP slave on loopback with 100 holding registers (function
        // codes 3, 6 and 16); a silent slave accepts the connection and never answers.
        private sealed class LoopbackSlave : IDisposable
        {
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            public readonly ushort[] Registers = new ushort[100];

            public LoopbackSlave(bool silent = false)
            {
                _listener.Start();
                Task.Run(() =>
                {
                    using var client = _listener.AcceptTcpClient();
                    var stream = client.GetStream();
                    var header = new byte[7];
                    while (Read(stream, header, 7))
                    {
                        var pdu = new byte[((header[4] << 8) | header[5]) - 1];
                        if (!Read(stream, pdu, pdu.Length))
                            return;
                        if (silent)
                            continue;
                        var answer = Answer(pdu);
                        var frame = new byte[7 + answer.Length];
                        Array.Copy(header, frame, 7);
                        frame[4] = (byte)((answer.Length + 1) >> 8);
                        frame[5] = (byte)(answer.Length + 1);
                        Array.Copy(answer, 0, frame, 7, answer.Length);
                        stream.Write(frame, 0, frame.Length);
                    }
                });
            }

            public IPEndPoint EndPoint => (IPEndPoint)_listener.LocalEndpoint;

            private static bool Read(NetworkStream stream, byte[] buffer, int count)
            {
                for (var offset = 0; offset < count;)
                {
                    var n = stream.Read(buffer, offset, count - offset);
                    if (n <= 0)
                        return false;
                    offset += n;
                }
                return true;
            }

            private byte[] Answer(byte[] pdu)
            {
                var start = (pdu[1] << 8) | pdu[2];
                switch (pdu[0])
                {
                    case 3:
                        var count = (pdu[3] << 8) | pdu[4];
                        var answer = new byte[2 + count * 2];
                        answer[0] = 3;
                        answer[1] = (byte)(count * 2);
                        for (var i = 0; i < count; i++)
                        {
                            answer[2 + i * 2] = (byte)(Registers[start + i] >> 8);
                            answer[3 + i * 2] = (byte)Registers[start + i];
                        }
                        return answer;
                    case 6:
                        Registers[start] = (ushort)((pdu[3] << 8) | pdu[4]);
                        return pdu;
                    case 16:
                        for (var i = 0; i < ((pdu[3] << 8) | pdu[4]); i++)
                            Registers[start + i] = (ushort)((pdu[6 + i * 2] << 8) | pdu[7 + i * 2]);
                        return new[] { pdu[0], pdu[1], pdu[2], pdu[3], pdu[4] };
                    default:
                        return new byte[] { (byte)(pdu[0] | 0x80), 1 };
                }
            }

            public void Dispose() => _listener.Stop();
        }

        private static ModbusTcpCommunicator Open(LoopbackSlave slave)
        {
            var config = new TransportConfigTcp(slave.EndPoint);
            var communicator = new ModbusTcpCommunicator(config);
            communicator.Open(config.Port);
            return communicator;
        }

        [Fact]
        public void Master_writes_a_scaled_register_and_reads_it_back_over_tcp()
        {
            using var slave = new LoopbackSlave();
            slave.Registers[6] = 0xFFFE; // register 7 (1-based), a signed -2
            var communicator = Open(slave);
            var setpoint = new ModbusRegisterInfo("Setpoint", 5, 10);
            var offset = new ModbusRegisterInfo("Offset", 6);
            var counter = new ModbusRegisterInfo("Counter", 7);
            var device = (ModbusDevice)communicator.CreateDevice(1, new ValueInfo[] { setpoint, offset, counter });

            device.WriteValues(new Value[] { new ModbusRegisterValue(setpoint, 21.5), new ModbusRegisterValue(offset, -3.0) }, null);
            var values = device.ReadValues(new ValueInfo[] { setpoint, offset, counter }, true, null);

            // 1-based register 5 is protocol address 4; the scaling factor 10 is applied both ways.
            Assert.Equal(215, slave.Registers[4]);
            Assert.Equal(21.5, (double)values[0].Content);
            Assert.Equal(-3.0, (double)values[1].Content);
            Assert.Equal(-2.0, (double)values[2].Content);
            communicator.Close();
            Assert.False(communicator.IsOpen);
        }

        [Fact]
        public void Values_are_written_and_read_by_id_as_the_desktop_device_helper_calls_them()
        {
            using var slave = new LoopbackSlave();
            var communicator = Open(slave);
            IDevice device = communicator.CreateDevice(1, new ValueInfo[] { new ModbusRegisterInfo("Setpoint", 5, 10), new ModbusRegisterInfo("Offset", 6) });

            device.WriteValue("Setpoint", 21.5);
            device.WriteValue("Offset", -3.0);

            Assert.Equal(215, slave.Registers[4]);
            Assert.Equal(21.5, (double)device.ReadValue("Setpoint", true).Content);
            Assert.Equal(new[] { -3.0, 21.5 }, device.ReadValues(new[] { "Offset", "Setpoint" }, true).Select(v => (double)v.Content));
            Assert.Equal(2, device.ReadAllValues(true).Length);
            communicator.Close(device);
            Assert.False(communicator.IsOpen);
        }

        [Fact]
        public void A_slave_that_does_not_answer_raises_the_response_timeout_event()
        {
            using var slave = new LoopbackSlave(silent: true);
            var communicator = Open(slave);
            communicator.ResponseTimeout = 100;
            var device = (ModbusDevice)communicator.CreateDevice(7, new ValueInfo[] { new ModbusRegisterInfo("Setpoint", 1) });
            device.TransmitRetries = 1;
            var timeouts = 0;
            device.ResponseTimeout += (sender, e) => timeouts = e.Address;

            device.ReadValues(device.ValueInfoList, true, null);

            Assert.Equal(7, timeouts);
            communicator.Close();
        }
    }
}
