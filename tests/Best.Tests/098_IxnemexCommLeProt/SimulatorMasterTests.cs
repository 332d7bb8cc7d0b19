using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Common.Functional;
using Xunit;

namespace Best.Tests.IxnemexCommLeProtSimulator
{
    public class SimulatorMasterTests
    {
        private static LeProtParameterInfo Param(string name, int parameter, ParameterType type)
            => new LeProtParameterInfo(name, new ParameterIndex(0, parameter), type, (byte)ParameterFormat.Form1,
                LeProtParameterInfo.ValueSize(type, 0), default(DfFlags), 0, 0, -1000, 1000, 0, null, false);

        private static (LeProtMaster master, SimulatorTransport transport, LeProtDevice device) Connected()
        {
            var parameters = new[] { Param("Main.Setp", 0, ParameterType.Short), Param("Main.Mode", 1, ParameterType.UChar) };
            var info = new Dictionary<int, string> { { 5, "SimDev" }, { 20, "2" } };
            var transport = new SimulatorTransport(new DefaultDeviceAbstraction(parameters, info));
            var master = LeProtMaster.Create(transport, null);
            var device = master.CreateDevice("1");
            var connected = master.Connect("1")(transport, null);
            Assert.True(connected.Match(_ => true, e => throw e));
            return (master, transport, device);
        }

        [Fact]
        public void Connect_reads_identity_and_parameters_then_writes_and_reads_back_a_value()
        {
            var (_, transport, device) = Connected();

            Assert.Equal("SimDev", device.Name);
            Assert.True(device.SoftFeatures.SupportsUpload2);
            var feature = device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>();
            var setp = feature.GetParameterInfos().Single(p => p.Id == "Main.Setp");
            Assert.Equal(new[] { "Main.Setp", "Main.Mode" }, feature.GetParameterInfos().Select(p => p.Id));

            var written = feature.WriteParameters(new (ValueInfo, object)[] { (setp, -42) })(transport, null);
            Assert.True(written.Match(_ => true, e => throw e));

            var read = feature.ReadParameters(new ValueInfo[] { setp })(transport, null);
            Assert.Equal(-42d, Convert.ToDouble(read.Match(values => values[setp].Content, e => throw e)));
        }

        [Fact]
        public void A_device_that_does_not_answer_fails_the_keep_alive()
        {
            var (master, transport, _) = Connected();
            transport.Silent = true;

            var result = master.KeepAlive("1")(transport, null);

            Assert.Equal("Device with id=1 did not respond.", result.Match(_ => "ok", e => e.Message));
        }

        [Fact]
        public void A_telegram_type_the_simulator_does_not_handle_is_ignored_and_the_next_call_answered()
        {
            var (master, transport, _) = Connected();

            transport.Write(LaBussProtocol.EncodeRxd(1, LaBussTelegramType.UnitId, 0, 0, true));

            Assert.Equal("ok", master.KeepAlive("1")(transport, null).Match(_ => "ok", e => e.Message));
        }

        [Fact]
        public void A_call_to_another_address_leaves_the_simulator_answering_its_own()
        {
            var (master, transport, _) = Connected();

            Assert.Equal("Device with id=2 did not respond.", master.KeepAlive("2")(transport, null).Match(_ => "ok", e => e.Message));
            Assert.Equal("ok", master.KeepAlive("1")(transport, null).Match(_ => "ok", e => e.Message));
        }
    }
}
