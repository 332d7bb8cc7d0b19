using System.Linq;
using Android.Widget;
using Xunit;
using static Best.Tests.P110_teldetorDroid.TeldetorApp;
using R = teldetor.Droid.Resource;

namespace Best.Tests.P110_teldetorDroid
{
    /// <summary>
    /// The demo device of the demo mode (105's simulated CM-RC-01) from the device list, as the user connects to it
    /// with its PIN, and the device settings screen its card opens.
    /// </summary>
    [Collection("teldetor app")]
    public class DeviceTests
    {
        private static string Value(string description) =>
            ((TextView)ById(R.Id.tileTxtValue, (Android.Views.ViewGroup)Find<TextView>(t => t.Text == description && t.Id == R.Id.tileTextDescription)?.Parent))?.Text;

        [Fact]
        public void DeviceList_RefusesAWrongPin_AndConnectsWithTheRightOne()
        {
            Connect("4321");
            Assert.True(WaitFor(() => Text("Unlocking failed") != null));

            ConnectDemo();
            Disconnect();
        }

        [Fact]
        public void Card_ShowsTheLiveValuesOfTheDevice()
        {
            ConnectDemo();

            // the temperature follows the demo's playback log (40..47)
            Assert.True(WaitFor(() => double.TryParse(Value("Sensor.Temp"), out var t) && t >= 40 && t <= 47));
            var first = Value("Sensor.Temp");
            Assert.True(WaitFor(() => Value("Sensor.Temp") != first));
            Disconnect();
        }

        [Fact]
        public void DeviceSettings_ShowOverviewAlarmsAndConfiguration_AndAConfigurationWriteIsReadBack()
        {
            ConnectDemo();
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            Assert.IsType<teldetor.Droid.DeviceSettingsScreen>(Screen);
            Assert.NotNull(Text("Sensor.Temp"));

            Tab(R.Id.AppMenuAlarm);
            Assert.NotNull(Text("No alarms"));

            Tab(R.Id.AppMenuConfig);
            Tap("Main.Setp", R.Id.llConfigurationEnumItem);
            // out of the demo's range (-1000..1000): the error is shown and Submit held back
            Type((EditText)Dialog.FindViewById(R.Id.etValue), "5000");
            Assert.Equal(Android.Views.ViewStates.Visible, Dialog.FindViewById(R.Id.btnError).Visibility);
            Assert.False(Dialog.FindViewById(R.Id.btnSubmit).Enabled);
            Type((EditText)Dialog.FindViewById(R.Id.etValue), "25");
            Tap(Dialog.FindViewById(R.Id.btnSubmit));
            Assert.True(WaitFor(() => Snackbar == "Transfer successful"));
            Assert.True(WaitFor(() => ((TextView)ById(R.Id.tvConfigurationValue, Row("Main.Setp")))?.Text == "25"));

            Home();
            Tap("CONNECT TO DEVICE");
            Disconnect();
        }

        [Fact]
        public void Configuration_FollowsTheStateNoLonger_OnceItsScreenIsClosed()
        {
            ConnectDemo();
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            var config = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.ViewModels.DeviceListViewModel>().First(d => d.Name == Demo1)
                .SettingsModel.SettingsList.OfType<teldetor.ViewModels.ConfigurationViewModel>().First();
            Tab(R.Id.AppMenuConfig);
            Home();
            Assert.False(((System.Reactive.Subjects.BehaviorSubject<teldetor.ViewModels.ConfigurationState>)config.StateChanged).HasObservers);

            Tap("CONNECT TO DEVICE");
            Disconnect();
        }

        [Fact]
        public void DeviceList_InGridMode_OnAWindowNarrowerThanAColumn_ShowsOneColumn()
        {
            DemoModeOn();
            Tap("CONNECT TO DEVICE");
            Assert.True(WaitFor(() => Text(Demo1) != null));
            var devices = ((teldetor.ViewModels.DeviceConnectionViewModel)CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.Droid.Services.Routing.XRouter>().Current.ViewModel).Devices;
            var metrics = Screen.Resources.DisplayMetrics;
            var width = metrics.WidthPixels;
            try
            {
                // a split screen 250 dp wide (500 px at density 2), the list switched to its grid
                teldetor.Droid.Host.AppHost.OnUiThread(() => { metrics.WidthPixels = 500; devices.UsingGridView = true; });
                var grid = (Android.Support.V7.Widget.GridLayoutManager)Find<Android.Support.V7.Widget.RecyclerView>(r => r.Id == R.Id.rvDevicesList).GetLayoutManager();
                Assert.Equal(1, grid.SpanCount);
            }
            finally
            {
                teldetor.Droid.Host.AppHost.OnUiThread(() => { metrics.WidthPixels = width; devices.UsingGridView = false; });
            }
            Home();
        }

        [Fact]
        public void DeviceSettings_PageMadeAgainByTheSystem_ShowsItsOwnPage()
        {
            ConnectDemo();
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            var settings = (teldetor.ViewModels.DeviceSettingsViewModel)CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.Droid.Services.Routing.XRouter>().Current.ViewModel;
            var screen = (Android.Support.V4.App.FragmentActivity)Screen;
            // as Android restores the pager's monitoring page (position 1): made with no arguments, under the pager's tag
            var restored = (teldetor.Droid.OverviewMonitoringDetailsFragment)System.Activator.CreateInstance(typeof(teldetor.Droid.OverviewMonitoringDetailsFragment));
            teldetor.Droid.Host.AppHost.OnUiThread(() => screen.SupportFragmentManager.BeginTransaction()
                .Add(R.Id.vpDeviceSettingsMenu, restored, "android:switcher:" + R.Id.vpDeviceSettingsMenu + ":1").Commit());
            Assert.Same(settings.SettingsList.OfType<teldetor.ViewModels.MonitoringViewModel>().First(), restored.Model);
            Assert.NotNull(restored.View);
            teldetor.Droid.Host.AppHost.OnUiThread(() => screen.SupportFragmentManager.BeginTransaction().Remove(restored).Commit());

            Home();
            Tap("CONNECT TO DEVICE");
            Disconnect();
        }

