/*
 * Checks network connectivity through Android's ConnectivityManager. The manager is fetched lazily
 * once and cached. Wi-Fi and mobile data are each reported as connected only when their
 * NetworkInfo exists, is available and is connected. The reachability property turns Java runtime
 * and unknown-host exceptions into false. The status method ranks Wi-Fi ahead of carrier data.
 */
using Android.App;
using Android.Net;
using Android.Widget;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
    public class ReachabilityService : IReachabilityService
    {
        private ConnectivityManager connectivityManager;

        public ConnectivityManager ConnectivityManager
        {
            get
            {
                // Loaded on first use and then reused for the life of this instance.
                if (connectivityManager == null)
                {
                    connectivityManager = (ConnectivityManager)Application.Context.GetSystemService(Application.ConnectivityService);
                }
                return connectivityManager;
            }
        }

        public bool IsServiceReachable
        {
            get
            {
                // Java exceptions raised by the platform calls are reported as unreachable rather
                // than passed to the caller.
                try
                {
                    return IsConnectedToNetwork();
                }
                catch (Java.Net.UnknownHostException)
                {
                    return false;
                }
                catch (Java.Lang.RuntimeException)
                {
                    return false;
                }
            }

        }

        public NetworkStatus GetNetworkStatus()
        {
            // Wi-Fi is checked first, so a device on both Wi-Fi and mobile data is reported as
            // Wi-Fi.
            if (IsConnectedOnWifi())
            {
                return NetworkStatus.ReachableViaWiFiNetwork;
            }
            else if (IsConnectedOnCarrier())
            {
                return NetworkStatus.ReachableViaCarrierDataNetwork;
            }
            else
            {
                return NetworkStatus.NotReachable;
            }
        }


        private bool IsConnectedOnCarrier()
        {
            NetworkInfo carrier = ConnectivityManager.GetNetworkInfo(ConnectivityType.Mobile);
            // A null NetworkInfo means the device has no such network type, which counts as not
            // connected.
            return carrier != null && carrier.IsAvailable && carrier.IsConnected;
        }

        private bool IsConnectedOnWifi()
        {
            NetworkInfo wifi = ConnectivityManager.GetNetworkInfo(ConnectivityType.Wifi);
            return wifi != null && wifi.IsAvailable && wifi.IsConnected;
        }

        private bool IsConnectedToNetwork()
        {
            return IsConnectedOnCarrier() || IsConnectedOnWifi();
        }

        /// <summary>
        /// Returns true whatever the network state; the real check is IsServiceReachable.
        /// </summary>
        public bool IsOnline => true;
    }
}
