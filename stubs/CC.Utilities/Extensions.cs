// A stand-in for the CC.Utilities library (object/string helpers), not the real library.
using System;
using System.Collections.Generic;

namespace CC.Utilities
{
    public static class ObjectExtensions
    {
        public static bool IsNull(this object value) => value == null;

        public static bool IsNotNull(this object value) => value != null;

        /// <summary>
        /// Null or, for a string, empty.
        /// </summary>
        public static bool IsNotNullOrEmpty(object value) => value != null && !(value is string s && s.Length == 0);
    }

    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

        public static string FormatWith(this string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// Cuts the text into parts of at most partLength characters.
        /// </summary>
        public static IEnumerable<string> SplitInParts(this string value, int partLength)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            for (var i = 0; i < value.Length; i += partLength)
                yield return value.Substring(i, Math.Min(partLength, value.Length - i));
        }
    }

    public static class DictionaryExtensions
    {
        /// <summary>
        /// Copies every entry of other into the dictionary (overwriting equal keys); a null other changes nothing.
        /// </summary>
        public static void UpdateWith<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> other)
        {
            if (other == null)
                return;
            foreach (var pair in other)
                dictionary[pair.Key] = pair.Value;
        }
    }
}
