using System.Threading.Tasks;
using CALMENO.Mobile.Routing;
using teldetor.Services;
using teldetor.ViewModels.Base;

namespace teldetor.ViewModels
{
    /// <summary>
    /// The start screen: it only decides the first screen, the dashboard.
    /// </summary>
    public class SplashScreenViewModel : BaseViewModel
    {
        public SplashScreenViewModel(IServiceFactory factory) : base(factory)
        {
        }

        public override Screens Screen => Screens.SplashScreen;

        public Task<NavItem> GetNextNavItem()
            => Task.FromResult(new NavItem((int)Screens.Dashboard, Resolve<DashboardViewModel>()));
    }
}
