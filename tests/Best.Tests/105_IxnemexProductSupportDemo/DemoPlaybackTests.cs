using System;
using System.IO;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Datalog;
using Ixnemex.ProductSupport.Demo;
using Xunit;

namespace Best.Tests.P105_IxnemexProductSupportDemo
{
    public class DemoPlaybackTests
    {
        // Test wiring: the demo device's stream as the app's transport.
        private sealed class DemoStreamTransport : TransportBase
        {
            public DemoStreamTransport(DemoDataStream stream)
            {
                ConnectionInfo = stream.ConnectionInfo;
                ChangeConnection(stream);
            }
        }

        [Fact]
        public void A_config_without_a_playback_start_plays_the_log_from_its_start()
        {
            var start = new DateTime(2020, 1, 1, 12, 0, 0);
            var log = new MemoryLoggedData(0, 1000);
            log.LogValue("Sensor.Temp", (short)10, start);
            log.LogValue("Sensor.Temp", (short)20, start.AddMinutes(5));
            log.LogValue("Sensor.Temp", (short)30, start.AddMinutes(10));

            var stream = new DemoDataStream(DemoDataStream.Lfc100Config.With(DateTime.Now, LoggedDataTask: Task.FromResult<ILoggedData>(log)));
            var master = LeProtMaster.Create(new DemoStreamTransport(stream), new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK_demo105_" + Guid.NewGuid().ToString("N"))));
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(stream, null).Match(_ => true, e => throw e));

            using (var dispatcher = new OperationDispatcher(() => stream))
            {
                var parameters = device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>();
                var value = dispatcher.DispatchAndWait(parameters.ReadParameter("Sensor.Temp"), null).Match(v => v, e => throw e);
                Assert.Equal(10, Convert.ToInt32(value.Content));
            }
        }
    }
}
