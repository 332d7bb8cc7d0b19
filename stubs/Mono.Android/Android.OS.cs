// A stand-in for Android.OS of Mono.Android, not the real library.
using System;
using System.Collections.Generic;

namespace Android.OS
{
    public interface IParcelable
    {
    }

    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal void Put(string key, object value)
        {
            values[key] = value;
        }

        public bool ContainsKey(string key) => values.ContainsKey(key);

        public void PutString(string key, string value) => values[key] = value;

        public string GetString(string key) => values.TryGetValue(key, out var v) ? v as string : null;

        public void PutInt(string key, int value) => values[key] = value;

        public int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;

        public void PutBoolean(string key, bool value) => values[key] = value;

        public bool GetBoolean(string key) => values.TryGetValue(key, out var v) && v is bool b && b;
    }

    /// <summary>The main looper: the UI thread of the activity host.</summary>
    public class Looper : Java.Lang.Object
    {
        private static readonly Looper main = new Looper();

        internal Looper()
        {
        }

        public static Looper MainLooper => main;
    }

    /// <summary>Posted work is queued for the UI thread.</summary>
    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public Handler(Looper looper)
        {
        }

        public bool Post(Action action)
        {
            Android.App.Application.Host.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Android.App.Application.Host.Post(action));
            return true;
        }
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        M = 23,
        N = 24,
        P = 28,
    }

    public static class Build
    {
        public static string Serial => "unknown";
        public static string Model => "Stand-in";

        public static class VERSION
        {
            public static string Release => "9";
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
        }
    }

    public sealed class ParcelUuid : Java.Lang.Object, IParcelable
    {
        private ParcelUuid(Java.Util.UUID uuid)
        {
            Uuid = uuid;
        }

        public Java.Util.UUID Uuid { get; }

        public static ParcelUuid FromString(string uuid) => new ParcelUuid(Java.Util.UUID.FromString(uuid));

        public override string ToString() => Uuid.ToString();
    }
}
