using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using CALMENO.Infrastructure;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models.Units;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Lanvozo;
using Ixnemex.ProductSupport.Product;
using Ixnemex.ProductSupport.Session;
using teldetor.Mock;
using teldetor.Services;
using teldetor.Services.UnitSystemService;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class DeviceConnectionTests
    {
        /// <summary>The services XApplication registers for device sessions (master registry, units) and the connection screens.</summary>
        internal static TeldetorHost NewHost() => new TeldetorHost(b =>
        {
            b.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();
            b.RegisterInstance<IMasterRegistry>(new MasterRegistry(new DocumentStorage(Path.Combine(Path.GetTempPath(), "teldetor-master-" + Guid.NewGuid().ToString("N")))));
            b.RegisterSingleton<DeviceListViewModel>();
            b.RegisterSingleton<DeviceConnectionViewModel>();
        });

        internal static async Task<ConnectionStatus> WaitForEndState(DeviceViewModel device)
        {
            for (var i = 0; i < 300 && !(device.IxnemexDevice.IsInEndState || device.Status == ConnectionStatus.UnlockingFailed); i++)
                await Task.Delay(100);
            return device.Status;
        }

        [Fact]
        public async Task DemoDeviceIsListed_AWrongPinFailsTheUnlock_ItsPinConnects()
        {
            using (var host = NewHost())
            {
                // the demo feed as XApplication makes it, its device the simulated CM-RC-01 bound by its product guid
                // (the app's CM-RC-01 product, 103's LogicCmrc01, needs 011's data foundation resource, not in the source: the Lanvozo product on that controller is bound instead)
                var binder = ProductBinder.Create(new ProductRecognizer(
                    (device, _) => Cmrc01Device.Accept(device) ? F.Some<IDevice>(new Cmrc01Device((LeProtDevice)device)) : F.None,
                    (device, name, logicDevice, dispatcher) => F.None,
                    (guid, name, logicDevice, dispatcher) => guid == LogicLanvozo.ProductGuid ? F.Some<IProduct>(new LogicLanvozo(name, logicDevice, dispatcher, host.Factory.UnitSystemService)) : F.None));
                var feed = new MockDeviceFeed(host.Factory, new[]
                {
                    ("1", LogicLanvozo.ProductGuid, "CM-RC-01 Demo 1 (PIN: 1234)", binder, DemoDataStream.Cmrc01Config.With(DateTime.Now)),
                    ("2", LogicLanvozo.ProductGuid, "CM-RC-01 Demo 2 (PIN: 1234)", binder, DemoDataStream.Cmrc01Config.With(DateTime.Now))
                }) { IsEnabled = true };
                host.Factory.DeviceManager.RegisterFeed(feed);
                var connection = Injector.Container.Resolve<DeviceConnectionViewModel>();

                await connection.StartScanningForDevices();
                Assert.Equal(new[] { "CM-RC-01 Demo 1 (PIN: 1234)", "CM-RC-01 Demo 2 (PIN: 1234)" }, connection.Devices.Select(d => d.Name));
                Assert.All(connection.Devices, d => Assert.Equal(ConnectionStatus.Disconnected, d.Status));

                var other = connection.Devices.First();
                await connection.Devices.ConnectToDevice(other, "4321");
                Assert.Equal(ConnectionStatus.UnlockingFailed, await WaitForEndState(other));

                var demo = connection.Devices.Last();
                await connection.Devices.ConnectToDevice(demo, "1234");
                Assert.Equal(ConnectionStatus.Connected, await WaitForEndState(demo));
                Assert.Contains("Main.Setp", demo.IxnemexDevice.Features.OfType<Ixnemex.ProductSupport.Model.Features.ILogicParameterFeature>().Single().Ids);

                await connection.Devices.DisconnectFromDevice(demo);
                Assert.Equal(ConnectionStatus.Disconnected, demo.Status);
            }
        }
    }
}