        [Fact]
        public void Card_HidesTheDatalogArea_WhileNoLogIsDownloaded()
        {
            ConnectDemo();
            Assert.Equal(Android.Views.ViewStates.Gone, ById(R.Id.rlDeviceConnectedDatalog, Row(Demo1)).Visibility);
            Disconnect();
        }

        [Fact]
        public void ConfigurationEdit_DropsAMistypedCharacter_WhereItWasTyped()
        {
            ConnectDemo();
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            Tab(R.Id.AppMenuConfig);
            Tap("Main.Setp", R.Id.llConfigurationEnumItem);
            var value = (EditText)Dialog.FindViewById(R.Id.etValue);
            Type(value, "20");
            // an "x" typed between the digits, the cursor behind it
            teldetor.Droid.Host.AppHost.OnUiThread(() => value.SetSelection(2));
            Type(value, "2x0");
            Assert.Equal("20", value.Text);
            Tap(Dialog.FindViewById(R.Id.btnCancel));

            Home();
            Tap("CONNECT TO DEVICE");
            Disconnect();
        }

        [Fact]
        public void BluetoothPin_IsChangedFromTheConfiguration()
        {
            ConnectDemo();
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            Tab(R.Id.AppMenuConfig);

            Choose(R.Id.deviceDetails_Options_Root, R.Id.root_optionsMenu, R.Id.changebluetoothPin);
            var pinDialog = Dialog;
            Type((EditText)pinDialog.FindViewById(R.Id.current_pin), "1234");
            Type((EditText)pinDialog.FindViewById(R.Id.new_pin), "4321");
            Type((EditText)pinDialog.FindViewById(R.Id.confirm_new_pin), "4321");
            Tap(pinDialog.FindViewById(R.Id.btnchangepinbluetooth));

            // the device takes the new PIN and the app leaves the session
            Assert.True(WaitFor(() => Android.Widget.Toast.Shown.Contains(Demo1 + ": Pin change successful\n")));
            Home();
        }

        [Fact]
        public async System.Threading.Tasks.Task PinChange_ToANumberTooLongForAPin_IsRefusedAsOutOfRange()
        {
            ConnectDemo();
            var device = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.ViewModels.DeviceListViewModel>().First(d => d.Name == Demo1).IxnemexDevice;

            Assert.Equal(teldetor.Services.PinChangeStatus.InvalidRange, await device.ChangePin("1234", "12345678901"));
            // a PIN change no longer running lets a later drop reconnect
            Assert.False(device.IsChangingPin);
            Disconnect();
        }

        [Fact]
        public void Datalog_IsDownloaded_ListedInTheFileManager_AndItsGraphIsLeftWithTheBackKey()
        {
            ConnectDemo();
            // the app downloads a device log once the product has read all parameters (else it asks to wait)
            var device = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.ViewModels.DeviceListViewModel>().First(d => d.Name == Demo1).IxnemexDevice;
            Assert.True(WaitFor(() => device.Features.OfType<Ixnemex.ProductSupport.Model.Features.ILogicDeviceLogFeature>().Any(f => f.AreAllParametersRead)));
            Tap(Demo1, R.Id.cvDeviceConnectedDetailsButton);
            Tab(R.Id.AppMenuConfig);

            Choose(R.Id.deviceDetails_Options_Root, R.Id.root_optionsMenu, R.Id.downloadDatalog);
            Assert.IsType<teldetor.Droid.DeviceConnectionScreen>(Screen);

            Home();
            Tap("HISTORICAL DATA");
            Assert.IsType<teldetor.Droid.DatalogManagerScreen>(Screen);
            TextView log = null;
            Assert.True(WaitFor(() => (log = Find<TextView>(t => System.Text.RegularExpressions.Regex.IsMatch(t.Text, @"^\d{8}-\d{6}$"))) != null));

            // its graph, opened from the item's menu, is left with Back
            Tap(ById(R.Id.ibDatalogManagerItem, (Android.Views.View)log.Parent));
            var popup = Android.Support.V7.View.Menu.MenuPopupHelper.Showing;
            teldetor.Droid.Host.AppHost.OnUiThread(() => popup.PerformItemClick(popup.Menu.FindItem(R.Id.graphDatalogItem)));
            teldetor.Droid.Host.AppHost.Settle();
            Assert.IsType<teldetor.Droid.GraphScreen>(Screen);
            // its view model maps back to the graph screen
            var graphModel = CALMENO.Infrastructure.Injector.Container.Resolve<teldetor.Droid.Services.Routing.XRouter>().Current.ViewModel;
            Assert.Equal(teldetor.ViewModels.Screens.Graphs, teldetor.Droid.Utils.Extensions.RouterExtensions.GetScreen(graphModel));
            Back();
            Assert.IsType<teldetor.Droid.DatalogManagerScreen>(Screen);
            Home();
            Tap("CONNECT TO DEVICE");
            Disconnect();
        }
    }
}
