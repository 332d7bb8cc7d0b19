/*
 * Contract for asking whether the app is running in demo mode.
 */
namespace Lanvozo.Services.AppConfig
{
    public interface IAppConfigService
    {
        bool IsDemoModeOn();
    }
}
