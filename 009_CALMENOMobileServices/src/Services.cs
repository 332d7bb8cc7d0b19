/*
 * Shared enums for network status, platform type and migration state.
 */
using Newtonsoft.Json;
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
  public enum NetworkStatus
  {
    NotReachable = 0,
    ReachableViaCarrierDataNetwork = 1,
    ReachableViaWiFiNetwork = 2
  };

  public enum PlatformType
  {
    Unknown = 0,
    WindowsMobile,
    Android,
    IOS,
    Web,
    Nunit,
    WIN,
    Xunit,
    /// <summary>
    /// These aliases share the values of IOS and WIN (3 and 6), so each pair compares equal.
    /// </summary>
    iOS = IOS,
    Windows = WIN
  }

  public enum MigrationStatus
  {
    NotStarted,
    Started,
    Success,
    Fail
  }
}
