/*
 * Looks up features by their exact runtime type in a dictionary that the caller supplies; the
 * dictionary is stored as given, not copied.
 */
using System;
using System.Collections.Generic;

namespace Ixnemex.ProductSupport
{
    public class FeatureRegistry<TFeature>
    {
        private readonly IDictionary<Type, TFeature> _featureStore;

        public FeatureRegistry(IDictionary<Type, TFeature> collection)
        {
            _featureStore = collection ?? throw new NullReferenceException("collection cannot be null.");
        }

        public IEnumerable<TFeature> Features => _featureStore.Values;

        public bool HasFeature<T>()
            where T : TFeature
        {
            return _featureStore.ContainsKey(typeof(T));
        }

        public T GetFeature<T>()
            where T : class, TFeature
        {
            // The key is exactly typeof(T), so a feature stored under another type is not found by
            // this T, and a missing key gives null.
            return _featureStore.TryGetValue(typeof(T), out var f) ? (T) f : null;
        }
    }
}
