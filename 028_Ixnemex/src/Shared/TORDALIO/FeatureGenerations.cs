/*
 * Reads the embedded FeatureGenerations.xml resource. GetFeatureGenerations parses it through
 * SetupVariantGenerations.Load and disposes the stream, whereas GetFeatureGenerationsStream
 * returns an open stream the caller must dispose.
 */
using Ixnemex.Core.SetupVariants.Generations;
using System.IO;
using System.Reflection;

namespace Ixnemex.Shared.TORDALIO
{
    public static class FeatureGenerations
    {
        public static SetupVariantGenerations GetFeatureGenerations()
        {
            using (Stream stream = GetFeatureGenerationsStream())
            {
                return SetupVariantGenerations.Load(stream);
            }
        }

        public static Stream GetFeatureGenerationsStream()
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Shared.TORDALIO.FeatureGenerations.xml");
        }
    }
}
