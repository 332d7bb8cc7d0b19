using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Simulator;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Cmrc01;
using Ixnemex.ProductSupport.Cmsw01;
using Ixnemex.ProductSupport.Services;
using Ixnemex.ProductSupport.Zalmefen;
using VelleVo.ProductSupport;
using Best.Tests.IxnemexCommLeProtSimulator;
using Xunit;

namespace Best.Tests.P112_VelleVoProductSupport
{
    public class ProductSupportFactoryTests
    {
        private static IDevice Decorate(ProductSupportFactory factory, string productCode)
        {
            var parameter = new LeProtParameterInfo("Config.RfgType", new ParameterIndex(0, 0), ParameterType.UChar, (byte)ParameterFormat.Form1,
                LeProtParameterInfo.ValueSize(ParameterType.UChar, 0), DfFlags.None, 0, 0, 0, 255, 0, null, false);
            var transport = new SimulatorTransport(new DefaultDeviceAbstraction(new[] { parameter }, new Dictionary<int, string> { { 5, productCode }, { 20, "2" } }));
            var master = LeProtMaster.Create(transport, new DocumentStorage(Path.Combine(Path.GetTempPath(), "hK_vellevo_" + Guid.NewGuid().ToString("N"))));
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(transport, null).Match(_ => true, e => throw e));
            return factory.ProductBinder.Decorate(device, null).Match(() => null, d => d);
        }

        [Fact]
        public void The_app_factory_recognizes_each_product_by_its_unit_and_serves_the_shipped_parameter_definitions()
        {
            var factory = new ProductSupportFactory(new FeatureUnlockService(new SecretVault()), null, SetupVariantGenerationServiceFactory.Create());

            Assert.IsType<Cmrc01Device>(Decorate(factory, "CM-RC-01"));
            Assert.IsType<Cmsw01Device>(Decorate(factory, "CM-SW-01"));
            Assert.IsType<Lhv5e7eDevice>(Decorate(factory, "CU-ZALMEFEN"));
            Assert.Null(Decorate(factory, "SimDev"));

            Assert.Equal(new[] { "Params_CU-ZALMEFEN.xml" }, factory.CachedParamDefs.Keys);
        }
    }
}
