using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Ixnemex.Common.Utilities
{
    /// <summary>
    /// Parses newline-separated key=value text into a dictionary of typed values; lines without '='
    /// are skipped.
    /// </summary>
    public class KeyValueParser
    {
        private readonly IDictionary<string, object> _dic = new Dictionary<string, object>();

        public KeyValueParser(string input)
        {
            string[] kv;
            // A CRLF text is split on '\r' after dropping '\n', so "a=1\r\nb=2" gives "a=1" and
            // "b=2"; input with no newline at all is rejected, even a single pair.
            if (input.Contains("\r\n"))
            {
                kv = input.Replace("\n", string.Empty).Split('\r');
            }
            else if (input.Contains("\n"))
            {
                kv = input.Replace("\r", string.Empty).Split('\n');
            }
            else
            {
                throw new ArgumentException("input parameter does not contain any kind of newline separator");
            }
            foreach (var s in kv)
            {
                // Only the text between the first and second '=' is used as the value, so "a=x=y"
                // stores the parse of "x".
                var key = s.Split('=');
                if (key.Length <= 1) continue;
                if (key[1].StartsWith("[", StringComparison.Ordinal))
                {
                    // Every bracket is stripped, so "[1,2,3]" becomes "1,2,3" and yields an int[]
                    // of three items.
                    var arrStr = key[1].Replace("[", string.Empty).Replace("]", string.Empty);
                    var arr = arrStr.Split(',').Select(m => Parse(m)).ToArray();
                    // An array is stored only when all items parse to one type; mixed items, or
                    // any empty item (which parses to null), store nothing for the key.
                    if (arr.All(m => m is string))
                        _dic.Add(key[0], arr.Select(m => (string) m).ToArray());
                    else if (arr.All(m => m is int))
                        _dic.Add(key[0], arr.Select(m => (int) m).ToArray());
                    else if (arr.All(m => m is double))
                        _dic.Add(key[0], arr.Select(m => (double) m).ToArray());
                    else if (arr.All(m => m is bool))
                        _dic.Add(key[0], arr.Select(m => (bool) m).ToArray());
                }
                else
                {
                    // Dictionary.Add throws ArgumentException when a key repeats in the input.
                    _dic.Add(key[0], Parse(key[1]));
                }
            }
        }

        /// <summary>
        /// Does this KeyValueParser contain a specific key
        /// </summary>
        /// <param name="key">The key to search for</param>
        /// <returns></returns>
        public bool ContainsKey(string key)
        {
            return _dic.ContainsKey(key);
        }

        /// <summary>
        /// Gets a value from this parser
        /// </summary>
        /// <typeparam name="T">The type of the value</typeparam>
        /// <param name="key">The key of the value to retrieve</param>
        /// <exception cref="ArgumentException">
        /// Thrown if there's a mismatch between the assumed return type 
        /// of the value and the type indicated in the string to be parsed
        /// </exception>
        /// <returns></returns>
        public T GetValue<T>(string key)
        {
            // A missing key returns default(T) rather than throwing, so 0 or null cannot be told
            // apart from an absent key.
            if (!_dic.ContainsKey(key)) return default(T);

            T value;
            try
            {
                // This is an unboxing cast, so a stored int read as double or long throws and is
                // reported as a type mismatch.
                value = (T)_dic[key];
            }
            catch (Exception)
            {
                throw new ArgumentException("The type of the value parameter did not match with the parsed type.");
            }

            return value;
        }

        public object GetValue(string key)
        {
            return _dic.ContainsKey(key) ? _dic[key] : null;
        }

        private object Parse(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;

            // Any value containing a quote becomes a string with all quotes removed, so "\"5\""
            // stays the string "5".
            if (value.Contains("\""))
            {
                return value.Replace("\"", string.Empty);
            }

            int ivalue;
            // Integer is tried before double, so "3" becomes an int and "3.5" a double; "true"
            // becomes a bool and bare words parse to null.
            if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out ivalue))
                return ivalue;

            double dbvalue;
            if (double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out dbvalue))
                return dbvalue;

            bool bvalue;
            if (bool.TryParse(value, out bvalue))
                return bvalue;

            return null;
        }
    }
}
