/*
 * Connects CM-SW-01 devices to the product layer through a ProductRecognizer. The recognizer wraps
 * a device that Cmsw01Device.Accept approves in a Cmsw01Device. The binding overloads then create
 * a LogicCmsw01 either from that wrapped device or from the product GUID, and both give it the
 * injected unit system and setup variant services.
 */
using System;
using Ixnemex.Common.Functional;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
using Ixnemex.DataProvider;
using Ixnemex.Leloc;
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;

namespace Ixnemex.ProductSupport.Cmsw01
{
    /// <summary>
    /// The LogicCmsw01Binder will bind a Cmsw01Device to an ILogicDevice
    /// </summary>
    public class LogicCmsw01Binder : ILogicDeviceBinder
    {
        /// <summary>
        /// Held only to pass to each LogicCmsw01 this binder creates.
        /// </summary>
        private readonly IUnitSystemService _unitSystemService;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;

        public LogicCmsw01Binder(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService)
        {
            _unitSystemService = unitSystemService;
            _setupVariantGenerationService = setupVariantGenerationService;
        }

        /// <summary>
        /// Accepts only the Cmsw01Device wrapper, so a raw LeProt device must pass through the
        /// recognizer before it can be bound.
        /// </summary>
        private Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (!(device is Cmsw01Device))
            {
                return F.None;
            }
            return F.Some((IProduct)new LogicCmsw01(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        /// <summary>
        /// Binds by identity rather than by device, matching only LogicCmsw01.ProductGuid.
        /// </summary>
        private Option<IProduct> BindLogicDevice(Guid guid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (!guid.Equals(LogicCmsw01.ProductGuid)) return F.None;
            return F.Some<IProduct>(new LogicCmsw01(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        public ProductRecognizer ProductRecognizer()
        {
            // Both overloads are passed as method groups; the compiler picks each one by the
            // delegate parameter type it fills.
            return new ProductRecognizer((device, _) => Cmsw01Device.Accept(device) ? F.Some<IDevice>(new Cmsw01Device((LeProtDevice)device)) : F.None, BindLogicDevice, BindLogicDevice);
        }

        /// <summary>
        /// Always None, so no embedded parameter definitions are offered for this product.
        /// </summary>
        public static Option<ParamDefEmbeddedResourceHelper> ParamDefs { get; } = F.None;
    }
}
