// A stand-in for Android.Content of Mono.Android, not the real library: contexts, intents and preferences
// kept in memory so the app's own code runs on this host.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearWhenTaskReset = 0x00080000,
        GrantReadUriPermission = 0x00000001,
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException()
        {
        }

        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    /// <summary>The system settings the host keeps, shared by all contexts.</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Shared = new ContentResolver();

        internal readonly Dictionary<string, string> SecureSettings = new Dictionary<string, string>
        {
            // This host's device id, made once per process, as a device makes it once per install.
            ["android_id"] = ((ulong)Random.Shared.NextInt64()).ToString("x16"),
        };
    }

    /// <summary>
    /// The host side of every context: all contexts share one application, one preferences store and one
    /// activity stack, as in one Android process.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string VibratorService = "vibrator";
        public const string BluetoothService = "bluetooth";
        public const string LocationService = "location";

        private static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
        private static readonly AssetManager assets = new AssetManager();
        private static readonly Looper mainLooper = Looper.MainLooper;
        private static readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources();
        private static readonly Android.Content.PM.PackageManager packageManager = new Android.Content.PM.PackageManager();
        private static readonly HashSet<string> granted = new HashSet<string>();
        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();

        protected Context()
        {
        }

        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public virtual AssetManager Assets => assets;

        public virtual Looper MainLooper => mainLooper;

        public virtual Context ApplicationContext => Application.Context;

        public virtual ContentResolver ContentResolver => ContentResolver.Shared;

        /// <summary>Preferences are kept per name for the life of the process.</summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (preferences)
            {
                if (!preferences.TryGetValue(name, out var prefs))
                {
                    prefs = new SharedPreferences();
                    preferences[name] = prefs;
                }
                return prefs;
            }
        }

        public virtual Android.Content.Res.Resources Resources => resources;

        public virtual string PackageName => Android.Content.PM.PackageManager.OwnPackageName;

        public virtual Android.Content.PM.PackageManager PackageManager => packageManager;

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>Granted once the app asked for it (the user accepts every request here).</summary>
        public virtual Android.Content.PM.Permission CheckSelfPermission(string permission)
        {
            lock (granted)
            {
                return granted.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
            }
        }

        internal static void Grant(IEnumerable<string> permissions)
        {
            lock (granted)
            {
                granted.UnionWith(permissions);
            }
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
            {
                receivers.Add((receiver, filter));
            }
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                receivers.RemoveAll(r => r.Receiver == receiver);
            }
        }

        /// <summary>Delivers the intent to every registered receiver whose filter names its action.</summary>
        public virtual void SendBroadcast(Intent intent)
        {
            List<(BroadcastReceiver Receiver, IntentFilter Filter)> targets;
            lock (receivers)
            {
                targets = receivers.FindAll(r => r.Filter.HasAction(intent.Action));
            }
            foreach (var t in targets)
            {
                t.Receiver.OnReceive(this, intent);
            }
        }

        public virtual object GetSystemService(string name)
        {
            return Application.Host.GetSystemService(name);
        }

        /// <summary>An explicit intent starts the named activity; any other intent is handed to the host's log of outside intents.</summary>
        public virtual void StartActivity(Intent intent)
        {
            Application.Host.StartActivity(this, intent);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    public interface ISharedPreferences
    {
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    internal class SharedPreferences : ISharedPreferences
    {
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public bool Contains(string key)
        {
            lock (values)
            {
                return values.ContainsKey(key);
            }
        }

        /// <summary>As on Android, reading a key that holds another type throws a ClassCastException.</summary>
        private T Get<T>(string key, T defValue)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var v))
                {
                    return defValue;
                }
                if (v is T t)
                {
                    return t;
                }
                if (v == null)
                {
                    return defValue;
                }
                throw new InvalidCastException(v.GetType().Name + " cannot be cast to " + typeof(T).Name);
            }
        }

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences owner;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            private readonly HashSet<string> removals = new HashSet<string>();
            private bool clear;

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            private ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                removals.Add(key);
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (owner.values)
                {
                    if (clear)
                    {
                        owner.values.Clear();
                    }
                    foreach (var key in removals)
                    {
                        owner.values.Remove(key);
                    }
                    foreach (var change in changes)
                    {
                        owner.values[change.Key] = change.Value;
                    }
                }
                return true;
            }

            public void Apply()
            {
                Commit();
            }
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraCc = "android.intent.extra.CC";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraStream = "android.intent.extra.STREAM";

        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>An explicit intent: names the activity class to start.</summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>The activity class an explicit intent names; null for an implicit intent.</summary>
        public Type ComponentType { get; set; }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent PutExtra(string name, string value) => PutObject(name, value);

        public Intent PutExtra(string name, string[] value) => PutObject(name, value);

        public Intent PutExtra(string name, int value) => PutObject(name, value);

        public Intent PutExtra(string name, long value) => PutObject(name, value);

        public Intent PutExtra(string name, bool value) => PutObject(name, value);

        public Intent PutExtra(string name, double value) => PutObject(name, value);

        public Intent PutExtra(string name, IParcelable value) => PutObject(name, value);

        private Intent PutObject(string name, object value)
        {
            extras[name] = value;
            return this;
        }

        public Java.Lang.Object GetParcelableExtra(string name) => extras.TryGetValue(name, out var v) ? v as Java.Lang.Object : null;

        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutObject(ExtraIntent, target);
            chooser.PutObject(ExtraTitle, title);
            return chooser;
        }
    }
}

namespace Android.Content.Res
{
    /// <summary>The APK assets: files under the Assets folder beside the program.</summary>
    public class AssetManager : Java.Lang.Object
    {
        public static string Root { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

        /// <summary>A missing asset throws, like Java's FileNotFoundException.</summary>
        public Stream Open(string fileName)
        {
            var path = Path.Combine(Root, fileName);
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return File.OpenRead(path);
        }

        public string[] List(string path)
        {
            var dir = Path.Combine(Root, path ?? string.Empty);
            if (!Directory.Exists(dir))
            {
                return new string[0];
            }
            var list = new List<string>();
            foreach (var f in Directory.GetFileSystemEntries(dir))
            {
                list.Add(Path.GetFileName(f));
            }
            return list.ToArray();
        }
    }
}
