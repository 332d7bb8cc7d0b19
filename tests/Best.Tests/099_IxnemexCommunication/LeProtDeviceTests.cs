using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Ixnemex.Communication;
using Ixnemex.Communication.LeProt;
using Ixnemex.Common.Functional;
using Xunit;
using Sim = Ixnemex.Comm.LeProt;

namespace Best.Tests.IxnemexCommunication
{
    public class LeProtDeviceTests
    {
        // Test wiring: the communicator's port is one end of a loopback TCP connection, handed to
        // it through a registered transport provider; the 098 LeProt simulator answers on the
        // other end (or nobody does).
        private sealed class LinkedPortConfig : TransportConfigCom
        {
            public LinkedPortConfig(Stream end) : base(19200, Parity.None, 8, StopBits.One)
            {
                End = end;
            }

            public Stream End { get; }
        }

        private sealed class LinkedPortProvider : ICommunicationProvider
        {
            public string Name => "linked LeProt test port";
            public Stream CreatePort(ITransportConfig transportConfig) => (transportConfig as LinkedPortConfig)?.End;
        }

        static LeProtDeviceTests()
        {
            TransportFactory.Add(new LinkedPortProvider());
            Folder.WorkFolder = Path.Combine(Path.GetTempPath(), "leprot-" + Guid.NewGuid().ToString("N"));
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

        private static void RunSimulator(Stream end)
        {
            Sim.LeProtParameterInfo Param(string name, int parameter, Sim.ParameterType type)
                => new Sim.LeProtParameterInfo(name, new Sim.ParameterIndex(0, parameter), type, (byte)Sim.ParameterFormat.Form1,
                    Sim.LeProtParameterInfo.ValueSize(type, 0), default(Sim.DfFlags), 0, 0, -1000, 1000, 0, null, false);
            var parameters = new[] { Param("Main.Setp", 0, Sim.ParameterType.Short), Param("Main.Mode", 1, Sim.ParameterType.UChar) };
            var info = new Dictionary<int, string> { { 5, "SimDev" }, { 20, "2" } };
            var slave = new Sim.Simulator.LeProtAbstraction<Sim.DeviceAbstraction.Default.DefaultDeviceAbstraction>(
                new Sim.DeviceAbstraction.Default.DefaultDeviceAbstraction(parameters, info), 1, F.None, TimeSpan.Zero);
            slave.Subscribe(b => end.WriteByte(b));
            new Thread(() =>
            {
                try
                {
                    int b;
                    while ((b = end.ReadByte()) >= 0)
                        slave.OnNext((byte)b);
                }
                catch (IOException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        private static LeProtDevice CreateDevice(Stream end)
        {
            var communicator = LeProtBaseCommunicator.CreateCommunicator(new LinkedPortConfig(end));
            communicator.Open("LeProt test port");
            communicator.ResponseTimeout = 200;
            return (LeProtDevice)communicator.CreateDevice("1", null);
        }

        [Fact]
        public void Connect_reads_the_software_id_then_a_written_parameter_reads_back()
        {
            var (port, simulatorEnd) = Link();
            RunSimulator(simulatorEnd);
            var device = CreateDevice(port);

            var changed = new System.Collections.Generic.List<string>();
            device.ValueChanged += (o, e) => { if (e is Ixnemex.Core.Data.ValueChangedEventArgs c) changed.Add(c.ChangedValue.Information.Id); };

            device.Connect(null, null);
            try
            {
                Assert.True(device.IsConnected);
                Assert.Equal("SimDev", device.Name);
                Assert.Contains("05=SimDev", device.Information);
                Assert.Equal(new[] { "Main.Setp", "Main.Mode" }, device.Parameters.Keys);

                device.WriteValue("Main.Setp", -42);

                Assert.Equal(-42d, Convert.ToDouble(device.ReadValue("Main.Setp", true).Content));
                Assert.Contains("Main.Setp", changed);
            }
            finally
            {
                device.Disconnect();
            }
        }

        [Fact]
        public void A_device_that_does_not_answer_fails_the_connect()
        {
            var (port, _) = Link();
            var device = CreateDevice(port);
            device.ConnectTimeOutMs = 500;

            var error = Assert.Throws<CommunicationException>(() => device.Connect(null, null));

            Assert.Equal("Unable to connect to device (address '1')", error.Message);
            Assert.False(device.IsConnected);
        }
    }
}
