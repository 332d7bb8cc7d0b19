using System.IO;
using System.Threading.Tasks;
using CALMENO.Mobile.Services;
using Xunit;

namespace Best.Tests.CALMENOMobileServices
{
    public class ConfigurationServiceTests
    {
        public class SampleConfig
        {
            public string DatabaseName { get; set; }
            public int Timeout { get; set; }
        }

        [Fact]
        public async Task InitLoadsJsonOnceAndKeepsIt()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "{\"DatabaseName\":\"app.db\",\"Timeout\":30}");
            var service = new ConfigurationService<SampleConfig>(new JsonConfigLoader<SampleConfig>(file));

            Assert.Null(service.Config);
            await service.Init();
            Assert.Equal("app.db", service.Config.DatabaseName);
            Assert.Equal(30, service.Config.Timeout);

            File.WriteAllText(file, "{\"DatabaseName\":\"other.db\"}");
            service.InitSync();
            Assert.Equal("app.db", service.Config.DatabaseName);
            File.Delete(file);
        }

        [Fact]
        public void BrokenJsonGivesConfigurationException()
        {
            Assert.Throws<CALMENO.Utilities.ConfigurationException>(() => JsonConfigLoader<SampleConfig>.Deserialize("{ not json"));
        }
    }
}
