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
using Xunit;

namespace Best.Tests.P112_VelleVoProductSupport
{
    public class ProductSupportFactoryTests
    {
        // Test wiring: a transport whose stream is the 098 simulated slave.
        private sealed class SimulatorTransport : TransportBase, IDataStream
        {
            private readonly ConcurrentQueue<byte> _replies = new ConcurrentQueue<byte>();
            private readonly LeProtAbstraction<DefaultDeviceAbstraction> _slave;

            public SimulatorTransport(DefaultDeviceAbstraction device)
            {
                _slave = new LeProtAbstraction<DefaultDeviceAbstraction>(device, 1, F.None, TimeSpan.Zero);
                _slave.Subscribe(b => _replies.Enqueue(b));
                ConnectionInfo = TransportInfo.Predefined.Simulated_LeProt;
                ChangeConnection(this);
            }

            public IEnumerable<byte> Read(int numBytes)
            {
                var bytes = new List<byte>();
                while (bytes.Count < numBytes)
                    bytes.Add(_replies.TryDequeue(out var b) ? b : throw new TimeoutException());
                return bytes;
            }

            public void Write(IEnumerable<byte> bytes, int? numBytes = null)
            {
                foreach (var b in numBytes.HasValue ? bytes.Take(numBytes.Value) : bytes)
                    _slave.OnNext(b);
            }

            public void Flush()
            {
                while (_replies.TryDequeue(out _)) { }
            }
        }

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
