/*
 * Builds a ProductRecognizer from three callbacks. The device decorator wraps any device that
 * Cmrc01Device.Accept admits into a DemoLanvozoDevice. The name binder never produces a product.
 * The GUID binder creates a DemoLogicLanvozo only when the GUID equals ProductGuid5, passing along
 * the unit system service captured from the method argument.
 */
namespace Ixnemex.ProductSupport.Lanvozo
{
    using System;
    using Ixnemex.ProductSupport.Product;
    using Ixnemex.Comm.Core.Operation;
    using Ixnemex.Comm.Core;
    using Ixnemex.Core.Models.Units;
    // using Ixnemex.ProductSupport.Core; (declared nowhere in the suite; nothing of it used here)
    using Ixnemex.Common.Functional;
    using System.Collections.Immutable;
    using Ixnemex.ProductSupport.Cmrc01;
    using Ixnemex.Comm.LeProt;
    using Ixnemex.Comm.LeProt.Specialized;
    using Ixnemex.Comm.Core.Features;
    using Ixnemex.Comm.LeProt.Features;
    using Ixnemex.ProductSupport.Model;
    // using Ixnemex.Common.Infrastructure; (declared nowhere in the suite; nothing of it used here)

    public class LanvozoDemoProduct
    {
        /// <summary>
        /// The GUID binder below compares incoming GUIDs against this value.
        /// </summary>
        public static Guid ProductGuid5 = Guid.Parse("{390EF10E-670D-47FA-A004-8C857528FDA8}");
        public static string ProductName5 = "Smart Connect Demo Device";

        public static ProductRecognizer LanvozoDemoRecognizer(IUnitSystemService unitSystemService)
        {
            var deviceDecorator = new ProductRecognizer.DeviceDecorator((dev, dispatcher) =>
            {
                if (Cmrc01Device.Accept(dev))
                {
                    // The cast throws if an accepted device is not a LeProtDevice.
                    return F.Some<IDevice>(new DemoLanvozoDevice((LeProtDevice)dev));
                }

                // Devices that are not accepted stay undecorated.
                return F.None;
            });

            // Always None, so products are made only through the GUID binder.
            var productLogicAssigner = new ProductRecognizer.LogicDeviceBinder((device, name, logicDevice, dispatcher) =>
            {
                return F.None;
            });

            var logicDeviceAssigner = new ProductRecognizer.LogicDeviceGuidBinder((guid, name, logicDevice, dispatcher) =>
            {
                if (guid.Equals(ProductGuid5))
                {
                    // unitSystemService is closed over from the outer method's parameter.
                    return F.Some<IProduct>(new DemoLogicLanvozo(name, logicDevice, dispatcher, unitSystemService));
                }
                return F.None;
            });

            var recognizer = ProductRecognizer.Create(deviceDecorator, productLogicAssigner, logicDeviceAssigner);

            return recognizer;
        }
    }
}
