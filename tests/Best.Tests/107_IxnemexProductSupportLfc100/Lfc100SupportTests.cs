using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Datalog;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Lfc100;
using Xunit;

namespace Best.Tests.P107_IxnemexProductSupportLfc100
{
    public class Lfc100SupportTests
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

        private static IDevice Decorate(DemoDataStream.Config config)
        {
            var stream = new DemoDataStream(config.With(DateTime.Now));
            var transport = new DemoStreamTransport(stream);
            var master = LeProtMaster.Create(transport, new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK_lfc100_" + Guid.NewGuid().ToString("N"))));
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(stream, null).Match(_ => true, e => throw e));
            using (var dispatcher = new OperationDispatcher(() => stream))
            {
                return new LogicLfc100Binder(null, null, new[] { "" }).ProductRecognizer().Decorate(device, dispatcher).Match(() => null, d => d);
            }
        }

        [Fact]
        public void The_demo_unit_without_a_compressor_yet_is_taken_with_its_parameter_definitions_and_another_product_is_not()
        {
            // the demo's playback log (Lfc100Playback.zip) is not in the source: the unit is handed an empty log
            var decorated = Decorate(DemoDataStream.Lfc100Config.With(LoggedDataTask: Task.FromResult<ILoggedData>(new MemoryLoggedData(0, 1000))));
            Assert.IsType<Lfc100Device>(decorated);
            var parameters = decorated.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Distinct().Single();
            Assert.Equal("Lfc100ParametersFeature", parameters.GetType().Name);
            Assert.Contains("CompInfo.CompName", parameters.GetParameterInfos().Select(p => p.Id));

            Assert.Null(Decorate(DemoDataStream.Cmrc01Config));
        }
    }
}
