/*
 * Wraps a LeProt device recognized as a CM-SW-01 and changes only its parameters feature, passing
 * every other feature through unchanged. Accept decides whether a device qualifies by its reported
 * model string. The Features getter then swaps the parameters feature for a stack of decorators:
 * refrigerant handling, then robust writes, then the ICP parameters feature. That stack is built
 * once and cached in _parametersFeature.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using Ixnemex.ProductSupport.Icp;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Specialized;

namespace Ixnemex.ProductSupport.Cmsw01
{
    public class Cmsw01Device: LeProtDeviceDecoratorBase
    {
        public Cmsw01Device(LeProtDevice decoratedDevice)
            :base(decoratedDevice)
        {
            
        }

        /// <summary>
        /// The sequence is lazy, so the decorator stack is built the first time a caller enumerates
        /// it, not when this getter is read.
        /// </summary>
        public override IEnumerable<IDeviceFeature> Features
        {
            get
            {
                // A missing ApplicationFeatures counts as no support, so the legacy refrigerant
                // decorator is used.
                var supportsConfigurableRefrigerants =
                    Decoratee.ApplicationFeatures?.Supports("ConfigRefrig") ?? false;

                // May be null when the device has no file operations feature; it is passed into
                // the flexible decorator unchanged.
                var fileOperationsFeature = Decoratee.Features
                    .OfType<IDeviceFileOperationsFeature>()
                    .FirstOrDefault();

                // Chooses between the legacy and flexible refrigerant decorators; the flexible one
                // is tied to the "Config.RfgType" parameter.
                IDeviceParametersFeature<T> CreateRefrigerantDecoratedParameterFeature <T>(IDeviceParametersFeature<T> pf) where T: ValueInfo
                {
                    if (!supportsConfigurableRefrigerants)
                    {
                        return new IcpLegacyRefrigerantParameterFeature<T>(pf);
                    }

                    return new IcpFlexibleRefrigerantParameterFeature<T>(
                        new FlexibleRefrigerantDecorator<T>(
                            "Config.RfgType",
                            pf,
                            fileOperationsFeature));
                }

                return Decoratee.Features.Select (f =>
                {
                    if (f is IDeviceParametersFeature<LeProtParameterInfo> parametersFeature)
                    {
                        // Reuses the first stack built, so later enumerations return the same
                        // instance, and a later change in refrigerant support is not picked up.
                        return _parametersFeature ?? (_parametersFeature = new Cmsw01ParametersFeature(
                                   new RobustWriteParameterFeature<LeProtParameterInfo>(
                                       CreateRefrigerantDecoratedParameterFeature(parametersFeature))));
                    }

                    return f;
                });
            }
        }

        /// <summary>
        /// Cache for the decorated parameters feature, shared by all enumerations of Features on
        /// this instance.
        /// </summary>
        private IDeviceFeature _parametersFeature;

        /// <summary>
        /// Detects if the device is a CM-SW-01 device.
        /// </summary>
        /// <param name="device"></param>
        /// <returns>Returns true if it's an CM-SW-01 device.</returns>
        public static bool Accept(IDevice device)
        {
            // A device that is not an ILeProtDevice, or has no entry 5, yields false rather than
            // throwing.
            return (device as ILeProtDevice)?.Information.GetValueOrDefault(5, "") == "CM-SW-01";
        }

        private class Cmsw01ParametersFeature : IcpParametersFeature
        {
            public Cmsw01ParametersFeature(IDeviceParametersFeature<LeProtParameterInfo> feature)
                :base(feature)
            {

            }
        }
    }
}
