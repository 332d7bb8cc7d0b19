using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.Core.Operation;
using Ixnemex.Comm.LeProt;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Icp;
using Xunit;

namespace Best.Tests.P106_IxnemexProductSupportIcp
{
    public class IcpParametersFeatureTests
    {
        // Test wiring: the device's parameter feature, recording each write it is asked for.
        private sealed class RecordingParameters : IDeviceParametersFeature<LeProtParameterInfo>
        {
            public readonly List<string> Writes = new List<string>();
            private readonly LeProtParameterInfo[] _infos =
            {
                Param("Main.Setp", DfFlags.Backup), Param("Main.Mode", DfFlags.None), Param("Config.ReInit", DfFlags.None), Param("System.Command", DfFlags.None)
            };

            private static LeProtParameterInfo Param(string name, DfFlags flags)
                => new LeProtParameterInfo(name, new ParameterIndex(0, 0), ParameterType.UShort, 0, 2, flags, 0, 0, 0, 65535, 0, null, false);

            public IEnumerable<LeProtParameterInfo> GetParameterInfos() => _infos;
            public IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode loopingMode) => new[] { _infos };
            public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos) => throw new NotSupportedException();

            public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values)
                => (stream, progress) =>
                {
                    Writes.Add(string.Join(",", values.Select(v => v.valueInfo.Id + "=" + v.value)));
                    return F.Ok(values.Select(v => v.valueInfo));
                };
        }

        private static List<string> Write(params (string id, double value)[] values)
        {
            var device = new RecordingParameters();
            var feature = new IcpParametersFeature(device);
            var infos = device.GetParameterInfos().ToDictionary(p => p.Id);
            var result = feature.WriteParameters(values.Select(v => ((ValueInfo)infos[v.id], (object)v.value)).ToList())(null, null);
            Assert.True(result.Match(_ => true, e => throw e));
            return device.Writes;
        }

        [Fact]
        public void Writes_are_followed_by_a_reinit_a_backup_for_backed_up_parameters_and_then_the_system_commands()
        {
            Assert.Equal(new[] { "Main.Setp=5", "Config.ReInit=1", "System.Command=3", "System.Command=7" },
                Write(("System.Command", 7), ("Main.Setp", 5)));
            Assert.Equal(new[] { "Main.Mode=2", "Config.ReInit=1" }, Write(("Main.Mode", 2)));
            Assert.Equal(new[] { "System.Command=7" }, Write(("System.Command", 7)));
        }
    }
}
