using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CC.OAuth.Authentication;

namespace teldetor.Domain
{
    /// <summary>
    /// One backend environment of the Lanvozo app: API base address (…/api), MQTT broker address
    /// and the OAuth settings used there.
    /// </summary>
    public class EnvironmentConfiguration
    {
        public string Name { get; set; }
        public string BaseUrl { get; set; }
        public string MQTTUrl { get; set; }
        public OAuthConfiguration AuthConfiguration { get; set; }
    }

}

namespace Lanvozo
{
    using teldetor.Domain;

    /// <summary>
    /// The Lanvozo app's settings on the shared AppConfiguration (115): application title, the
    /// environments and the one in use, and the API version sent with requests. Kept per
    /// configuration object.
    /// </summary>
    public static class LanvozoConfiguration
    {
        private class Values
        {
            public string ApplicationTitle;
            public List<EnvironmentConfiguration> Environments = new List<EnvironmentConfiguration>();
            public EnvironmentConfiguration CurrentEnvironment;
            public string ApiVersion;
        }

        private static readonly ConditionalWeakTable<AppConfiguration, Values> values = new ConditionalWeakTable<AppConfiguration, Values>();

        extension(AppConfiguration config)
        {
            public string ApplicationTitle
            {
                get => values.GetOrCreateValue(config).ApplicationTitle;
                set => values.GetOrCreateValue(config).ApplicationTitle = value;
            }

            public List<EnvironmentConfiguration> Environments
            {
                get => values.GetOrCreateValue(config).Environments;
                set => values.GetOrCreateValue(config).Environments = value;
            }

            /// <summary>The environment in use; the first one until another is chosen.</summary>
            public EnvironmentConfiguration CurrentEnvironment
            {
                get
                {
                    var v = values.GetOrCreateValue(config);
                    return v.CurrentEnvironment ?? (v.Environments.Count > 0 ? v.Environments[0] : null);
                }
                set => values.GetOrCreateValue(config).CurrentEnvironment = value;
            }

            public string ApiVersion
            {
                get => values.GetOrCreateValue(config).ApiVersion;
                set => values.GetOrCreateValue(config).ApiVersion = value;
            }
        }
    }
}
