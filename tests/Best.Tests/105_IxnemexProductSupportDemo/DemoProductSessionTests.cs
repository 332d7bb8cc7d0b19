using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using Xunit;
using ProductInfo = Ixnemex.ProductSupport.Session.ProductInfo;

namespace Best.Tests.P105_IxnemexProductSupportDemo
{
    public class DemoProductSessionTests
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

        [Fact]
        public void The_first_demo_product_binds_the_CM_RC_01_support_by_its_guid_and_reads_and_writes_through_its_features()
        {
            // as the app's demo feed opens demo device 1
            var binder = ProductBinder.Create(DemoProduct.Cmrc01Recognizer1(new Ixnemex.Core.Models.Units.UnitSystemService(), new DefaultSetupVariantGenerationService()));
            var transport = new DemoStreamTransport(new DemoDataStream(DemoDataStream.Cmrc01Config.With(DateTime.Now)));
            var storage = new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK_demo_" + Guid.NewGuid().ToString("N")));
            var context = new SessionContextFactory(new MasterRegistry(storage), binder).Create(new DeviceConnection(transport, "1", new ProductInfo(DemoProduct.ProductGuid1)));
            using (context)
            {
                var features = context.LogicDevice.WhenFeaturesChange.Where(r => r != null && r.Features.Any()).FirstAsync().ToTask();
                var controller = context.StartAsync(new StandardSessionOperationExecuterFactory(), BluetoothPinCode.Create(1234), CancellationToken.None).Result;
                Exception error = null;
                controller.Subscribe(_ => { }, e => error = e);
                Assert.True(features.Wait(TimeSpan.FromSeconds(30)), "the session published no features: " + error);

                Assert.NotNull(features.Result.GetFeature<ILogicBluetoothUnlockFeature>());
                Assert.NotNull(features.Result.GetFeature<ILogicParameterDiffFeature>());
                var parameters = features.Result.GetFeature<ILogicParameterFeature>();
                var temp = 0d;
                for (var i = 0; i < 100 && temp == 0; i++, Thread.Sleep(50))
                    temp = parameters.ReadDouble("Sensor.Temp").Result.Match(v => v, e => throw e);
                Assert.InRange(temp, 40, 47);
                Assert.Equal(-12d, parameters.Write("Main.Setp", -12).Result.Match(v => v, e => throw e));
                Assert.Equal(-12d, parameters.ReadDouble("Main.Setp").Result.Match(v => v, e => throw e));
                controller.EndSessionAsync().Wait(TimeSpan.FromSeconds(10));
            }
        }
    }
}
