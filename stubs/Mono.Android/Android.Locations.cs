// A stand-in for Android.Locations of Mono.Android, not the real library: a location manager with no provider
// on (the host has neither GPS nor network location).
namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        public bool IsProviderEnabled(string provider) => false;
    }
}
