/*
 * Creates setup variant managers for SE-i1 under the shared extension GUID. Every call returns a
 * SetupVariantManagerAllowAllRefrigerants built from the given variants and registers, which is
 * the concrete type that ProductSelectorExtensionPoint casts the project's variant manager to.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
// using Ixnemex.Core.Models.Exceptions; (no such namespace in this version)
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;

namespace Ixnemex.Best.SE_i1
{
    [ExportMetadata("ExtensionGuid", "F43BE6C4-A705-4E57-BAFF-F9998801DC5D")]
    [Export(typeof(ISetupVariantManagerFactory))]
    public class SetupVariantManagerFactory : ISetupVariantManagerFactory
    {
        public ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
        {
            return new SetupVariantManagerAllowAllRefrigerants(variants, registers);
        }
    }
}
