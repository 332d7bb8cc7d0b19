using System.Linq;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Services;
using Xunit;

namespace Best.Tests.ProductSupport
{
    public class FeatureUnlockServiceTests
    {
        [Fact]
        public void Feature_unlock_refuses_a_wrong_code_and_unlocks_only_the_matching_subject()
        {
            var vault = new SecretVault();
            // the product registers its features with a stored hash (here a placeholder, as the products ship it)
            vault.AddSecret("Renrotro", new byte[64], "CSCV Compressors")
                 .AddSecret("TestFeature", vault.ComputeHash("test-code"), "Test feature");
            IFeatureUnlockService service = new FeatureUnlockService(vault);

            Assert.False(service.Unlock("Renrotro", "wrong-code"));
            Assert.False(service.Unlock("Renrotro", string.Empty));
            Assert.False(service.Unlock("TestFeature", "wrong-code"));
            Assert.False(service.Unlock("NoSuchFeature", "test-code"));
            Assert.True(service.Unlock("wrong-code").IsNone());
            Assert.False(service.IsUnlocked("Renrotro"));
            Assert.Empty(service.UnlockedFeatures());

            Assert.True(service.Unlock("TestFeature", "test-code"));
            Assert.True(service.IsUnlocked("TestFeature"));
            Assert.False(service.IsUnlocked("Renrotro"));
            Assert.Equal(new[] { ("TestFeature", "Test feature") }, service.UnlockedFeatures().ToArray());
        }
    }
}
