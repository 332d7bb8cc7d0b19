using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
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
    public class FlexibleRefrigerantDecoratorTests
    {
        // Test wiring: the unit's parameter table and its file store, recording writes and uploads.
        private sealed class Unit : IDeviceParametersFeature<LeProtParameterInfo>, IDeviceFileOperationsFeature
        {
            public readonly List<string> Writes = new List<string>();
            public readonly List<string> Uploads = new List<string>();
            private readonly Dictionary<string, double> _table = new Dictionary<string, double>
            {
                ["Config.RfgType"] = 0, ["Refrigerant.Id"] = 7, ["Refrigerant.Checksum"] = 0
            };

            public IEnumerable<LeProtParameterInfo> GetParameterInfos()
                => _table.Keys.Select(id => new LeProtParameterInfo(id, new ParameterIndex(0, 0), ParameterType.UInt, 0, 4, DfFlags.None, 0, 0, 0, uint.MaxValue, 0, null, false)).ToList();

            public IEnumerable<IEnumerable<LeProtParameterInfo>> LoopParameters(LoopParametersMode loopingMode) => new[] { GetParameterInfos() };

            public OperationDelegate<IDictionary<ValueInfo, Value>> ReadParameters(IEnumerable<ValueInfo> infos)
                => (stream, progress) => F.Ok<IDictionary<ValueInfo, Value>>(infos.ToDictionary(i => i, i => (Value)new LeProtParameterValue((LeProtParameterInfo)i, _table[i.Id])));

            public OperationDelegate<IEnumerable<ValueInfo>> WriteParameters(IEnumerable<(ValueInfo valueInfo, object value)> values)
                => (stream, progress) =>
                {
                    foreach (var (info, value) in values)
                    {
                        Writes.Add(info.Id + "=" + value);
                        _table[info.Id] = (double)value;
                    }
                    return F.Ok(values.Select(v => v.valueInfo));
                };

            public OperationDelegate<Nothing> UploadFile(string targetName, Stream source, CancellationToken token)
                => (stream, progress) => { Uploads.Add(targetName); return F.Ok(Nothing.Instance); };

            public OperationDelegate<Nothing> DownloadFile(Stream target, string sourceName, CancellationToken token) => throw new NotSupportedException();

            public OperationDelegate<IEnumerable<string>> ListFiles(CancellationToken token) => throw new NotSupportedException();
        }

        [Fact]
        public void Choosing_a_refrigerant_clears_the_checksum_and_then_stops_at_the_encoders_schema_from_the_hidden_string_pool()
        {
            var unit = new Unit();
            var decorator = new FlexibleRefrigerantDecorator<LeProtParameterInfo>("Config.RfgType", unit, unit);
            var rfgType = unit.GetParameterInfos().First(p => p.Id == "Config.RfgType");

            var write = decorator.WriteParameters(new[] { ((ValueInfo)rfgType, (object)1341d) });

            // RefrigerantEncoder's generated message reads its schema from the string pool, whose resource is not in the source.
            var error = Assert.Throws<TypeInitializationException>(() => write(null, null));
            while (error.InnerException is TypeInitializationException inner) error = inner;
            Assert.Equal("Metadata.StringPool", error.TypeName);
            Assert.Equal(new[] { "Refrigerant.Id=0" }, unit.Writes);
            Assert.Empty(unit.Uploads);
        }
    }
}
