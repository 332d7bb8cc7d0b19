// A stand-in for Android.Locations of Mono.Android, not the real library: a location manager whose
// providers are on or off as the host sets them (all off by default).
using System.Collections.Generic;

namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        private readonly HashSet<string> enabled = new HashSet<string>();

        public bool IsProviderEnabled(string provider)
        {
            lock (enabled)
            {
                return enabled.Contains(provider);
            }
        }

        /// <summary>Host side: switches a provider on or off.</summary>
        public void SetProviderEnabled(string provider, bool on)
        {
            lock (enabled)
            {
                if (on)
                    enabled.Add(provider);
                else
                    enabled.Remove(provider);
            }
        }
    }
}
