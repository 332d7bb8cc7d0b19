using System.Linq;
using System.Threading.Tasks;
using teldetor.Domain;
using Xunit;

namespace Best.Tests.teldetorServices
{
    [Collection("teldetor")]
    public class ProductActivationServiceTests
    {
        private static ProductActivationEntity NewProduct(string name) => new ProductActivationEntity
        {
            Name = name,
            System = new ProductActivationSystem { Name = name },
            Compressors = { new TordalioProduct { SerialNumber = "0123456789", Controllers = { new IQProduct { SerialNumber = "IQ1" } } } }
        };

        [Fact]
        public async Task ActivationIsPostedWithTheUserTokenAndKeepsTheServersJob()
        {
            using (var host = new TeldetorHost())
            {
                host.Factory.Users.AuthToken = "user-token";
                host.Routes["/api/soldetix/activate"] = r => (200, "{\"Id\":42,\"System\":{\"Status\":{\"Code\":10,\"Description\":{\"Text\":\"Queued\"}}}}");
                var product = NewProduct("Plant A");

                Assert.True(await host.Factory.ProductActivation.ActivateProduct(product));

                var request = host.Requests.Single(q => q.path == "/api/soldetix/activate");
                Assert.Equal("Bearer user-token", request.auth);
                Assert.Contains("IQ1", request.body);
                var stored = await host.Factory.ProductActivation.GetById(product.Id);
                Assert.Equal(ProductActivationState.Activated, stored.State);
                Assert.Equal(42, stored.JobId);
                Assert.Equal("10 - Queued", stored.JobStatus);
                Assert.Equal("0123456789", stored.Compressors.Single().SerialNumber);
            }
        }
    }
}
