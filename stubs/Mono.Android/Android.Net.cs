// A stand-in for Android.Net of Mono.Android, not the real library: the host is on one Wi-Fi link.
using System;

namespace Android.Net
{
    public class Uri : Java.Lang.Object, Android.OS.IParcelable
    {

        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromParts(string scheme, string ssp, string fragment)
        {
            return new Uri(scheme + ":" + ssp + (string.IsNullOrEmpty(fragment) ? string.Empty : "#" + fragment));
        }

        public override string ToString() => text;
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected)
        {
            Type = type;
            IsAvailable = connected;
            IsConnected = connected;
        }

        public ConnectivityType Type { get; }

        public bool IsAvailable { get; }

        public bool IsConnected { get; }
    }

    /// <summary>Reports one connected Wi-Fi network and no mobile network.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            return networkType == ConnectivityType.Wifi ? new NetworkInfo(ConnectivityType.Wifi, true) : null;
        }
    }
}
