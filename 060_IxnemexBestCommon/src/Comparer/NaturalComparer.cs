/*
 * Orders items by text in a natural way, so that digit runs compare as numbers and other text
 * compares with the configured StringComparison. Compare maps each item to a string through the
 * caller's converter, strips spaces and splits the string around digit runs. It caches those
 * pieces per string, so repeated sorts reuse them until Dispose clears the cache.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Ixnemex.Best.Common.Comparer
{
    public class NaturalComparer<T> : Comparer<T>, IDisposable
    {
        /// <summary>
        /// Cache keyed by the converted string, holding its split pieces; it grows with each new
        /// distinct string compared.
        /// </summary>
        private Dictionary<string, string[]> _itemsToCompare = new();
        private readonly Func<T, string> _func;
        private readonly StringComparison _stringComparison;

        public NaturalComparer(Func<T, string> func, StringComparison comparison = StringComparison.CurrentCulture)
        {
            _func = func ?? throw new Exception(@"Converter was null");
            _stringComparison = comparison;
            
        }

        public void Dispose()
        {
            _itemsToCompare.Clear();
            // After this the cache is null, so the instance cannot be used to compare again.
            _itemsToCompare = null;
        }

        public override int Compare(T elementX, T elementY)
        {
            var x = _func(elementX);
            var y = _func(elementY);

            // Two null strings are equal here; a single null sorts before any non-null string.
            if (x == y) return 0;
            if (x == null) return -1;
            if (y == null) return 1;

            if (!_itemsToCompare.TryGetValue(x, out var xArray))
            {
                // The capture group keeps the digit runs in the result, so "file10" becomes
                // "file", "10", "".
                xArray = Regex.Split(x.Replace(" ", ""), "([0-9]+)");
                _itemsToCompare.Add(x, xArray);
            }

            if (!_itemsToCompare.TryGetValue(y, out var yArray))
            {
                yArray = Regex.Split(y.Replace(" ", ""), "([0-9]+)");
                _itemsToCompare.Add(y, yArray);
            }

            // Only the first differing piece decides the order: for "file10" against "file9", "10"
            // and "9" compare as 10 > 9, giving a positive result.
            for (var i = 0; i < xArray.Length && i < yArray.Length; i++)
            {
                if (!xArray[i].Equals(yArray[i])) return Compare(xArray[i], yArray[i]);
            }

            // When all shared pieces match, the string with more pieces sorts first.
            if (yArray.Length > xArray.Length) return 1;
            if (xArray.Length > yArray.Length) return -1;

            return 0;
        }

        private int Compare(string x, string y)
        {
            // A piece that is not a number, or a digit run too large for int, falls back to plain
            // string comparison.
            if (!int.TryParse(x, out var xInt)) return string.Compare(x, y, _stringComparison);
            if (!int.TryParse(y, out var yInt)) return string.Compare(x, y, _stringComparison);
            return xInt.CompareTo(yInt);
        }
    }
}
