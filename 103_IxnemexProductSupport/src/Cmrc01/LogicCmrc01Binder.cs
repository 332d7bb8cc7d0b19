using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;

namespace Ixnemex.ProductSupport.Cmrc01
{
    /// <summary>
    /// The LogicCmrc01Binder binds a Cmrc01Device to an ILogicDevice.
    /// </summary>
    public class LogicCmrc01Binder : ILogicDeviceBinder
    {
        private readonly IUnitSystemService _unitSystemService;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;

        public LogicCmrc01Binder(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _unitSystemService = unitSystemService;
            _setupVariantGenerationService = setupVariantGenerationService;
        }

        /// <summary>
        /// Binds only devices already wrapped by the recognizer below.
        /// </summary>
        private Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (!(device is Cmrc01Device))
            {
                return F.None;
            }
            return F.Some<IProduct>(new LogicCmrc01(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        /// <summary>
        /// Binding by product id, for stored products with no live device.
        /// </summary>
        private Option<IProduct> BindLogicDevice(Guid guid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (!guid.Equals(LogicCmrc01.ProductGuid)) return F.None;
            return F.Some<IProduct>(new LogicCmrc01(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        public ProductRecognizer ProductRecognizer()
        {
            return new ProductRecognizer((device, _) => Cmrc01Device.Accept(device) ? F.Some<IDevice>(new Cmrc01Device((LeProtDevice)device)) : F.None, BindLogicDevice, BindLogicDevice);
        }

        /// <summary>
        /// This product supplies no embedded parameter definitions.
        /// </summary>
        public static Option<ParamDefEmbeddedResourceHelper> ParamDefs { get; } = F.None;
    }
}
