/*
 * Extends the basic settings with one access point to each app service (device, configuration,
 * storage, network, locale, preferences, messages and database) and the typed config T.
 */
using CALMENO.Utilities;

namespace CALMENO.Mobile.Services
{
	public interface IBasicServiceFactory<T> : IBasicConfig
	{
		IDeviceService Device { get; }

		IConfigurationService<T> Configuration { get; }

		IStorageService Storage { get; }

		IReachabilityService Reachability { get; }

    INetworkStateListener NetworkStateListener { get; }

		IVersionCheckService VersionCheck { get; }

		IApplicationLocale ApplicationLocale { get; }

		IAppSharedPreferences SharedPreferences { get; }

		IMessages Messages { get; }

    ISQLite Database { get; }

		T Config { get; }
	}
}
