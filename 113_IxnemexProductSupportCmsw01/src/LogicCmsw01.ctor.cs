using System.Runtime.CompilerServices;
using Ixnemex.CM_SW_01;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ICP.Device;
using Ixnemex.Leloc.DataProvider;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Cmsw01
{
    /// <summary>
    /// Hands 106's ICP product base the CM-SW-01 product configuration (031), the setup variant
    /// manager over its registers and the ICP device handling.
    /// </summary>
    public partial class LogicCmsw01
    {
        // The product configuration is kept so the setup variant manager and the device handling can reach its items.
        private LogicCmsw01(string name, ILogicDeviceSubject device, IOperationDispatcher logicEngine,
            IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService, StrongBox<LelocProductConfig> config)
            : base(name, device, logicEngine, unitSystemService, setupVariantGenerationService,
                (cr, lanCode) => config.Value = CM_SW_01.ProductConfig.GetProductConfig(
                    DataFoundationResource.CreateFromInternalResource().LelocResourceStream, cr, lanCode, 1, setupVariantGenerationService, true),
                variants => new SetupVariantManager(variants, config.Value.Registers),
                cr => new IcpDeviceHandling(config.Value.Parameters, config.Value.Registers, cr))
        {
            _screenUnitSystemService = unitSystemService;
        }
    }
}
