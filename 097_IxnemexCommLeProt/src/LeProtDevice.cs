/*
 * Wraps a bus unit as a Device named after its byte address, with a registry of features keyed by
 * type. Reset disposes the features that are disposable and empties the registry, and Dispose runs
 * Reset once. A helper class converts between fixed-length, zero-padded byte fields and strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Common.Extensions;
using Ixnemex.Comm.Core;
using Ixnemex.Comm.LeProt.ApplicationFeatures;
using System.Text;
using System.Xml.Linq;
using System.Collections.Immutable;

namespace Ixnemex.Comm.LeProt
{
    public sealed class LeProtDevice : Device, ILeProtDevice
    {
        bool _isDisposed;

        /*
         * Device properties as specified in protocol
         */
        public LeProtCompatibilityMode CompatibilityMode { get; internal set; } = LeProtCompatibilityMode.Cim5SmallBuffer;
        public DeviceApplicationFeatures ApplicationFeatures { get; internal set; } = new DeviceApplicationFeatures(null);

        /// <summary>
        /// Keyed by the generic type argument given to AddFeature, not the feature's runtime type;
        /// FeatureRegistry exposes an immutable snapshot.
        /// </summary>
        Dictionary<Type, IDeviceFeature> _featureRegistry = new Dictionary<Type, IDeviceFeature>();

        /*
         * Device properties, provided by implementation (to a possible remove in the future).
         */
        public LeProtDevice(byte address)
            : base(address.ToString())
        {
            this.Address = address;
        }

        public byte Address { get; }
        public string Name { get; internal set; }
        public SoftFeatures SoftFeatures { get; internal set; }
        public IImmutableDictionary<int, string> Information { get; internal set; }

        /*
         * Protected overrides
         */
        protected override ImmutableDictionary<Type, IDeviceFeature> FeatureRegistry => _featureRegistry.ToImmutableDictionary();

        protected override void Dispose(bool diposing)
        {
            // The flag makes repeated Dispose calls no-ops.
            if (!_isDisposed)
            {
                if (diposing)
                    Reset();
                _isDisposed = true;
            }
        }

        public LeProtDevice AddFeature<TFeature>(TFeature feature) where TFeature : IDeviceFeature
        {
            // Dictionary.Add throws on a duplicate key, so registering the same feature type twice
            // fails unless Reset runs in between.
            _featureRegistry.Add(typeof(TFeature), feature);
            return this;
        }

        public void Reset()
        {
            // Only features implementing IDisposable are disposed; all entries are then removed.
            _featureRegistry.Values.OfType<IDisposable>().Iterate(f => f.Dispose());
            _featureRegistry.Clear();
        }
    }
    // LeProt Extensions
    internal static class LeProtExtensions
    {
        public static string ConvertToString(this byte[] bytes)
        {
            // Keeps the text before the first NUL and trims it, e.g. "AB\0xyz" gives "AB".
            return System.Text.Encoding.UTF8.GetString(bytes).Split('\0')[0]?.Trim();
        }

        public static IEnumerable<byte> ConvertToByteArray(this string value, int length, bool zeroTerminated = true)
        {
            // One byte is kept for the terminator, e.g. "HELLO" with length 4 gives count 3 and
            // bytes 'H','E','L',0.
            var count = Math.Min(value.Length, zeroTerminated ? length - 1 : length);

            foreach (var c in value.Take(count).Select(c => (byte)c))
                yield return c;

            // Pads with zeros so the total is exactly length bytes.
            foreach (var c in Enumerable.Repeat((byte)0, length - count))
                yield return c;
        }
    }
}
