using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using CALMENO.Infrastructure;
using Ixnemex.ProductSupport.Demo;
using Ixnemex.ProductSupport.Product;
using teldetor.Domain;
using Ixnemex.Core.Models.Units;
using teldetor.Mock;
using teldetor.Services.UnitSystemService;
using teldetor.Services;
using teldetor.Services.Localization;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class SettingsTests
    {
        [Fact]
        public async Task DemoModeSwitchesToTheDemoFeed_ItsDevicesAreListed()
        {
            using (var host = new TeldetorHost(b =>
            {
                b.RegisterSingleton<DeviceListViewModel>();
                b.RegisterSingleton<DeviceConnectionViewModel>();
            }))
            {
                var binder = ProductBinder.Create();
                var demoDevices = new[]
                {
                    ("1", Guid.NewGuid(), "Demo compressor 1", binder, new DemoDataStream.Config()),
                    ("2", Guid.NewGuid(), "Demo compressor 2", binder, new DemoDataStream.Config())
                };
                host.Factory.DeviceManager.RegisterFeed(new MockDeviceFeed(host.Factory, demoDevices) { IsEnabled = false });
                var connection = Injector.Container.Resolve<DeviceConnectionViewModel>();
                var demoMode = new DemoModeViewModel(host.Factory, Constants.DemoModeId);

                Assert.True(await demoMode.ToggleSwitch());

                Assert.True(host.Factory.SharedPreferences.BoolForKey(Constants.demo_mode));
                Assert.Equal(new[] { "Demo compressor 1", "Demo compressor 2" }, connection.Devices.Select(d => d.Name));
                Assert.All(connection.Devices, d => Assert.Equal(ConnectionStatus.Disconnected, d.Status));
            }
        }

        [Fact]
        public void ImperialUnitsAreAppliedAndRemembered()
        {
            using (var host = new TeldetorHost(b => b.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>()))
            {
                new UnitSystemsViewModel(host.Factory).SelectedUnitSystem = UnitSystemsEnums.UnitSystemsEnum.Imperial;

                var units = host.Factory.UnitSystemService.UnitSystem;
                Assert.Equal((ConvertibleUnit.Fahrenheit, ConvertibleUnit.Psi), (units.TemperatureUnit, units.PresureUnit));
                Assert.Equal(UnitSystemsEnums.UnitSystemsEnum.Imperial, new UnitSystemsViewModel(host.Factory).SelectedUnitSystem);
            }
        }

        [Fact]
        public void ChosenLanguageBecomesTheTextCulture()
        {
            using (var host = new TeldetorHost())
            {
                var languages = new LanguageViewModel(host.Factory);
                try
                {
                    languages.SelectLanguage(languages.Items.FindIndex(l => l.Code == "de"));

                    Assert.Equal("Deutsch", languages.Detail);
                    Assert.Equal("de", Locale.Culture.Name);
                }
                finally
                {
                    host.Factory.Language.SetLanguage(host.Factory.Language.GetLanguageByCode("en"));
                }
            }
        }
    }
}
