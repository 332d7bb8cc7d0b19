using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Zalmefen;
using Ixnemex.ProductSupport.Zalmefen.Lhv5e7e;
using Best.Tests.IxnemexCommLeProtSimulator;
using Xunit;

namespace Best.Tests.P114_IxnemexProductSupportZalmefen
{
    public class Lhv5e7eSupportTests
    {
        [Fact]
        public void The_unit_is_connected_with_the_shipped_parameter_definitions_and_decorated_with_its_features()
        {
            var paramDefs = LogicLhv5e7eBinder.ParamDefs.Match(() => throw new InvalidOperationException("no parameter definitions"), h => h.ParamDefs).ToImmutableDictionary();
            Assert.Equal(new[] { "Params_CU-ZALMEFEN.xml" }, paramDefs.Keys);
            var shipped = paramDefs["Params_CU-ZALMEFEN.xml"]().Value.Apply(s => ParameterFile.DeserializeParameterInfo(XDocument.Load(s)));

            // the unit itself also lists a parameter the definitions lack: the master must take the shipped definitions
            var extra = new LeProtParameterInfo("Extra.Only", new ParameterIndex(9, 0), ParameterType.UChar, 0, 1, DfFlags.None, 0, 0, 0, 1, 0, null, false);
            var transport = new SimulatorTransport(new DefaultDeviceAbstraction(shipped.Append(extra).ToArray(), new Dictionary<int, string> { { 5, "CU-ZALMEFEN" }, { 20, "2" } }));
            var storage = new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK2_zalmefen_" + Guid.NewGuid().ToString("N")), paramDefs);
            var master = LeProtMaster.Create(transport, storage);
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(transport, null).Match(_ => true, e => throw e));
            Assert.Equal(shipped.Select(p => p.Id), device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>().GetParameterInfos().Select(p => p.Id));

            var decorated = new LogicLhv5e7eBinder(null, null).ProductRecognizer().Decorate(device, null).Match(() => null, d => d);
            Assert.IsType<Lhv5e7eDevice>(decorated);
            Assert.Single(decorated.Features.OfType<IBluetoothUnlockFeature>());
            Assert.Equal("ZalmefenParametersFeature", decorated.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Single().GetType().BaseType.Name);
        }
    }
}
