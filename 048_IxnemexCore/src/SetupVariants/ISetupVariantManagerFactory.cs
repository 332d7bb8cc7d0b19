using System.Collections.Generic;
using Ixnemex.Core.Models;

namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Product plug-ins export one to create the setup-variant manager of their product.
    /// </summary>
    public interface ISetupVariantManagerFactory
    {
        ISetupVariantManager Create(IDictionary<int, SetupVariant> variants, IDictionary<string, Register> registers);
    }
}
