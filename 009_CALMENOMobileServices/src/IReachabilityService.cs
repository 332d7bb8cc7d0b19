/*
 * Reports the network status and whether the service is reachable.
 */
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
  public interface IReachabilityService : IService
  {
    NetworkStatus GetNetworkStatus();

    bool IsServiceReachable { get; }
  }
}
