/*
 * Supplies the host's setup variant manager: each Create call builds a new
 * SetupVariantManagerAllowAllRefrigerants over the given variants, keyed by number, and registers,
 * keyed by name.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;

namespace Ixnemex.Best.CM_SW_01
{
    [Export(typeof(ISetupVariantManagerFactory))]
    [ExportMetadata("ExtensionGuid", "30A35D52-EDA5-4F1E-B688-3E19917E9C74")]
    public class SetupVariantManagerFactory : ISetupVariantManagerFactory
    {
        [ImportingConstructor]
        public SetupVariantManagerFactory()
        {
        }

        public ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
        {
            return new SetupVariantManagerAllowAllRefrigerants(variants, registers);
        }
    }
}
