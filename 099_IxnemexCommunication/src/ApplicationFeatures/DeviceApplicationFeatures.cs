using static Ixnemex.Communication.ApplicationFeatures.Protobuf.ApplicationFeatures;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Ixnemex.Communication.ApplicationFeatures
{
    /// <summary>
    /// Exposes information about the device's application features.
    /// </summary>
    public class DeviceApplicationFeatures : IDeviceApplicationFeatures
    {
        /// <summary>
        /// Identifier of the configurable refrigerant feature.
        /// </summary>
        public const string ConfigurableRefrigerant = "ConfigRefrig";

        /// <summary>
        /// The device's application features, keyed by their identifier.
        /// </summary>
        public IImmutableDictionary<string, ApplicationFeature> Features { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceApplicationFeatures"/> class.
        /// </summary>
        /// <param name="features">A list of the device's application features.</param>
        public DeviceApplicationFeatures(IEnumerable<ApplicationFeature> features)
        {
            // A null list leaves Features null rather than empty, and Supports and Version both
            // handle that. Duplicate IDs make ToImmutableDictionary throw, so each feature ID must
            // be unique.
            Features = features?.ToImmutableDictionary(f => f.ID);
        }

        /// <summary>
        /// Determines whether the device supports a given feature.
        /// </summary>
        /// <param name="featureId">The identifier of the feature.</param>
        /// <returns></returns>
        public bool Supports(string featureId)
        {
            // False both for an unknown ID and when no feature list was given.
            return Features?.ContainsKey(featureId) ?? false;
        }

        /// <summary>
        /// Gets the version of a given application feature.
        /// </summary>
        /// <param name="featureId">The identifier of the feature.</param>
        /// <returns></returns>
        public ApplicationVersion Version(string featureId)
        {
            // Null when the feature is unknown, when no list was given, or when the feature has no
            // version.
            return Features?.GetValueOrDefault(featureId)?.Version;
        }
    }
}
