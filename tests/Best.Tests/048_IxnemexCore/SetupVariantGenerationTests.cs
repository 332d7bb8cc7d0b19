using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
using Xunit;

namespace Best.Tests.IxnemexCore
{
    public class SetupVariantGenerationTests
    {
        private const string Xml = @"<SetupVariantGenerations>
  <Feature Name=""Envelope"">
    <Generation Number=""1""><Device>LFC</Device><Serial>2001000000-2001099999</Serial></Generation>
    <Generation Number=""2""><Device>LFC</Device><Serial>2001100000-</Serial></Generation>
  </Feature>
</SetupVariantGenerations>";

        private static DefaultSetupVariantGenerationService Service()
        {
            return new DefaultSetupVariantGenerationService(new MemoryStream(Encoding.UTF8.GetBytes(Xml)));
        }

        [Fact]
        public void EvaluatedGenerations_SelectTheBundlesOfTheHighestGeneration()
        {
            var resolver = new Resolver("LFC", "2001100123");
            var bundles = new Dictionary<string, IEnumerable<SetupVariantBundleRef>>
            {
                ["Envelope"] = new[]
                {
                    new SetupVariantBundleRef("b1", new SetupVariantGeneration("Envelope", 1), new[] { new RegisterSetup("R1", true, 1) }),
                    new SetupVariantBundleRef("b2", new SetupVariantGeneration("Envelope", 2), new[] { new RegisterSetup("R1", true, 2) }),
                },
            };

            var setups = FeatureGenerationSelector.SelectRegisterSetups(Service().EvaluateDeep(resolver), bundles, out var isSuccess).ToList();

            Assert.True(isSuccess);
            Assert.True(setups.Single().TryGetDefault(out var value));
            Assert.Equal(2, value);
        }

        private class Resolver : ITriggerInputResolver
        {
            public Resolver(string device, string serial)
            {
                Device = device;
                CurrentSerial = serial;
            }

            public SerialNumberComparerDelegate CustomSerialNumberComparer => null;
            public SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker => null;
            public string Device { get; }
            public string CurrentProduct => null;
            public string CurrentSerial { get; }
            public Version CurrentFirmware => null;
            public string OptionalTriggerId => Device;
            public string ProductRegisterId => null;
            public string SerialRegisterId => null;
            public string FallbackSerialRegisterId => null;
            public string FirmwareRegisterId => null;
            public Func<string, string> CompressorTextLookup { get; set; }
        }
    }
}
