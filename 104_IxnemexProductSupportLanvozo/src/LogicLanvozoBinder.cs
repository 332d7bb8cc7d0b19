using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Functional;

using Ixnemex.Core.Models.Units;

using Ixnemex.ProductSupport.Model;
using Ixnemex.ProductSupport.Model.Features;
using Ixnemex.ProductSupport.Product;
// using Ixnemex.ProductSupport.Product.Util; (declared nowhere in the suite: ParamDefEmbeddedResourceHelper is in Ixnemex.ProductSupport.Product, as the other binders import it)

namespace Ixnemex.ProductSupport.Lanvozo
{
    /// <summary>
    /// Produces the recognizer that detects Lanvozo devices and builds LogicLanvozo products for
    /// them.
    /// </summary>
    public class LogicLanvozoBinder : ILogicDeviceBinder
    {
        private readonly IUnitSystemService _unitSystemService;

        public LogicLanvozoBinder(IUnitSystemService unitSystemService)
        {
            _unitSystemService = unitSystemService ?? throw new ArgumentNullException(nameof(unitSystemService));
        }

        public ProductRecognizer ProductRecognizer()
        {
            // The recognizer gets the recognition function and two bind overloads: one chosen by
            // the device object, one by a stored product GUID.
            return new ProductRecognizer(
                            (device, _) =>
                            {
                                // The cast to LeProtDevice assumes that Accept returns true only
                                // for LeProt devices.
                                return LanvozoDevice.Accept(device) ?
                                    F.Some<IDevice>(new LanvozoDevice((LeProtDevice)device)) :
                                    F.None;
                            },

                            BindLogicDevice,

                            BindLogicDevice
                        );
        }

        private Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            // Returns None for devices this recognizer did not wrap, so other binders can claim
            // them.
            if (!(device is LanvozoDevice))
            {
                return F.None;
            }

            return F.Some<IProduct>(new LogicLanvozo(name, logicDevice, dispatcher, _unitSystemService));

        }

        private Option<IProduct> BindLogicDevice(Guid guid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher)
        {
            // A GUID match always builds the real LogicLanvozo. The demo product shares the same
            // GUID.
            if (!guid.Equals(LogicLanvozo.ProductGuid))
            {
                return F.None;
            }

            return F.Some((IProduct)new LogicLanvozo(name, logicDevice, dispatcher, _unitSystemService));
        }
        /// <summary>
        /// No embedded parameter definitions are supplied for this product.
        /// </summary>
        public static Option<ParamDefEmbeddedResourceHelper> ParamDefs => F.None;
    }
}
