using System.Collections.Generic;
using Ixnemex.Core.SetupVariants.Generations;

namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Extensions for ISetupVariantGenerationService
    /// </summary>
    public static class SetupVariantGenerationServiceExtensions
    {
        /// <summary>
        /// Returns all IDs that cause a change of setup variants .
        /// </summary>
        public static IEnumerable<string> AdditionalTriggerRegisterIds(this ISetupVariantGenerationService @this, ITriggerInputResolver resolver)
        {
            // The receiver is not used; all four IDs come from the resolver, in product, serial,
            // fallback serial, firmware order. A null resolver throws, and null IDs are passed
            // through unchanged.
            return new[]
                {
                    resolver.ProductRegisterId,
                    resolver.SerialRegisterId,
                    resolver.FallbackSerialRegisterId,
                    resolver.FirmwareRegisterId
                };
        }
    }
}
