/*
 * Reads typed values from the attributes of an XPathNavigator's current node and compares
 * attribute text without regard to case. Numbers are parsed with the invariant culture, so a dot
 * is always the decimal separator. When the attribute text is missing or does not parse, the
 * result is null, false or the given default rather than an exception.
 */
using System;
using System.Globalization;
using System.Xml.XPath;
using Ixnemex.Common.Collections;

namespace Ixnemex.Leloc.DataProvider
{
    public static class XExtensions
    {
        public static double? ToDouble(this XPathNavigator element, string attributeName)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            double value;
            // NumberStyles.Number allows signs, a decimal point and thousands separators, so
            // "1,234.5" gives 1234.5, but an exponent such as "1e3" fails and yields null.
            return (double.TryParse(element.GetAttribute(attributeName, string.Empty), NumberStyles.Number, CultureInfo.InvariantCulture, out value)) ? value : (double?)null;
        }
        public static double ToDouble(this XPathNavigator element, string attributeName, double defaultValue)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            double value;
            return (double.TryParse(element.GetAttribute(attributeName, string.Empty), NumberStyles.Number, CultureInfo.InvariantCulture, out value)) ? value : defaultValue;
        }
        public static int? ToInt(this XPathNavigator element, string attributeName)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            int value;
            // Because a decimal point is allowed, "3.0" parses as 3, while "3.5" fails and yields
            // null.
            return (int.TryParse(element.GetAttribute(attributeName, string.Empty), NumberStyles.Number, CultureInfo.InvariantCulture, out value)) ? value : (int?)null;
        }
        public static bool ToBoolean(this XPathNavigator element, string attrbuteName)
        {
            if (element == null) throw new ArgumentNullException(nameof(element));

            bool value;
            // bool.TryParse accepts "true" or "false" in any case; any other text, such as "1",
            // gives false.
            return (bool.TryParse(element.GetAttribute(attrbuteName, string.Empty), out value)) ? value : false;
        }
        public static int? ToInt(this string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : (int?)null;
        }
        public static bool? ToBool(this string text)
        {
            bool value;
            return bool.TryParse(text, out value) ? value : (bool?)null;
        }
        public static bool StringEquals(this XPathNavigator a, string attributeName, string b)
        {
            // A missing attribute is read as the empty string, so it matches only an empty b.
            return a.GetAttribute(attributeName, string.Empty).Equals(b, StringComparison.OrdinalIgnoreCase);
        }
        public static bool StringEquals(this XPathNavigator a, XPathNavigator b, string attributeName)
        {
            // Compares the same attribute on two nodes, so nodes that both lack it count as equal.
            return a.StringEquals(attributeName, b.GetAttribute(attributeName, string.Empty));
        }
    }
}
