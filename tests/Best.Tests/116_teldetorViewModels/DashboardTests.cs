using System.Threading.Tasks;
using Best.Tests.teldetorServices;
using CALMENO.Infrastructure;
using Ixnemex.Core.Models.Units;
using teldetor.Services.Localization;
using teldetor.Services.UnitSystemService;
using teldetor.ViewModels;
using Xunit;

namespace Best.Tests.teldetorViewModels
{
    [Collection("teldetor")]
    public class DashboardTests
    {
        [Fact]
        public async Task TilesOfferLoginUntilSignedIn_ThenLogout()
        {
            using (var host = new TeldetorHost(b =>
            {
                b.RegisterSingleton<DeviceListViewModel>();
                b.RegisterSingleton<DeviceConnectionViewModel>();
                b.RegisterSingleton<DatalogManagerViewModel>();
                b.RegisterSingleton<IUnitSystemService, MobileUnitSystemService>();
                b.RegisterSingleton<ApplicationSettingsViewModel>();
                b.RegisterSingleton<LanguageViewModel>();
                b.RegisterSingleton<LoginViewModel>();
                b.RegisterSingleton<ActivatedProductsViewModel>();
                b.RegisterSingleton<DashboardViewModel>();
            }))
            {
                host.Routes["/connect/token"] = r => (200, "{\"access_token\":\"at-1\",\"token_type\":\"Bearer\"}");
                host.Routes["/connect/userinfo"] = r => (200, "{\"sub\":\"u1\",\"name\":\"Ann\"}");
                var dashboard = Injector.Container.Resolve<DashboardViewModel>();

                Assert.Equal(4, dashboard.Count);
                Assert.IsType<DeviceConnectionViewModel>(dashboard[0]);
                Assert.IsType<LoginViewModel>(dashboard[3]);
                Assert.Equal((Locale.ConnectToDevice, Locale.Login), (dashboard.GetTitle(0), dashboard.GetTitle(3)));

                await dashboard.Login();
                Assert.Equal(("ic_logout", Locale.Logout), (dashboard.GetIcon(3), dashboard.GetTitle(3)));

                await dashboard.Logout();
                Assert.Equal(Locale.Login, dashboard.GetTitle(3));
            }
        }
    }
}
