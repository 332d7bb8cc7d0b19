/*
 * Binds devices to products: Decorate may wrap a device, and BindLogicDevice, keyed either by
 * device or by product Guid, builds an IProduct. All three methods return Option, so None means
 * the binder produced nothing.
 */
using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Product
{
    public interface IProductBinder
    {
        Option<IDevice> Decorate(IDevice device, IOperationDispatcher dispatcher);

        Option<IProduct> BindLogicDevice(IDevice device, string name, ILogicDeviceSubject logicDevice,
            IOperationDispatcher dispatcher);

        Option<IProduct> BindLogicDevice(Guid productGuid, string name, ILogicDeviceSubject logicDevice,
            IOperationDispatcher dispatcher);
    }
}
