using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using teldetor.Droid.Host;
using Xunit;
using Platform = Xamarin.Essentials.Platform;

namespace Best.Tests.P110_teldetorDroid
{
    [CollectionDefinition("teldetor app")]
    public class TeldetorAppCollection : ICollectionFixture<TeldetorApp>
    {
    }

    /// <summary>
    /// The app started once through its runnable host, in a data folder of its own, with the server addresses of its
    /// configuration pointed at a loopback server of the test's own; each test starts from the dashboard and taps its
    /// way as a user would.
    /// </summary>
    public sealed class TeldetorApp : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string assetRoot = Android.Content.Res.AssetManager.Root;

        /// <summary>The server's answers by path (longest prefix wins; 404 without one) and the requests it got.</summary>
        public readonly ConcurrentDictionary<string, Func<HttpListenerRequest, (int, string)>> Routes = new ConcurrentDictionary<string, Func<HttpListenerRequest, (int, string)>>();
        public readonly ConcurrentQueue<(string Path, string Body)> Requests = new ConcurrentQueue<(string, string)>();

        public TeldetorApp()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var baseUrl = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add(baseUrl + "/");
            listener.Start();
            Task.Run(Serve);

            var assets = Directory.CreateTempSubdirectory("teldetor-assets").FullName;
            File.WriteAllText(Path.Combine(assets, "config.json"),
                File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Assets", "config.json")).Replace("http://127.0.0.1:5000", baseUrl));
            Android.Content.Res.AssetManager.Root = assets;
            AppHost.Start(Directory.CreateTempSubdirectory("teldetor-data").FullName);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch { return; }
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    Requests.Enqueue((ctx.Request.Url.AbsolutePath, await reader.ReadToEndAsync()));
                var key = Routes.Keys.Where(k => ctx.Request.Url.AbsolutePath.StartsWith(k)).OrderByDescending(k => k.Length).FirstOrDefault();
                var (status, body) = key != null ? Routes[key](ctx.Request) : (404, "");
                ctx.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(body ?? "");
                ctx.Response.ContentType = "application/json";
                await ctx.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            Android.Content.Res.AssetManager.Root = assetRoot;
        }

        public static Android.App.Activity Screen => Platform.CurrentActivity;

        /// <summary>The first view of the type (that matches) on the screen, or inside the given view.</summary>
        public static T Find<T>(Func<T, bool> match = null, View root = null) where T : View
        {
            T found = null;
            AppHost.OnUiThread(() => found = AppHost.Views(root ?? Screen.FindViewById(Android.Resource.Id.Content)).OfType<T>().FirstOrDefault(v => match == null || match(v)));
            return found;
        }

        public static View ById(int id, View root = null)
        {
            View found = null;
            AppHost.OnUiThread(() => found = (root ?? Screen.FindViewById(Android.Resource.Id.Content)).FindViewById(id));
            return found;
        }

        public static TextView Text(string text) => Find<TextView>(t => t.Text == text);

        /// <summary>The row (list item or card) that shows the text.</summary>
        public static ViewGroup Row(string text) => (ViewGroup)Text(text)?.Parent;

        /// <summary>A tap: the finger goes down on the view and up again.</summary>
        public static void Tap(View view)
        {
            Assert.NotNull(view);
            AppHost.OnUiThread(() =>
            {
                view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, 0, 0));
                view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, 0, 0));
            });
            AppHost.Settle();
        }

        public static void Tap(string text) => Tap(Text(text));

        /// <summary>Taps the view of the row that shows the text (the view a list row or card listens on).</summary>
        public static void Tap(string rowText, int id) => Tap(ById(id, Row(rowText)));

        public static void Type(EditText field, string text) => AppHost.OnUiThread(() => field.Text = text);

        public static Android.App.Dialog Dialog => Android.App.Dialog.Showing.LastOrDefault();

        public static void Press(Android.Content.DialogButtonType button)
        {
            AppHost.OnUiThread(() => ((Android.App.AlertDialog)Dialog).PerformButtonClick(button));
            AppHost.Settle();
        }

        /// <summary>Opens the options menu item's own view (an action layout) and chooses an item of the popup menu it shows.</summary>
        public static void Choose(int optionsItemId, int actionViewId, int popupItemId)
        {
            View actionView = null;
            AppHost.OnUiThread(() => actionView = Screen.OptionsMenu.FindItem(optionsItemId).ActionView.FindViewById(actionViewId));
            Tap(actionView);
            var popup = Android.Support.V7.View.Menu.MenuPopupHelper.Showing;
            AppHost.OnUiThread(() => popup.PerformItemClick(popup.Menu.FindItem(popupItemId)));
            AppHost.Settle();
        }

        /// <summary>Chooses a tab of the screen's bottom bar.</summary>
        public static void Tab(int itemId)
        {
            var tabs = Find<Android.Support.Design.Widget.BottomNavigationView>();
            AppHost.OnUiThread(() => tabs.PerformItemSelected(tabs.Menu.FindItem(itemId)));
            AppHost.Settle();
        }

        public static void Back()
        {
            AppHost.OnUiThread(() => Screen.OnBackPressed());
            AppHost.Settle();
        }

        /// <summary>Goes back to the dashboard, as the back key would.</summary>
        public static void Home()
        {
            for (var i = 0; i < 10 && !(Screen is teldetor.Droid.DashboardScreen); i++)
            {
                Back();
            }
            Assert.IsType<teldetor.Droid.DashboardScreen>(Screen);
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition() && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>The message of the snackbar on the screen.</summary>
        public static string Snackbar => (ById(teldetor.Droid.Resource.Id.snackbar_text) as TextView)?.Text;

        /// <summary>Demo mode as the user switches it on in the app settings (asked to confirm).</summary>
        public static void DemoModeOn()
        {
            Home();
            Tap("APP SETTINGS");
            var demoMode = Find<Switch>(null, Row("Demo mode"));
            if (!demoMode.Checked)
            {
                Tap(demoMode);
                Press(Android.Content.DialogButtonType.Positive);
                Assert.True(WaitFor(() => demoMode.Checked));
            }
            Home();
        }

        public const string Demo1 = "CM-RC-01 Demo 1 (PIN: 1234)";

        /// <summary>The demo device connected from the device list with its PIN.</summary>
        public static void Connect(string pin = "1234")
        {
            DemoModeOn();
            Tap("CONNECT TO DEVICE");
            Assert.True(WaitFor(() => Text(Demo1) != null));
            if (Find<TextView>(t => t.Text == "Disconnect", Row(Demo1)) != null)
            {
                Disconnect();
            }
            Tap(ById(teldetor.Droid.Resource.Id.cvDeviceDisconnectedButton, Row(Demo1)));
            Type((EditText)Dialog.FindViewById(teldetor.Droid.Resource.Id.PinInput), pin);
        }

        /// <summary>The demo device connected with its PIN, once its card shows the device's values (the parameters are read).</summary>
        public static void ConnectDemo()
        {
            Connect();
            Assert.True(WaitFor(() => Find<TextView>(t => t.Text == "Disconnect", Row(Demo1)) != null));
            Assert.True(WaitFor(() => double.TryParse(((TextView)ById(teldetor.Droid.Resource.Id.tileTxtValue, Row(Demo1)))?.Text, out _)));
        }

        public static void Disconnect()
        {
            Tap(ById(teldetor.Droid.Resource.Id.cvDeviceConnectedButton, Row(Demo1)));
            Assert.True(WaitFor(() => Find<TextView>(t => t.Text == "Connect", Row(Demo1)) != null));
        }
    }
}
