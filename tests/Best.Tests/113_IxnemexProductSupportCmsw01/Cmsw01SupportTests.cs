using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Data;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Cmsw01;
using Best.Tests.IxnemexCommLeProtSimulator;
using Xunit;

namespace Best.Tests.P113_IxnemexProductSupportCmsw01
{
    public class Cmsw01SupportTests
    {
        private static (SimulatorTransport, IDevice) Connect(string productCode, params LeProtParameterInfo[] parameters)
        {
            var transport = new SimulatorTransport(new DefaultDeviceAbstraction(parameters, new Dictionary<int, string> { { 5, productCode }, { 20, "2" } }));
            var master = LeProtMaster.Create(transport, new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK_cmsw01_" + Guid.NewGuid().ToString("N"))));
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(transport, null).Match(_ => true, e => throw e));
            return (transport, device);
        }

        private static LeProtParameterInfo Param(string name, byte parameter)
            => new LeProtParameterInfo(name, new ParameterIndex(0, parameter), ParameterType.UChar, (byte)ParameterFormat.Form1,
                LeProtParameterInfo.ValueSize(ParameterType.UChar, 0), DfFlags.None, 0, 0, 0, 255, 0, null, false);

        [Fact]
        public void A_unit_is_decorated_with_its_features_and_shows_its_legacy_refrigerant_as_the_universal_one()
        {
            var (transport, device) = Connect("CM-SW-01", Param("Config.RfgType", 0), Param("Config.CprType", 1));
            var unitParameters = device.GetFeature<IDeviceParametersFeature<LeProtParameterInfo>>();
            var rfgType = unitParameters.GetParameterInfos().Single(p => p.Id == "Config.RfgType");
            // the unit holds the legacy refrigerant id 4 (R404A)
            Assert.True(unitParameters.WriteParameters(new[] { ((ValueInfo)rfgType, (object)4d) })(transport, null).Match(_ => true, e => throw e));

            var decorated = new LogicCmsw01Binder(null, null).ProductRecognizer().Decorate(device, null).Match(() => null, d => d);
            Assert.IsType<Cmsw01Device>(decorated);
            // every parameter feature of the unit is replaced by the one cached wrapper
            var parameters = decorated.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Distinct().Single();
            Assert.Equal("Cmsw01ParametersFeature", parameters.GetType().Name);
            Assert.Equal(new[] { "Config.RfgType", "Config.CprType" }, parameters.GetParameterInfos().Select(p => p.Id));

            // without configurable refrigerants the unit's legacy id is shown as the universal refrigerant id
            var read = parameters.ReadParameters(new ValueInfo[] { rfgType })(transport, null).Match(v => v, e => throw e);
            Assert.Equal(4073d, Convert.ToDouble(read.Single().Value.Content));
        }

        [Fact]
        public void Another_product_is_not_taken()
        {
            var (_, device) = Connect("CM-RC-01", Param("Config.RfgType", 0));
            Assert.False(new LogicCmsw01Binder(null, null).ProductRecognizer().Decorate(device, null).Match(() => false, _ => true));
        }
    }
}
