/*
 * Wraps an LFC100 LeProt device so that its LeProt parameters feature is replaced by a product
 * wrapper around a robust-write feature, and decides whether a detected device belongs to this
 * product. Accept checks the part number, then reads the firmware type and compressor name through
 * the dispatcher and matches the name against compressor prefixes allowed for the given customer
 * ids.
 */
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Specialized;
using Ixnemex.LFC100.DeviceUpdate;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace Ixnemex.ProductSupport.Lfc100
{
    public class Lfc100Device : LeProtDeviceDecoratorBase
    {
        private class Lfc100ParametersFeature : LfcParametersFeature
        {
            public Lfc100ParametersFeature(IDeviceParametersFeature<LeProtParameterInfo> feature)
                : base(feature)
            {
            }
        }

        /// <summary>
        /// Created the first time an enumeration of Features meets a LeProt parameters feature and
        /// reused afterwards, so callers always get the same wrapper instance.
        /// </summary>
        private IDeviceFeature? _parametersFeature;

        public Lfc100Device(LeProtDevice decoratedDevice) : base(decoratedDevice)
        {
        }

        public override IEnumerable<IDeviceFeature> Features
        {
            get
            {
                // Select is lazy, so this mapping runs again on each enumeration; only the LeProt
                // parameters feature is swapped.
                return Decoratee.Features.Select(f =>
                {
                    if (f is IDeviceParametersFeature<LeProtParameterInfo> paramFeature)
                        return _parametersFeature ?? (_parametersFeature = new Lfc100ParametersFeature(new RobustWriteParameterFeature<LeProtParameterInfo>(paramFeature)));
                    else if (f is IDeviceParametersFeature<ValueInfo> paramFeatureV)
                        return paramFeatureV;
                    return f;
                });
            }
        }

        public static bool Accept(IDevice device, IEnumerable<string> customerIds, IOperationDispatcher dispatcher)
        {
            if (device is ILeProtDevice leProtDevice)
            {
                // A missing entry 5 falls back to an empty string, which fails the part-number
                // check.
                var partNumber = leProtDevice?.Information.GetValueOrDefault(5, "");
                if (partNumber != "LFC100")
                    return false;
                return IsSupportedByCustomerId(device, customerIds, dispatcher);
            }
            return false;
        }

        private static bool IsSupportedByCustomerId(IDevice device, IEnumerable<string> customerIds, IOperationDispatcher dispatcher)
        {
            var paramsFeature = device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>();
            // Blocks until the read finishes and turns a failed read into null instead of
            // throwing; paramsFeature is null-checked before the first call.
            Value? ReadValue(string id)
            {
                var r = dispatcher.DispatchAndWait(
                    paramsFeature.ReadParameter(id), null);
                return r.Match<Value?>(@as => @as, _ => null);
            }
            if (paramsFeature is null)
                return false;
            var ci = new LFC100SystemInfo();
            ReadValue("VerInfoSW.SW_Version");
            var vi = ReadValue("VerInfoSW.FCType");
            // Rejects only when the type was read and neither starts with LFCxxx nor is a known
            // LFC type; an unreadable type does not reject.
            if (vi != null && !vi.Content.ToString().StartsWith("LFCxxx") && !ci.GetKnownLFCTypes().Contains(vi.Content))
            {
                return false;
            }
            var ci_cn = ReadValue("CompInfo.CompName");
            if (ci_cn is null)
                return false;
            var cn = ci_cn.Content.ToString();
            // A readable but empty compressor name is accepted for every customer, whereas an
            // unreadable name rejects.
            if (cn == string.Empty)
                return true;
            var cs = LFC100SystemData.GetSupportedCompressors(customerIds);

            // For example, supported ["AB"] and name "AB-7" gives true; an empty supported list
            // gives false.
            return cs.Any(cn.StartsWith);
        }
    }
}
