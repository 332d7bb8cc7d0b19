/*
 * Loads a refrigerant table from an embedded XML resource once, when the class is first used, and
 * exposes it as an immutable list plus lookups by Id and by name. The static constructor passes
 * the resource stream to ReadList, which turns each Refrigerant element into a RefrigerantInfo
 * through ReadInfo. ReadInfo hands the temperature rows to ReadData and the pressure series to
 * RetrieveData, and reads the operating limits with ReadLimits from the first Data element. A
 * missing Id, name or limit value throws while the store is being built, so no entry is skipped.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.Common.Collections;

namespace Ixnemex.Data.Refrigerant
{
    public static class RefrigerantStore
    {
        static RefrigerantStore()
        {
            using (var srdl = System.Reflection.Assembly
                .GetExecutingAssembly()
                .GetManifestResourceStream("Ixnemex.System.Refrigerant.xml"))
            {
                // ToImmutableList runs the query once, so each element is parsed a single time and
                // both dictionaries share the same RefrigerantInfo objects.
                List = ReadList(srdl).ToImmutableList();
                // ToImmutableDictionary throws on duplicate keys, so two refrigerants with the
                // same Id stop the whole store from loading.
                Index = List.ToImmutableDictionary(_ => _.Id);
                // Names are compared ignoring case, so lookups of "R22" and "r22" match, and two
                // names that differ only in case count as duplicates.
                NameIndex = List.ToImmutableDictionary(_ => _.Name,
                    new LambdaEqualityComparer<string>((x, y) => string.Compare(x, y, true) == 0));
            }
        }

        public static IImmutableList<RefrigerantInfo> List { get; }

        public static IImmutableDictionary<uint, RefrigerantInfo> Index { get; }

        public static IImmutableDictionary<string, RefrigerantInfo> NameIndex { get; }

        private static IEnumerable<RefrigerantInfo> ReadList(Stream stream)
        {
            return from item in XDocument.Load(stream).XPathSelectElements("/RefrigerantList/Refrigerant")
                   select ReadInfo(item);
        }

        private static RefrigerantInfo ReadInfo(XElement item)
        {
            // A missing Id attribute yields null, which TryParse rejects with the same error as
            // non-numeric or negative text.
            if (!uint.TryParse(item.Attribute("Id")?.Value, out var id))
                throw new Exception("Refrigerant has an invalid Id");
            // Name, Description and ChemicalFormula must exist, because reading Value on a missing
            // attribute throws a NullReferenceException.
            return new RefrigerantInfo(
                item.Attribute("Name").Value,
                id,
                item.Attribute("Description").Value, 
                item.Attribute("ChemicalFormula").Value,
                ReadData(item.XPathSelectElements("Data")),
                ReadLimits(item.Attribute("Name").Value,
                    item.XPathSelectElements("Data").FirstOrDefault() ?? throw
                    new Exception($"{item.Attribute("Name").Value} contains no reference to Data")));
        }

        private static IEnumerable<RefrigerantData> ReadData(IEnumerable<XElement> xel)
        {
            // Each Data element becomes one row with its Temperature kept as text; the invariant
            // culture makes "1.5" parse the same under any machine locale.
            return from item in xel
                   select new RefrigerantData(
                       item.Attribute("Temperature").Value,
                       Convert.ToSingle(item.Attribute("SaturationLiquidDensity").Value, System.Globalization.CultureInfo.InvariantCulture),
                       Convert.ToSingle(item.Attribute("SaturationVaporDensity").Value, System.Globalization.CultureInfo.InvariantCulture),
                       Convert.ToSingle(item.Attribute("LiquidEnthalpyByPressure").Value, System.Globalization.CultureInfo.InvariantCulture),
                       Convert.ToSingle(item.Attribute("VaporEnthalpyByPressure").Value, System.Globalization.CultureInfo.InvariantCulture),
                       RetrieveData(item.XPathSelectElements("PressureData")));
        }

        private static RefrigerantLimits ReadLimits(string name, XElement xel)
        {
            // The ?. covers only a missing element; an element that has no Value attribute still
            // throws a NullReferenceException.
            var mintemp = xel.Elements("MinimumTemperature").FirstOrDefault()?.Attribute("Value").Value ??
                          throw new Exception($"{name} has no minimum temp");
            var mintempc = Convert.ToDouble(mintemp, System.Globalization.CultureInfo.InvariantCulture);
            var maxtemp = xel.Elements("MaximumTemperature").FirstOrDefault()?.Attribute("Value").Value ??
                          throw new Exception($"{name} has no max temp");
            var maxtempc = Convert.ToSingle(maxtemp, System.Globalization.CultureInfo.InvariantCulture);
            var mincon = xel.Elements("MinimumConditionSaturationTemperature").FirstOrDefault()?.Attribute("Value").Value ??
                         throw new Exception($"{name} has no min cond sat temp");
            var minpressc = Convert.ToSingle(mincon, System.Globalization.CultureInfo.InvariantCulture);
            var maxliquid = xel.Elements("MaximumLiquidAndExpanderSaturationTemperature").FirstOrDefault()?.Attribute("Value").Value ??
                            throw new Exception($"{name} has no max cond sat temp");
            var maxliquidc = Convert.ToSingle(maxliquid, System.Globalization.CultureInfo.InvariantCulture);
            return new RefrigerantLimits(mintempc, maxtempc, minpressc, maxliquidc);
        }


        private static IEnumerable<float> RetrieveData(IEnumerable<XElement> xel)
        {
            // The int cast sorts numerically, so 10 comes after 9 rather than after 1; a missing
            // or non-integer PressureAbsolute throws. Only the values are returned, so a value's
            // position in the list stands for its pressure step.
            return from item in xel
                   orderby (int)item.Attribute("PressureAbsolute")
                   select Convert.ToSingle(item.Attribute("Value").Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
