using teldetor.Domain;
using teldetor.Services;

namespace Lanvozo.Droid.Services
{
    /// <summary>
    /// The feed states, feed type and device status that BLEDeviceFeedDroid names, which the shared
    /// teldetor enums (115) call otherwise: the adapter's transitions have values of their own.
    /// </summary>
    public static class FeedStates
    {
        extension(DeviceFeedState)
        {
            public static DeviceFeedState Unavailable => DeviceFeedState.UNAVAILABLE;
            public static DeviceFeedState Enabled => DeviceFeedState.ON;
            public static DeviceFeedState Disabled => DeviceFeedState.OFF;
            public static DeviceFeedState TurningOn => DeviceFeedState.SCANNING + 1;
            public static DeviceFeedState TurningOff => DeviceFeedState.SCANNING + 2;
        }

        extension(DeviceFeedType)
        {
            /// <summary>The radio feed: demo mode turns it off (DeviceManager.EnableDemoMode).</summary>
            public static DeviceFeedType BleFeed => DeviceFeedType.Bluetooth;
        }

        extension(ConnectionStatus)
        {
            /// <summary>A device found and not yet connected (the status it starts with).</summary>
            public static ConnectionStatus None => default(ConnectionStatus);
        }
    }
}
