/*
 * Builds a recognizer that wraps qualifying protocol devices as product devices and turns them, or
 * a matching product identifier, into a logic product. The recognizer receives a decorator lambda
 * and both binding overloads. Each of these returns an empty option when its input does not match.
 * The injected unit and setup-variant services are held in fields and passed into every product
 * created.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Core.Models.Units;
using Ixnemex.Core.SetupVariants;
// using Ixnemex.Datalog.DataLogging; (declared nowhere in the suite)
using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Product;
using System;
using System.Collections.Generic;

namespace Ixnemex.ProductSupport.Lfc100
{
    public class LogicLfc100Binder : ILogicDeviceBinder
    {
        private readonly IUnitSystemService _unitSystemService;
        private readonly ISetupVariantGenerationService _setupVariantGenerationService;
        /// <summary>
        /// Used only by the decorator's Accept check, never stored in a created product.
        /// </summary>
        private readonly IEnumerable<string> _customerIds;

        public LogicLfc100Binder(IUnitSystemService unitSystemService, ISetupVariantGenerationService setupVariantGenerationService, IEnumerable<string> customerIds)
        {
            _unitSystemService = unitSystemService;
            _setupVariantGenerationService = setupVariantGenerationService;
            _customerIds = customerIds;
        }

        /// <summary>
        /// Binds from a decorated device: anything other than the product's own device type yields
        /// None, so an undecorated protocol device is refused here.
        /// </summary>
        private Ixnemex.Common.Functional.Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (device is Lfc100Device lfc100Device == false)
                return Ixnemex.Common.Functional.F.None;

            return Ixnemex.Common.Functional.F.Some<IProduct>(new LogicLfc100(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        /// <summary>
        /// Binds from an identifier instead of a device. Only the product's own identifier produces
        /// a product, and all other identifiers yield None.
        /// </summary>
        private Ixnemex.Common.Functional.Option<IProduct> BindLogicDevice(Guid guid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            if (guid.Equals(LogicLfc100.ProductGuid) == false)
                return Ixnemex.Common.Functional.F.None;

            return Ixnemex.Common.Functional.F.Some<IProduct>(new LogicLfc100(name, logicDevice, dispatcher, _unitSystemService, _setupVariantGenerationService));
        }

        public ProductRecognizer ProductRecognizer()
        {
            // Accept is consulted first. Only on true is the device cast to LeProtDevice and
            // wrapped in the product device type that the device-based binder expects.
            ProductRecognizer.DeviceDecorator deviceDecorator = (device, dispatcher) => Lfc100Device.Accept(device, _customerIds, dispatcher) ? Ixnemex.Common.Functional.F.Some<IDevice>(new Lfc100Device((LeProtDevice)device)) : Ixnemex.Common.Functional.F.None;

            // Both overloads share one name, so the compiler picks each by the parameter types of
            // the delegate it must fill.
            return new ProductRecognizer(deviceDecorator, BindLogicDevice, BindLogicDevice);
        }

        /// <summary>
        /// Always None, so this product supplies no embedded parameter definitions.
        /// </summary>
        public static Ixnemex.Common.Functional.Option<ParamDefEmbeddedResourceHelper> ParamDefs { get; } = Ixnemex.Common.Functional.F.None;
    }
}
