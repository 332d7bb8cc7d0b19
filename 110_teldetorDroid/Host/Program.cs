// The runnable host of the teldetor app on the Android stand-in: it does only what Android does for the app's
// process (the app's data folder, the application object and its OnCreate, the launcher activity, all on the UI
// thread), waits for the app's routing to settle and prints the screen reached and its tiles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace teldetor.Droid.Host
{
    public static class AppHost
    {
        /// <summary>
        /// Starts the app's process as Android does, with the given folder as the app's own data folder (its home,
        /// where its files and settings folders are), then waits for its routing to settle.
        /// </summary>
        public static void Start(string dataFolder)
        {
            // On a device the app's data folders always exist: its files (the database) and its settings folder.
            Environment.SetEnvironmentVariable("HOME", dataFolder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
            OnUiThread(() =>
            {
                var app = new Services.XApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
                app.OnCreate();
                app.StartActivity(new Intent(app, typeof(SplashScreen)));
            });
            Settle();
        }

        /// <summary>Runs the action on the app's UI thread (where Android delivers taps) and waits for it.</summary>
        public static void OnUiThread(Action action)
        {
            Application.SynchronizationContext.Send(_ => action(), null);
        }

        /// <summary>Waits until the UI thread has run what was queued and the screen shown stays the same for half a second.</summary>
        public static void Settle()
        {
            var deadline = DateTime.UtcNow.AddSeconds(30);
            Activity shown = null;
            var since = DateTime.UtcNow;
            while (DateTime.UtcNow < deadline)
            {
                OnUiThread(() => { });
                var current = Xamarin.Essentials.Platform.CurrentActivity;
                if (current != shown)
                {
                    shown = current;
                    since = DateTime.UtcNow;
                }
                else if (shown != null && DateTime.UtcNow - since > TimeSpan.FromMilliseconds(500))
                {
                    return;
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>The screen shown and the texts of the items of each list on it (the tiles).</summary>
        public static string Describe()
        {
            var lines = new List<string>();
            OnUiThread(() =>
            {
                var activity = Xamarin.Essentials.Platform.CurrentActivity;
                lines.Add("screen: " + activity?.GetType().Name);
                foreach (var list in Views(activity?.FindViewById(Android.Resource.Id.Content)).OfType<RecyclerView>())
                {
                    for (var i = 0; i < list.ChildCount; i++)
                    {
                        var texts = Views(list.GetChildAt(i)).OfType<TextView>().Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t)).ToList();
                        if (texts.Count > 0)
                        {
                            lines.Add("  tile: " + string.Join(" | ", texts));
                        }
                    }
                }
            });
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>The view and all views inside it.</summary>
        public static IEnumerable<View> Views(View root)
        {
            if (root == null)
            {
                yield break;
            }
            yield return root;
            if (root is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    foreach (var view in Views(group.GetChildAt(i)))
                    {
                        yield return view;
                    }
                }
            }
        }
    }

    public static class Program
    {
        /// <summary>The app's data folder is the first argument, else ~/.local/share/teldetor.Droid.</summary>
        public static void Main(string[] args)
        {
            AppHost.Start(args.Length > 0 ? Path.GetFullPath(args[0])
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "teldetor.Droid"));
            Console.WriteLine(AppHost.Describe());
        }
    }
}
