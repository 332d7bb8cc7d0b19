using System.Linq;
using Android.Widget;
using teldetor.Droid.Host;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;
using R = teldetor.Droid.Resource;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The graph of a device log, opened from the file manager's item menu as the user does.
    /// </summary>
    [Collection("teldetor app")]
    public class GraphTests
    {
        [Fact]
        public void Graph_OfADownloadedDatalog_IsLeftWithTheBackKey()
        {
            ConnectDemo();
            var device = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.ViewModels.DeviceListViewModel>().First(d => d.Name == Demo1).IxnemexDevice;
            Assert.True(WaitFor(() => device.Features.OfType<Ixnemex.ProductSupport.Model.Features.ILogicDeviceLogFeature>().Any(f => f.AreAllParametersRead)));
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            Tab(R.Id.AppMenuConfig);
            Choose(R.Id.deviceDetails_Options_Root, R.Id.root_optionsMenu, R.Id.downloadDatalog);

            Home();
            Tap("HISTORICAL DATA");
            TextView log = null;
            Assert.True(WaitFor(() => (log = Find<TextView>(t => System.Text.RegularExpressions.Regex.IsMatch(t.Text, @"^\d{8}-\d{6}$"))) != null));
            Tap(ById(R.Id.ibDatalogManagerItem, (Android.Views.View)log.Parent));
            var popup = Android.Support.V7.View.Menu.MenuPopupHelper.Showing;
            AppHost.OnUiThread(() => popup.PerformItemClick(popup.Menu.FindItem(R.Id.graphDatalogItem)));
            AppHost.Settle();
            Assert.IsType<teldetor.Droid.GraphScreen>(Screen);

            Back();
            Assert.IsType<teldetor.Droid.DatalogManagerScreen>(Screen);
            Home();
            Tap("CONNECT TO DEVICE");
            Disconnect();
        }
    }
}
