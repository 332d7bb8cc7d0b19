/*
 * Loads refrigerant records once from an XML resource embedded in the assembly and exposes them as
 * an immutable list, an index by numeric id and an index by name that ignores case. LoadFromFile
 * picks each Refrigerant element under root_element. ExtractRefrigerant reads its attributes,
 * ExtractRefrigerantData turns each PolyData child into a RefrigerantData, and
 * ExtractPolyCoefficients puts coefficients in index order. Any malformed element throws and fails
 * type initialization.
 */
using Ixnemex.Common.Collections;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Ixnemex.Refrigerant.Data
{
    public static class RefrigerantStore
    {
        public static IImmutableList<RefrigerantInfo> List    { get; }
        public static IImmutableDictionary<uint, RefrigerantInfo> Index { get; }
        public static IImmutableDictionary<string, RefrigerantInfo> NameIndex { get; }

        static RefrigerantStore()
        {
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Refrigerant.Data.Resources.refrigerants.xml"))
            {
                // The element selection is lazy, so parsing of the records happens here.
                List = LoadFromFile(stream).ToImmutableList();
                // Duplicate ids make ToImmutableDictionary throw unless the records compare equal.
                Index = List.ToImmutableDictionary(ri => ri.Id);
                // Names differing only in case, such as "R22" and "r22", collide under this
                // comparer; String.Compare with ignoreCase uses the current culture.
                NameIndex = List.ToImmutableDictionary(ri => ri.Name, new LambdaEqualityComparer<string>((a, b) => string.Compare(a, b, true) == 0));
            }
        }

        private static IEnumerable<RefrigerantInfo> LoadFromFile(Stream stream)
        {
            return XDocument.Load(stream).XPathSelectElements("/root_element/Refrigerant").Select(ExtractRefrigerant);
        }

        private static RefrigerantInfo ExtractRefrigerant(XElement refrig)
        {
            // A missing id attribute gives null, so TryParse fails just as for text like "-1" or
            // "abc".
            if(uint.TryParse(refrig.Attribute("id")?.Value, out var id))
            {
                // Missing name, origin or version attributes throw on .Value.
                return new RefrigerantInfo(
                    refrig.Attribute("name").Value, 
                    id, 
                    refrig.Attribute("origin").Value, 
                    refrig.Attribute("version").Value, 
                    ExtractRefrigerantData(refrig.XPathSelectElements("PolyData"))
                );
            }

            throw new Exception("Refrigerant ID is not numeric.");
        }

        private static IEnumerable<RefrigerantData> ExtractRefrigerantData(IEnumerable<XElement> polyData)
        {
            return polyData.Select(poly =>
                new RefrigerantData(
                    poly.Attribute("name").Value,
                    Convert.ToSingle(poly.Attribute("inputOffset").Value, CultureInfo.InvariantCulture),
                    Convert.ToSingle(poly.Attribute("inputScale").Value, CultureInfo.InvariantCulture),
                    Convert.ToSingle(poly.Attribute("minValidInput").Value, CultureInfo.InvariantCulture),
                    Convert.ToSingle(poly.Attribute("maxValidInput").Value, CultureInfo.InvariantCulture),
                    ExtractPolyCoefficients(poly.XPathSelectElements("Coefficient"))
                )
            );
        }

        private static IEnumerable<float> ExtractPolyCoefficients(IEnumerable<XElement> coefficients)
        {
            // The int cast throws if index is missing; indices 2, 0, 1 yield their values in order
            // 0, 1, 2, gaps go unchecked, and equal indices keep document order.
            return coefficients.OrderBy(x => (int)x.Attribute("index")).Select(x => Convert.ToSingle(x.Attribute("value").Value, CultureInfo.InvariantCulture));
        }
    }
}
