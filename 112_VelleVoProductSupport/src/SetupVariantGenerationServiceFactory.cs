/*
 * Builds the setup-variant generation service from an embedded XML resource. The stream is
 * disposed once the constructor returns, and a missing resource gives a null stream.
 */
using System.IO;
using System.Reflection;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;

namespace VelleVo.ProductSupport
{
    public static class SetupVariantGenerationServiceFactory
    {
        public static ISetupVariantGenerationService Create()
        {
            using (Stream xmlStream = Assembly.GetExecutingAssembly().
                GetManifestResourceStream("VelleVo.ProductSupport.FeatureGenerations.xml"))
            {
                return new DefaultSetupVariantGenerationService(xmlStream);
            }
        }
    }
}
