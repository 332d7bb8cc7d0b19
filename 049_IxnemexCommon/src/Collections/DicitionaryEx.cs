/*
 * Dictionary lookups that return null when the key is absent instead of throwing: a nullable
 * struct for value types, or a null reference for class types.
 */
using System.Collections.Generic;

namespace Ixnemex.Common.Collections
{
    public static class DicitionaryEx
    {
        public static TValue? GetNullableValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : struct
        {
            if (!dictionary.TryGetValue(key, out var result)) return null;
            return result;
        }

        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue: class
        {
            if (!dictionary.TryGetValue(key, out var result)) return null;
            return result;
        }
    }
}
