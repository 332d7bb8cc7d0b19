/*
 * Router view model whose DisposeFromRouter flag defaults to true.
 */
using CALMENO.Mobile.Routing;

namespace teldetor.ViewModels
{
    public class DashboardSideMenuViewModel : IViewModel
    {
        public bool DisposeFromRouter { get; set; } = true;
    }
}
