using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.Core.Features;
using Ixnemex.Comm.LeProt;
using Ixnemex.Comm.LeProt.DeviceAbstraction;
using Ixnemex.Comm.LeProt.DeviceAbstraction.Default;
using Ixnemex.Comm.LeProt.Features;
using Ixnemex.Comm.LeProt.Utilities;
using Ixnemex.Common.Functional;
using Ixnemex.ProductSupport.Zalmefen.Lhv5e7e;
using Best.Tests.IxnemexCommLeProtSimulator;
using Xunit;

namespace Best.Tests.P114_IxnemexProductSupportZalmefen
{
    /// <summary>
    /// Writes through the decorated LHV5E7E unit (unlock, validation off, write, validation on) and its PIN change,
    /// against the simulated unit; a unit that leaves one parameter out of its answer stands for a failed read.
    /// </summary>
    public class ZalmefenWriteTests
    {
        private sealed class Unit : DefaultDeviceAbstraction, ILeProtDeviceAbstraction
        {
            public string Unanswered;

            public Unit(IEnumerable<LeProtParameterInfo> parameters)
                : base(parameters, new Dictionary<int, string> { { 5, "CU-ZALMEFEN" }, { 20, "2" } }) { }

            // a parameter the unit does not list adds no bytes to its answer
            public new IDictionary<string, LeProtParameterInfo> ParameterInfos
                => base.ParameterInfos.Where(p => p.Key != Unanswered).ToDictionary(p => p.Key, p => p.Value);
        }

        private static (IDevice device, SimulatorTransport transport, Unit unit) Connect()
        {
            var paramDefs = LogicLhv5e7eBinder.ParamDefs.Match(() => throw new InvalidOperationException("no parameter definitions"), h => h.ParamDefs).ToImmutableDictionary();
            var shipped = paramDefs["Params_CU-ZALMEFEN.xml"]().Value.Apply(s => ParameterFile.DeserializeParameterInfo(XDocument.Load(s)));
            var unit = new Unit(shipped);
            var transport = new SimulatorTransport(unit);
            var master = LeProtMaster.Create(transport, new DocumentStorage(Path.Combine(Path.GetTempPath(), "c_zalmefen_" + Guid.NewGuid().ToString("N")), paramDefs));
            var device = master.CreateDevice("1");
            Assert.True(master.Connect("1")(transport, null).Match(_ => true, e => throw e));
            return (new LogicLhv5e7eBinder(null, null).ProductRecognizer().Decorate(device, null).Match(() => null, d => d), transport, unit);
        }

        private static double Read(IDevice device, SimulatorTransport transport, string id)
            => (double)device.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Single().ReadParameter(id)(transport, null).Match(v => v.Content, e => throw e);

        [Theory]
        [InlineData("CondNet.Enabled")]
        [InlineData("FCAPI.FCDetected")]
        public void A_write_whose_read_the_unit_cannot_answer_fails_and_switches_validation_on_again(string unanswered)
        {
            var (device, transport, unit) = Connect();
            var parameters = device.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Single();
            unit.Unanswered = unanswered;

            var written = parameters.WriteParameter(("Control.RFGtype", (object)3.0))(transport, null);

            unit.Unanswered = null;
            Assert.False(written.Match(_ => true, _ => false));
            Assert.Equal(0.0, Read(device, transport, "Database.NoValidate"));
        }

        [Fact]
        public void A_model_code_write_keeps_the_linked_settings_the_unit_has()
        {
            var (device, transport, _) = Connect();
            var parameters = device.Features.OfType<IDeviceParametersFeature<LeProtParameterInfo>>().Single();
            Assert.True(parameters.WriteParameter(("Control.RFGtype", (object)3.0))(transport, null).Match(_ => true, e => throw e));

            var written = parameters.WriteParameter(("Param.ModelCode", (object)7.0))(transport, null).Match(w => w.Select(i => i.Id), e => throw e);

            Assert.Contains("Control.RFGtype", written);
            Assert.Equal(7.0, Read(device, transport, "Param.ModelCode"));
            Assert.Equal(3.0, Read(device, transport, "Control.RFGtype"));
        }

        [Fact]
        public void A_pin_out_of_the_units_range_is_refused_and_not_written()
        {
            var (device, transport, _) = Connect();
            var unlock = device.Features.OfType<IBluetoothUnlockFeature>().Single();

            var set = unlock.Set(BluetoothPinCode.Create(5000).Match(() => null, p => p))(transport, null);

            Assert.False(set.Match(ok => ok, e => throw e));
            Assert.Equal(0.0, Read(device, transport, "User.Code_S"));
        }
    }
}
