/*
 * Builds a product binder that asks a fixed, ordered list of product recognizers to decorate a
 * device or to bind a logic device to a product. Each call offers the same arguments to the
 * recognizers in list order. It returns the first result that has a value, or none when no
 * recognizer matches.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model;
using System;
using System.Collections.Immutable;

namespace Ixnemex.ProductSupport.Product
{
    public static class ProductBinder
    {
        /// <summary>
        /// A null recognizer array becomes null here, so the constructor throws
        /// ArgumentNullException.
        /// </summary>
        public static IProductBinder Create(params ProductRecognizer[] recognizers) =>
            new StandardProductBinder(recognizers?.ToImmutableList());

        class StandardProductBinder : IProductBinder
        {
            private readonly IImmutableList<ProductRecognizer> _recognizers;

            public StandardProductBinder(IImmutableList<ProductRecognizer> recognizers)
            {
                _recognizers = recognizers ?? throw new ArgumentNullException(nameof(recognizers));
            }

            public Option<IDevice> Decorate(IDevice device, IOperationDispatcher dispatcher) =>
                Option.Choose(_recognizers,
                    r => r.Decorate(device, dispatcher))
                    .FirstOrNone();

            public Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher) =>
                Option.Choose(_recognizers,
                    r => r.BindLogicDevice(device, name, logicDevice, dispatcher))
                    .FirstOrNone();

            /// <summary>
            /// This Guid overload routes to each recognizer's BindLogicDeviceFromGuid binder.
            /// </summary>
            public Option<IProduct> BindLogicDevice(Guid productGuid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher) =>
                Option.Choose(_recognizers,
                    r => r.BindLogicDeviceFromGuid(productGuid, name, logicDevice, dispatcher))
                    .FirstOrNone();
        }
    }
}
