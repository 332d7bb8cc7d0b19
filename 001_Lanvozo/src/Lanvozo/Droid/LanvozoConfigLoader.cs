using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using Newtonsoft.Json;
using teldetor.Domain;

namespace Lanvozo.Droid
{
    /// <summary>
    /// Loads config.json from the app's assets into the AppConfiguration, with the Lanvozo
    /// settings of the same file (application title, backend environments and the API version the
    /// requests carry).
    /// </summary>
    public class LanvozoConfigLoader : AndroidConfigLoader<AppConfiguration>, IConfigLoader<AppConfiguration>
    {
        private class LanvozoSettings
        {
            public string ApplicationTitle { get; set; }
            public List<EnvironmentConfiguration> Environments { get; set; }
            public string ApiVersion { get; set; }
        }

        public LanvozoConfigLoader(string fileName) : base(fileName)
        {
        }

        public new async Task<AppConfiguration> LoadConfig()
        {
            using (var reader = new StreamReader(await GetFileStream()))
            {
                return Read(reader.ReadToEnd());
            }
        }

        public new AppConfiguration LoadConfigSync()
        {
            using (var reader = new StreamReader(GetFileStreamSync()))
            {
                return Read(reader.ReadToEnd());
            }
        }

        /// <summary>The first environment is the one in use until another is chosen.</summary>
        public static AppConfiguration Read(string json)
        {
            var config = Deserialize(json);
            var settings = JsonConvert.DeserializeObject<LanvozoSettings>(json);
            config.ApplicationTitle = settings.ApplicationTitle;
            config.Environments = settings.Environments ?? new List<EnvironmentConfiguration>();
            config.ApiVersion = settings.ApiVersion;
            return config;
        }
    }
}
