/*
 * Exported factory that wraps the given setup variants and registers in a manager allowing all
 * refrigerants. Each Create call builds a new manager, and the factory keeps no state.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;

namespace Ixnemex.Best.CM_RC_01;

[Export(typeof(ISetupVariantManagerFactory))]
[ExportMetadata("ExtensionGuid", "74B3A48E-6145-4AD4-87F4-E6321A5076BB")]
public class SetupVariantManagerFactory : ISetupVariantManagerFactory
{
	public ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
	{
		return new SetupVariantManagerAllowAllRefrigerants(variants, registers);
	}
}
