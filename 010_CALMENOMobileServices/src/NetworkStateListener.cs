namespace CALMENO.Mobile.Services
{
    /// <summary>
    /// The Android listener for network state changes; the app registers it and reads the state
    /// through ReachabilityService.
    /// </summary>
    public class NetworkStateListener : INetworkStateListener
    {
    }
}
