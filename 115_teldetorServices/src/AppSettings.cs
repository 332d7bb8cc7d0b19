/*
 * Exposes the auth token, the current username and the HCE flag as properties that are read and
 * written straight through the factory's shared preferences, with no caching.
 */
using System.Security.Cryptography;
using System.Security.Policy;
using CALMENO.Mobile.Services;
using teldetor.Domain;

namespace teldetor.Services
{
    public class AppSettings : BaseService
    {
        public AppSettings(IServiceFactory factory) : base(factory)
        {
        }

        IAppSharedPreferences Prefs => factory.SharedPreferences;

        public string Token { get => Prefs.StringForKey("IP_TOKEN"); set => Prefs.SetString("IP_TOKEN", value); }
        public string CurrentUsername { get => Prefs.StringForKey("CURRENT_USER"); set => Prefs.SetString("CURRENT_USER", value); }
        public bool IsHceEnabled { get => Prefs.BoolForKey("HCE_ENABLED"); set => Prefs.SetBool("HCE_ENABLED", value); }
        
        /// <summary>
        /// Forgets the signed-in session by removing the token and the username. The HCE_ENABLED
        /// flag is left as it is.
        /// </summary>
        public void Clear()
        {
            Prefs.RemoveKey("IP_TOKEN");
            Prefs.RemoveKey("CURRENT_USER");
        }
    }
}
