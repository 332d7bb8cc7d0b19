/*
 * Adapts the default trigger-input resolution to the LFC100 device. The resolver info gives the
 * base resolver fixed register ids for the product, serial, fallback serial and firmware values,
 * along with a serial comparer. It also turns a raw firmware register value into a version string
 * through the LFC firmware formatter.
 */
using System;
using System.Collections.Immutable;
// using Ixnemex.Core.Migration;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.LFC100.VariantHandling
{
    public class LFC100TriggerInputResolver : DefaultTriggerInputResolver
    {
        /// <summary>
        /// The register and parameter lookups pass straight to the base info, and the device name
        /// is fixed by the outer constructor.
        /// </summary>
        private class ResolverInfo : TriggerInputResolverInfoBase, ITriggerInputResolverInfo
        {
            public ResolverInfo(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup, string deviceName)
                : base(registerLookup, parameterLookup, deviceName)
            {
            }

            public override string ProductRegisterId => "3151";
            public override string SerialRegisterId => "500000";
            public override string FallbackSerialRegisterId => "9089";

            /// <summary>
            /// Each comparison goes through SerialNumber.Compare with its third argument always
            /// false.
            /// </summary>
            public override SerialNumberComparerDelegate CustomSerialNumberComparer => (a, b) =>
                SerialNumber.Compare(a, b, false);

            public override string FirmwareRegisterId => "700100";

            /// <summary>
            /// Returns null when the value is null or converts to NaN. Otherwise it formats the
            /// number with the LFC firmware formatter, passing 2 as the second argument.
            /// </summary>
            public override string GetFirmwareValueStr(object value)
            {
                if (value != null)
                {
                    var val = Convert.ToDouble(value);
                    if (double.IsNaN(val))
                        return null;

                    return LFCDeviceUpdateInfo.GetLFCFirmwareVersionString(val, 2);
                }

                return null;
            }
        }
        /// <summary>
        /// Callers supply only the lookups; the device name "LFC100" is fixed here.
        /// </summary>
        public LFC100TriggerInputResolver(Func<string, Register> registerLookup, Func<string, Parameter> parameterLookup) 
            : base(new ResolverInfo(registerLookup, parameterLookup, "LFC100"))
        {
        }
    }
}
