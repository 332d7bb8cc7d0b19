using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using CALMENO.Infrastructure;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Demo;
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
    public class DeviceSettingsTests
    {
        /// <summary>
        /// The demo feed as the app makes it, its simulated CM-RC-01 bound to the CM-RC-01 product (103's LogicCmrc01);
        /// the settings screen is opened once the device is connected, as the device list does.
        /// </summary>
        private static async Task<DeviceSettingsViewModel> ConnectedSettings(TeldetorHost host)
        {
            var binder = ProductBinder.Create(new LogicCmrc01Binder(Injector.Container.Resolve<IUnitSystemService>(), new DefaultSetupVariantGenerationService()).ProductRecognizer());
            var feed = new MockDeviceFeed(host.Factory, new[] { ("1", LogicCmrc01.ProductGuid, "CM-RC-01 Demo 1 (PIN: 1234)", binder, DemoDataStream.Cmrc01Config.With(DateTime.Now)) }) { IsEnabled = true };
            host.Factory.DeviceManager.RegisterFeed(feed);
            var connection = Injector.Container.Resolve<DeviceConnectionViewModel>();
            await connection.StartScanningForDevices();
            var demo = connection.Devices.Single();
            await connection.Devices.ConnectToDevice(demo, "1234");
            for (var i = 0; i < 300 && !demo.IxnemexDevice.IsInEndState; i++)
                await Task.Delay(100);
            Assert.Equal(ConnectionStatus.Connected, demo.Status);
            return demo.SettingsModel;
        }

        [Fact]
        public async Task DemoCmrc01_ConfigurationRefusesASetPointOutOfRange()
        {
            using (var host = new TeldetorHost(b =>
            {
                b.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();
                b.RegisterInstance<IMasterRegistry>(new MasterRegistry(new DocumentStorage(Path.Combine(Path.GetTempPath(), "teldetor-master-" + Guid.NewGuid().ToString("N")))));
                b.RegisterSingleton<DeviceListViewModel>();
                b.RegisterSingleton<DeviceConnectionViewModel>();
            }))
            {
                var configuration = (await ConnectedSettings(host)).SettingsList.OfType<ConfigurationViewModel>().Single();
                configuration.PrepareWritingParameter("Main.Setp", "5000");
                Assert.False(configuration.IsAllValid);
                configuration.PrepareWritingParameter("Main.Setp", "20");
                Assert.True(configuration.IsAllValid);
            }
        }
    }
}
