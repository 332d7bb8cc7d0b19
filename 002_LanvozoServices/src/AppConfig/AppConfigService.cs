/*
 * Reports whether demo mode is on by reading the boolean stored under the demo_mode key in shared
 * preferences, fetched through the service factory on every call.
 */
using teldetor.Domain;
using teldetor.Services;

namespace Lanvozo.Services.AppConfig
{
    public class AppConfigService : IAppConfigService
    {
        private readonly IServiceFactory _serviceFactory;

        public AppConfigService(IServiceFactory serviceFactory)
        {
            _serviceFactory = serviceFactory;
        }

        public bool IsDemoModeOn()
        {
            return _serviceFactory.SharedPreferences.BoolForKey(Constants.demo_mode);
        }
    }
}
