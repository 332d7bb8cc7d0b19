using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Lanvozo;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using Xunit;
using ProductInfo = Ixnemex.ProductSupport.Session.ProductInfo;

namespace Best.Tests.P104_IxnemexProductSupportLanvozo
{
    public class LanvozoSessionTests
    {
        private sealed class DemoStreamTransport : TransportBase
        {
            public DemoStreamTransport(DemoDataStream stream)
            {
                ConnectionInfo = stream.ConnectionInfo;
                ChangeConnection(stream);
            }
        }

        private static (ISessionContext, IObservableSessionController, FeatureRegistry<ILogicFeature>) Open(IProductBinder binder, ProductInfo? productInfo, int pin)
        {
            var transport = new DemoStreamTransport(new DemoDataStream(DemoDataStream.Cmrc01Config.With(DateTime.Now)));
            var storage = new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK2_master_" + Guid.NewGuid().ToString("N")));
            var context = new SessionContextFactory(new MasterRegistry(storage), binder).Create(new DeviceConnection(transport, "1", productInfo));
            var features = context.LogicDevice.WhenFeaturesChange.Where(r => r != null && r.Features.Any()).FirstAsync().ToTask();
            var controller = context.StartAsync(new StandardSessionOperationExecuterFactory(), BluetoothPinCode.Create(pin), CancellationToken.None).Result;
            Assert.True(features.Wait(TimeSpan.FromSeconds(30)), "the session published no features");
            return (context, controller, features.Result);
        }

        [Fact]
        public void The_demo_product_bound_by_its_guid_serves_its_demo_features()
        {
            var binder = ProductBinder.Create(LanvozoDemoProduct.LanvozoDemoRecognizer(null));
            var (context, controller, features) = Open(binder, new ProductInfo(LanvozoDemoProduct.ProductGuid5), 1234);
            using (context)
            {
                var parameters = features.GetFeature<ILogicParameterFeature>();
                Assert.Contains("Wifi.Ssid", parameters.Ids);
                Assert.Equal("Demo Wifi 3", parameters.ReadString("Wifi.N3").Result.Match(v => v, e => throw e));
                Assert.Equal(31d, parameters.ReadDouble("Modbus.Node").Result.Match(v => v, e => throw e));
                controller.EndSessionAsync().Wait(TimeSpan.FromSeconds(10));
            }
        }
    }
}
