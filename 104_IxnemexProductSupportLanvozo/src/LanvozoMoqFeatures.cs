/*
 * Builds PCLMock fakes of the logic parameter and file transfer features that answer with fixed,
 * successful results. The parameter fake publishes a list of nineteen ids and gives canned numeric
 * and string reads for some of them. Writes to the configured ids accept any value. The file
 * transfer fake completes uploads and downloads at once and lists three fixed file names. Both use
 * loose behaviour, so any call without a setup does not throw and instead returns a default value.
 */
namespace Ixnemex.ProductSupport.Lanvozo
{
    using Ixnemex.Comm.Core;
    using Ixnemex.Comm.Core.Features;
    using Ixnemex.Common.Functional;
    using Ixnemex.ProductSupport.Model;
    using Ixnemex.ProductSupport.Model.Features;
    using PCLMock;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using Ixnemex.Comm.Core.Operation;

    public static class LanvozoMoqFeatures
    {
        public static ILogicParameterFeature MoqParameterFeature()
        {
            // Loose behaviour matters here because several listed ids, such as Mqtt.Url, Wifi.Ssid
            // and Wifi.Passwd, have no read setup and would fail under strict behaviour.
            var moq = new MockLogicParameterFeature(MockBehavior.Loose);
            // Ids is converted to an ImmutableArray once at setup, so every read of the property
            // returns the same nineteen entries.
            moq.When(m => m.Ids).Return(new List<string>() {
                "Modbus.Node",
                "Mqtt.Connected",
                "Mqtt.Url",
                "Mqtt.ClientId",
                "Info.Serial",
                "Wifi.N1",
                "Wifi.N2",
                "Wifi.N3",
                "Wifi.N4",
                "Wifi.N5",
                "Wifi.N6",
                "Wifi.N7",
                "Wifi.N8",
                "Wifi.N9",
                "Wifi.N10",
                "Wifi.Connect",
                "Wifi.Status",
                "Wifi.Ssid",
                "Wifi.Passwd",
            }.ToImmutableArray());

            // Each read setup matches only the exact id string, so a read of the same id with
            // different casing falls back to the loose default.
            moq.When(m => m.ReadDouble("Modbus.Node")).Return(Task.FromResult(Result<double>.Ok(31)));
            moq.When(m => m.ReadDouble("Mqtt.Connected")).Return(Task.FromResult(Result<double>.Ok(1)));
            moq.When(m => m.ReadDouble("Wifi.Connected")).Return(Task.FromResult(Result<double>.Ok(1)));
            moq.When(m => m.ReadDouble("Wifi.Status")).Return(Task.FromResult(Result<double>.Ok(2)));

            moq.When(m => m.ReadString("Info.Serial")).Return(Task.FromResult(Result<string>.Ok("")));

            // Wifi.N1 to Wifi.N10 each return "Demo Wifi" followed by the matching index, for
            // example Wifi.N3 gives "Demo Wifi 3".
            moq.When(m => m.ReadString("Wifi.N1")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 1")));
            moq.When(m => m.ReadString("Wifi.N2")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 2")));
            moq.When(m => m.ReadString("Wifi.N3")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 3")));
            moq.When(m => m.ReadString("Wifi.N4")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 4")));
            moq.When(m => m.ReadString("Wifi.N5")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 5")));
            moq.When(m => m.ReadString("Wifi.N6")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 6")));
            moq.When(m => m.ReadString("Wifi.N7")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 7")));
            moq.When(m => m.ReadString("Wifi.N8")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 8")));
            moq.When(m => m.ReadString("Wifi.N9")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 9")));
            moq.When(m => m.ReadString("Wifi.N10")).Return(Task.FromResult(Result<string>.Ok("Demo Wifi 10")));

            // It.IsAny makes each write match any value for its id; writes to ids without a setup,
            // such as Modbus.Node, get the loose default instead.
            moq.When(m => m.Write("Mqtt.Url", It.IsAny<string>())).Return(Task.FromResult(Result<string>.Ok("")));
            moq.When(m => m.Write("Mqtt.ClientId", It.IsAny<string>())).Return(Task.FromResult(Result<string>.Ok("")));
            // Wifi.Connect is the only write set up with a numeric value, and it reports success
            // with the value 1.
            moq.When(m => m.Write("Wifi.Connect", It.IsAny<double>())).Return(Task.FromResult(Result<double>.Ok(1)));
            moq.When(m => m.Write("Wifi.Ssid", It.IsAny<string>())).Return(Task.FromResult(Result<string>.Ok("")));
            moq.When(m => m.Write("Wifi.Passwd", It.IsAny<string>())).Return(Task.FromResult(Result<string>.Ok("")));
            // Callers only see the ILogicParameterFeature interface, not the mock configuration.
            return moq;
        }

        public static ILogicFileTransferFeature MoqFileTransferFeature()
        {
            // Loose behaviour again lets calls outside the three setups below return defaults
            // rather than throw.
            var moq = new MockFileTransferFeature(MockBehavior.Loose);

            // Any stream, path, token or progress matches, and the result is an already completed
            // success, so the stream's contents do not affect the outcome.
            moq.When(m => m.Upload(It.IsAny<Stream>(), It.IsAny<string>(), It.IsAny<Option<CancellationToken>>(), It.IsAny<Option<OperationProgress>>()))
               .Return(Task.FromResult(Result<Nothing>.Ok(Nothing.Instance)));

            // The setup hands back a fixed success and does not touch the target stream, so the
            // stream's contents do not affect the result.
            moq.When(m => m.Download(It.IsAny<string>(), It.IsAny<Stream>(), It.IsAny<Option<CancellationToken>>(), It.IsAny<Option<OperationProgress>>()))
               .Return(Task.FromResult(Result<Nothing>.Ok(Nothing.Instance)));

            // The three names are the same whatever token is passed.
            moq.When(m => m.ListFiles(It.IsAny<Option<CancellationToken>>()))
               .Return(Task.FromResult(Result<IEnumerable<string>>.Ok(new List<string>() { "Demo File 1", "Demo File 2", "Demo File 3" })));

            return moq;
        }
    }
}
