/*
 * Registers the product's feature secret in a vault and turns the feature's unlock state into the
 * customer ids used to filter supported compressors.
 */
using System.Collections.Generic;
using Ixnemex.ProductSupport.Services;

namespace Ixnemex.ProductSupport.Lfc100
{
   public static class Lfc100Secrets
   {

        private const string RenrotroFeatureId = "Renrotro";
        private const string RenrotroFeatureName = "CSCV Compressors";


        public static void AddProductSecrets(ISecretVault secretVault)
        {
            
            secretVault.AddSecret(RenrotroFeatureId, new byte[64] /* secret placeholder */, RenrotroFeatureName);
            
        }

        public static IEnumerable<string> CustomerIds(IFeatureUnlockService featureUnlockService)
        {
            // The empty id is always yielded first, so the customer set is never empty; the
            // feature id follows only when unlocked.
            yield return "";
            if (featureUnlockService.IsUnlocked(RenrotroFeatureId))
            {
                yield return RenrotroFeatureId;
            }
        }

    }
}
