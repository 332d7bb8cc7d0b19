using System;
using System.Collections.Generic;

namespace Ixnemex.Best.Cloud
{
    internal class AppSettings
    {
        /// build environment
        public const string IOC_BASE_URL = "https://ioc";
        public const string IOC_DOMAIN = ".cloudservice.example";
        public static bool STAGING = false;

        // staging environment
        public const string STAGING_BASE_URL = "https://stagingioc";
        public const string STAGING_DOMAIN = ".testservice.example";
        /// <summary>
        /// Keyed by feature name; a feature needs at least this version. FEATURE_ADDITIONAL_INFO is
        /// a const, so it is already set when this static initializer runs.
        /// </summary>
        public static Dictionary<string, Version> FeatureVersionMap = new Dictionary<string, Version>{{FEATURE_ADDITIONAL_INFO, new Version("1.4.18")}};
        public const string FEATURE_ADDITIONAL_INFO = "AddInfo";
        /// <summary>
        /// STAGING is read on every access, so changing it at runtime redirects both login and API
        /// URLs.
        /// </summary>
        public static string LOGIN_URL => STAGING ? STAGING_BASE_URL + STAGING_DOMAIN + "/#/login" : IOC_BASE_URL + IOC_DOMAIN + "/#/login";

        /// <summary>
        /// Port of the loopback callback the login listens on (LoopbackSocketListener on
        /// OidcAuthenticator.PORT), so the redirect reaches it.
        /// </summary>
        public const int CommunicationPort = 7890;

        /// <summary>
        /// The OpenID client registration of the installation; it is not part of the source, so
        /// it starts empty and is set by the host.
        /// </summary>
        public static string ClientId = string.Empty;
        public static string ClientSecret = string.Empty;
        public const string Scope = "openid profile email";

        public static string API_URL => STAGING ? STAGING_BASE_URL + STAGING_DOMAIN + "/api" : IOC_BASE_URL + IOC_DOMAIN + "/api";
    }
}
