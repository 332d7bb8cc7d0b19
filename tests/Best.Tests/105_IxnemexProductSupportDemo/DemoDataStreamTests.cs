using System;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.ProductSupport.Demo;
using Xunit;

namespace Best.Tests.P105_IxnemexProductSupportDemo
{
    public class DemoDataStreamTests
    {
        // The transport the demo uses: its stream is the simulated device.
        private sealed class DemoStreamTransport : TransportBase
        {
            public DemoStreamTransport(DemoDataStream stream)
            {
                ConnectionInfo = stream.ConnectionInfo;
                ChangeConnection(stream);
            }
        }

        private static BluetoothPinCode Pin(int code) => BluetoothPinCode.Create(code).Match(() => throw new ArgumentException(), p => p);

        [Fact]
        public void The_demo_device_connects_plays_its_log_back_unlocks_with_its_pin_and_takes_a_written_value()
        {
            var stream = new DemoDataStream(DemoDataStream.Cmrc01Config.With(DateTime.Now));
            var transport = new DemoStreamTransport(stream);
            var master = LeProtMaster.Create(transport, null);
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(stream, null).Match(_ => true, e => throw e));

            Assert.Equal("CM-RC-01", device.Name);
            var parameters = device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>();
            var unlock = device.GetFeature<IBluetoothUnlockFeature>();
            var infos = parameters.GetParameterInfos().ToDictionary(p => p.Id);

            // the read-only temperature comes from the playback datalog (40..47 in Demo.zip)
            // (the log loads in the background; until then the device answers its pseudo-default 0)
            double ReadTemp() => parameters.ReadParameters(new ValueInfo[] { infos["Sensor.Temp"] })(stream, null)
                .Match(v => Convert.ToDouble(v[infos["Sensor.Temp"]].Content), e => throw e);
            var temp = ReadTemp();
            for (var i = 0; i < 100 && temp == 0; i++, System.Threading.Thread.Sleep(50))
                temp = ReadTemp();
            Assert.InRange(temp, 40, 47);

            // a wrong PIN leaves read access, the demo PIN 1234 gives write access
            Assert.Equal(BluetoothParamAccess.Read, unlock.UnlockOperation(Pin(4321))(stream, null).Match(a => a, e => throw e));
            Assert.Equal(BluetoothParamAccess.ReadWrite, unlock.UnlockOperation(Pin(1234))(stream, null).Match(a => a, e => throw e));

            var setp = infos["Main.Setp"];
            Assert.True(parameters.WriteParameters(new (ValueInfo, object)[] { (setp, 33) })(stream, null).Match(_ => true, e => throw e));
            var read = parameters.ReadParameters(new ValueInfo[] { setp })(stream, null);
            Assert.Equal(33d, Convert.ToDouble(read.Match(v => v[setp].Content, e => throw e)));
        }
    }
}
