/*
 * Reports whether the GPS location provider is enabled, asking the Android LocationManager through
 * the application context; other providers such as network location are not checked.
 */
using Android.Content;
using Android.Locations;
using Lanvozo.Services;

namespace Lanvozo.Droid.Services
{
    public class LocationService : ILocationService
    {
        public bool IsGPSEnabled()
        {
            var context = global::Android.App.Application.Context;
            var locationManager = (LocationManager)context.GetSystemService(Context.LocationService);
            return locationManager.IsProviderEnabled(global::Android.Locations.LocationManager.GpsProvider);
        }
    }
}
