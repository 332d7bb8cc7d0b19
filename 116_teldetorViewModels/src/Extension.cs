/*
 * Adds a dictionary lookup that returns a caller-given fallback, or the type's default, when the
 * key is missing.
 */
using System.Collections.Generic;

namespace teldetor.ViewModels
{
    static class Extension
    {
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dict, TKey key, TValue @default = default(TValue))
        {
            if (!dict.TryGetValue(key, out TValue value)) return @default;
            return value;
        }
    }
}
