/*
 * Reports the device's identity and connectivity. Identity comes from Android build data, with the
 * Android ID used as a fallback serial. Online state is delegated to the reachability service
 * passed to the constructor.
 */
using System;
using Android.App;
using Android.OS;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
    public class AndroidDeviceService : IDeviceService
    {
        IReachabilityService reachabilityService;

        public AndroidDeviceService(IReachabilityService reachabilityService)
        {
            this.reachabilityService = reachabilityService;
        }

        /// <summary>
        /// Builds a new identification object on each access, so it always reflects the current
        /// property values.
        /// </summary>
        public PhoneIdentification DeviceInfo => new PhoneIdentification()
        {
            SerialNumber = DeviceSerialNumber,
            PlatformType = PlatformType,
            PlatformVersion = PlatformVersionNumber
        };

        /// <summary>
        /// Uses the reachability service's network check, so any exception caught there shows up
        /// here as offline.
        /// </summary>
        public bool IsOnline => reachabilityService.IsServiceReachable;

        /// <summary>
        /// Falls back to the device's Android ID when the build serial is empty or "unknown",
        /// so each device reports its own value.
        /// </summary>
        public string DeviceSerialNumber
        {
            get
            {
                var serial = Build.Serial;
                if (String.IsNullOrEmpty(serial) || serial == "unknown")
                {
                    serial = Android.Provider.Settings.Secure.GetString(Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
                }
                return serial;
            }
        }

        public PlatformType PlatformType => PlatformType.Android;

        /// <summary>
        /// Holds the user-visible release string, not the numeric API level.
        /// </summary>
        public string PlatformVersionNumber => Build.VERSION.Release;

    }
}
