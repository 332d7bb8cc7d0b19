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

        public PhoneIdentification DeviceInfo => new PhoneIdentification()
        {
            SerialNumber = DeviceSerialNumber,
            PlatformType = PlatformType,
            PlatformVersion = PlatformVersionNumber
        };

        public bool IsOnline => reachabilityService.IsServiceReachable;

        /// <summary>
        /// Falls back to the fixed text "android_id" when the build serial is empty or "unknown",
        /// so different devices can report the same value.
        /// </summary>
        public string DeviceSerialNumber
        {
            get
            {
                var serial = Build.Serial;
                if (String.IsNullOrEmpty(serial) || serial == "unknown")
                {
                    serial = "android_id";
                }
                return serial;
            }
        }

        public PlatformType PlatformType => PlatformType.Android;

        public string PlatformVersionNumber => Build.VERSION.Release;

    }
}
