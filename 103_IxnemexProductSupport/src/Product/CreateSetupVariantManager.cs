/*
 * Delegate type that builds an ISetupVariantManager from setup variants keyed by integer.
 */
using System.Collections.Generic;
using Ixnemex.Core.SetupVariants;

namespace Ixnemex.ProductSupport.Product
{
    public delegate ISetupVariantManager CreateSetupVariantManager(IDictionary<int, SetupVariant> variants);
}
