/*
 * Holds one SetupVariantGenerations, either loaded from a stream or built from a feature list, and
 * hands both evaluation calls to it with the caller's resolver.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixnemex.Core.SetupVariants.Generations
{
    public class DefaultSetupVariantGenerationService : ISetupVariantGenerationService
    {
        readonly SetupVariantGenerations generations;

        public DefaultSetupVariantGenerationService(Stream stream)
        {

            this.generations = SetupVariantGenerations.Load(stream);
        }


        public DefaultSetupVariantGenerationService(IEnumerable<Model.Feature> features)
        {
            this.generations = new SetupVariantGenerations(features);
        }

        /// <summary>
        /// Passes an empty feature list, so Generations is built with no features instead of being
        /// left null.
        /// </summary>
        public DefaultSetupVariantGenerationService() : this(System.Linq.Enumerable.Empty<Model.Feature>())
        {

        }

        public SetupVariantGenerations Generations { get { return generations; } }

        public IEnumerable<(string Device, int Value)> Evaluate(ITriggerInputResolver resolver)
        {

            return Generations.Evaluate(resolver);
        }

        /// <summary>
        /// Unlike Evaluate, this yields every value per device rather than a single one.
        /// </summary>
        public IEnumerable<(string Device, IEnumerable<int> Values)> EvaluateDeep(ITriggerInputResolver resolver)
        {
            return Generations.EvaluateDeep(resolver);
        }
    }
}
