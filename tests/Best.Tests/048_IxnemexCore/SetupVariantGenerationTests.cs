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
  <Feature Name=""Defrost"">
    <Generation Number=""1""><Device>LFC</Device><Firmware>1.2-1.9</Firmware></Generation>
    <Generation Number=""3""><Device>ICP</Device></Generation>
  </Feature>
</SetupVariantGenerations>";

        private static DefaultSetupVariantGenerationService Service()
        {
            return new DefaultSetupVariantGenerationService(new MemoryStream(Encoding.UTF8.GetBytes(Xml)));
        }

        [Fact]
        public void Evaluate_FindsTheGenerationsOfADevice()
        {
            var resolver = new Resolver("LFC", "2001100123", new Version(1, 4));

            var deep = Service().EvaluateDeep(resolver).ToDictionary(f => f.Device, f => f.Values.ToList());
            var top = Service().Evaluate(resolver).ToDictionary(f => f.Device, f => f.Value);

            Assert.Equal(new[] { 2 }, deep["Envelope"]);
            Assert.Equal(new[] { 1 }, deep["Defrost"]);
            Assert.Equal(2, top["Envelope"]);
        }

        [Fact]
        public void Evaluate_LeavesOutFeaturesWithoutAMatchingGeneration()
        {
            var resolver = new Resolver("LFC", "1999000000", new Version(2, 0));

            Assert.Empty(Service().Evaluate(resolver));
        }

        [Fact]
        public void CustomSerialChecker_DecidesTheSerialMatch()
        {
            var resolver = new Resolver("LFC", "anything", null) { Checker = (expressions, serial, comparer) => expressions.Contains("2001000000-2001099999") };

            var envelope = Service().EvaluateDeep(resolver).Single(f => f.Device == "Envelope");

            Assert.Equal(new[] { 1 }, envelope.Values);
        }

        [Theory]
        [InlineData("100-200", "150", true)]
        [InlineData("100-200", "201", false)]
        [InlineData("-200,300", "300", true)]
        [InlineData("100-", "99", false)]
        public void SerialExpressions_MatchRangesAndLists(string expression, string serial, bool expected)
        {
            Assert.Equal(expected, SetupVariantGenerations.IsSerialMatching(expression, serial, null));
        }

        [Fact]
        public void Load_RejectsAGenerationWithoutNumber()
        {
            var xml = "<SetupVariantGenerations><Feature Name=\"A\"><Generation /></Feature></SetupVariantGenerations>";

            Assert.Throws<FormatException>(() => SetupVariantGenerations.Load(new MemoryStream(Encoding.UTF8.GetBytes(xml))));
        }

        [Fact]
        public void EvaluatedGenerations_SelectTheBundlesOfTheHighestGeneration()
        {
            var resolver = new Resolver("LFC", "2001100123", null);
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
            public Resolver(string device, string serial, Version firmware)
            {
                Device = device;
                CurrentSerial = serial;
                CurrentFirmware = firmware;
            }

            public SerialNumberMatchCheckerDelegate Checker { get; set; }
            public SerialNumberComparerDelegate CustomSerialNumberComparer => null;
            public SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker => Checker;
            public string Device { get; }
            public string CurrentProduct => null;
            public string CurrentSerial { get; }
            public Version CurrentFirmware { get; }
            public string OptionalTriggerId => Device;
            public string ProductRegisterId => null;
            public string SerialRegisterId => null;
            public string FallbackSerialRegisterId => null;
            public string FirmwareRegisterId => null;
            public Func<string, string> CompressorTextLookup { get; set; }
        }
    }
}
