/*
 * Bundles the three delegates that one product type supplies: one to decorate a device, one to
 * bind a logic device from a device, and one to bind a logic device from a product Guid. Each
 * delegate returns an Option, so a recognizer can decline a device it does not know and let the
 * binder try the next one.
 */
using System;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Model;

namespace Ixnemex.ProductSupport.Product
{
    public class ProductRecognizer
    {
        public static ProductRecognizer Create(DeviceDecorator decorate, LogicDeviceBinder bindLogicDevice, LogicDeviceGuidBinder bindLogicDeviceFromGuid) =>
            new ProductRecognizer(decorate, bindLogicDevice, bindLogicDeviceFromGuid);

        /// <summary>
        /// Any null delegate is rejected with ArgumentNullException, so all three properties are
        /// non-null after construction.
        /// </summary>
        public ProductRecognizer(DeviceDecorator decorate, LogicDeviceBinder bindLogicDevice, LogicDeviceGuidBinder bindLogicDeviceFromGuid)
        {
            Decorate = decorate ?? throw new ArgumentNullException(nameof(decorate));
            BindLogicDevice = bindLogicDevice ?? throw new ArgumentNullException(nameof(bindLogicDevice));
            BindLogicDeviceFromGuid = bindLogicDeviceFromGuid ?? throw new ArgumentNullException(nameof(bindLogicDeviceFromGuid));
        }

        public DeviceDecorator Decorate { get; }
        public LogicDeviceBinder BindLogicDevice { get; }
        public LogicDeviceGuidBinder BindLogicDeviceFromGuid { get; }

        public delegate Option<IDevice> DeviceDecorator(IDevice device, IOperationDispatcher dispatcher);
        public delegate Option<IProduct> LogicDeviceBinder(IDevice device, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher);
        public delegate Option<IProduct> LogicDeviceGuidBinder(Guid guid, string name, ILogicDeviceSubject logicDevice, IOperationDispatcher dispatcher);
    }
}
