/*
 * Creates the setup variant manager for this product. Each call returns the variant that allows
 * all refrigerants, built from the supplied variant and register maps.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants;
using static Ixnemex.Core.SetupVariants.UniversalRefrigerants;
namespace Ixnemex.Best.CTS602;

[Export(typeof(ISetupVariantManagerFactory))]
[ExportMetadata("ExtensionGuid", "13534AEE-748B-467D-9D3F-A66165D93F22")]
public class SetupVariantManagerFactory : ISetupVariantManagerFactory
{
	public ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers)
	{
		return new SetupVariantManagerAllowAllRefrigerants(variants, registers);
	}
}
