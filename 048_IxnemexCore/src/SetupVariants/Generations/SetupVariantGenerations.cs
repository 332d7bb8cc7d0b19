using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ixnemex.Core.SetupVariants.Generations.Model;
using Ixnemex.Core.SetupVariants.Generations.Model.Device;
using Ixnemex.Core.SetupVariants.Generations.Model.Firmware;
using Ixnemex.Core.SetupVariants.Generations.Model.Product;
using Ixnemex.Core.SetupVariants.Generations.Model.Serial;

namespace Ixnemex.Core.SetupVariants.Generations
{
    /// <summary>
    /// The feature generations of the products: for each feature, the generations and the device,
    /// product, serial number and firmware triggers that tell whether a device has one.
    /// A generation matches when each of its trigger kinds matches; a kind without triggers puts
    /// no condition. Triggers with an id only count for the resolver with that OptionalTriggerId
    /// when any trigger of the kind has it.
    /// </summary>
    /// <remarks>
    /// File format read by <see cref="Load"/>:
    /// <code>
    /// &lt;SetupVariantGenerations&gt;
    ///   &lt;Feature Name="EnvelopeGen"&gt;
    ///     &lt;Generation Number="2"&gt;
    ///       &lt;Device&gt;LFC&lt;/Device&gt;               (device name)
    ///       &lt;Product&gt;LFC1.*&lt;/Product&gt;          (regular expression of the whole product name)
    ///       &lt;Serial Id="LFC"&gt;2001100000-&lt;/Serial&gt; (serials, ranges "a-b", lists "a,b")
    ///       &lt;Firmware&gt;1.2-1.9&lt;/Firmware&gt;        (versions, ranges, lists)
    ///     &lt;/Generation&gt;
    ///   &lt;/Feature&gt;
    /// &lt;/SetupVariantGenerations&gt;
    /// </code>
    /// </remarks>
    public class SetupVariantGenerations
    {
        public SetupVariantGenerations(IEnumerable<Feature> features)
        {
            Features = features.ToImmutableList();
        }

        public IImmutableList<Feature> Features { get; }

        /// <summary>
        /// Reads the generations from an XML stream (see the class remarks); the stream is read
        /// to its end and left open.
        /// </summary>
        public static SetupVariantGenerations Load(Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            var features = root.Elements("Feature").Select(feature => new Feature(
                (string)feature.Attribute("Name"),
                feature.Elements("Generation").Select(generation => new Generation(
                    int.Parse((string)generation.Attribute("Number"), CultureInfo.InvariantCulture),
                    Triggers(generation, "Device"),
                    Triggers(generation, "Product"),
                    Triggers(generation, "Serial"),
                    Triggers(generation, "Firmware")))));
            return new SetupVariantGenerations(features.ToList());
        }

        /// <summary>
        /// For each feature that the device has, the highest matching generation.
        /// </summary>
        public IEnumerable<(string Device, int Value)> Evaluate(ITriggerInputResolver resolver)
        {
            return EvaluateDeep(resolver)
                .Where(feature => feature.Values.Any())
                .Select(feature => (feature.Device, feature.Values.Max()))
                .ToList();
        }

        /// <summary>
        /// For each feature, all generations that match the device (none when it has the feature
        /// in no generation).
        /// </summary>
        public IEnumerable<(string Device, IEnumerable<int> Values)> EvaluateDeep(ITriggerInputResolver resolver)
        {
            return Features
                .Select(feature => (feature.Name, (IEnumerable<int>)feature.Generations.Where(g => IsMatching(g, resolver)).Select(g => g.Number).ToList()))
                .ToList();
        }

        public static bool IsMatching(Generation generation, ITriggerInputResolver resolver)
        {
            return IsDeviceMatching(generation, resolver)
                && IsProductMatching(generation, resolver)
                && IsSerialMatching(generation, resolver)
                && IsFirmwareMatching(generation, resolver);
        }

        public static bool IsDeviceMatching(Generation generation, ITriggerInputResolver resolver)
        {
            var triggers = Applicable(generation.DeviceTriggers, resolver);
            var device = new DeviceNameValue(resolver.Device);
            return !triggers.Any() || triggers.Any(t => t.ParseDeviceExpression(name => new DeviceNameValue(name)).IsMatch(device));
        }

        public static bool IsProductMatching(Generation generation, ITriggerInputResolver resolver)
        {
            var triggers = Applicable(generation.ProductTriggers, resolver);
            if (!triggers.Any())
                return true;
            var product = new ProductNameValue(resolver.CurrentProduct);
            return triggers.Any(t => t.ParseProductExpression(name => new ProductNameValue(name)).IsMatch(product));
        }

        /// <summary>
        /// The product's own match checker decides where the resolver has one; else a serial
        /// matches when any serial trigger matches it.
        /// </summary>
        public static bool IsSerialMatching(Generation generation, ITriggerInputResolver resolver)
        {
            var expressions = Applicable(generation.SerialTriggers, resolver).Select(t => t.Expression).ToList();
            var serial = resolver.CurrentSerial;
            if (resolver.CustomSerialNumberMatchChecker != null)
                return resolver.CustomSerialNumberMatchChecker(expressions, serial, resolver.CustomSerialNumberComparer);
            if (!expressions.Any())
                return true;
            return expressions.Any(expression => IsSerialMatching(expression, serial, resolver.CustomSerialNumberComparer));
        }

        /// <summary>
        /// Whether the serial is one of, or within a range of, the expression ("a", "a-b", "a-",
        /// "-b", lists "a,b-c"), compared by serialNumberComparer.
        /// </summary>
        public static bool IsSerialMatching(string expression, string serial, SerialNumberComparerDelegate serialNumberComparer)
        {
            if (string.IsNullOrWhiteSpace(serial))
                return false;
            var match = TriggerExtensions.ParseSerialExpression(expression, text => new SerialNumberValue(text, serialNumberComparer));
            return match != null && match.IsMatch(new SerialNumberValue(serial, serialNumberComparer));
        }

        public static bool IsFirmwareMatching(Generation generation, ITriggerInputResolver resolver)
        {
            var triggers = Applicable(generation.FirmwareTriggers, resolver);
            if (!triggers.Any())
                return true;
            var firmware = new FirmwareVersionValue(resolver.CurrentFirmware);
            return triggers.Any(t =>
            {
                var match = TriggerExtensions.ParseFirmwareExpression(t.Expression, FirmwareVersionValue.Parse);
                return match != null && match.IsMatch(firmware);
            });
        }

        private static IList<Trigger> Applicable(IEnumerable<Trigger> triggers, ITriggerInputResolver resolver)
        {
            var list = triggers.ToList();
            var own = list.Where(t => t.OptionalId == resolver.OptionalTriggerId).ToList();
            return own.Any() ? own : list;
        }

        private static IEnumerable<Trigger> Triggers(XElement generation, string kind)
        {
            return generation.Elements(kind).Select(e => new Trigger(e.Value, (string)e.Attribute("Id"))).ToList();
        }
    }
}
