/*
 * Hands out setup variant managers for this product. Each Create call returns a new
 * SetupVariantManagerAllowAllRefrigerants built over the given variants and registers.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;

namespace Ixnemex.Best.Lanvozo
{
    [ExportMetadata("ExtensionGuid", "84C522DD-34D6-4AA1-92CE-12D383AC2109")]
    [Export(typeof(ISetupVariantManagerFactory))]
    public class SetupVariantManagerFactory : ISetupVariantManagerFactory
    {
        public SetupVariantManagerFactory()
        {}

        public ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
        {
            return new SetupVariantManagerAllowAllRefrigerants(variants, registers);
        }
    }
}
