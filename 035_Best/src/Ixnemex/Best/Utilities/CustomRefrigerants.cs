/*
 * Loads custom refrigerants from "*.refr" XML files in the given directory, then in a Refrigerants
 * folder under the application base directory. Only the first refrigerant seen for each Id is
 * kept, so the given directory wins. Display names are then made distinct in up to three passes:
 * the version is appended, then the origin, and finally the file name is used. A file that cannot
 * be parsed throws and ends the whole load.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using Ixnemex.Best.Common.Models;

namespace Ixnemex.Best.Utilities
{
    public static class CustomRefrigerants
    {
        private static CustomRefrigerant GetRefrigerant(string filePath)
        {
            var currXml = XDocument.Load(filePath, LoadOptions.PreserveWhitespace);
            // Only the first refrigerantName element under a RefrigerantName element is read.
            var elem = currXml.XPathSelectElements("//RefrigerantName/refrigerantName").FirstOrDefault(c => c != null);
            if (elem != null)
            {
                // The Id must parse as an int; missing shortName, name or origin attributes become
                // null.
                if (int.TryParse(elem.Attribute("refrigerantId")?.Value, out var refId))
                {
                    return new CustomRefrigerant(refId,
                        elem.Attribute("shortName")?.Value,
                        elem.Attribute("name")?.Value,
                        elem.Attribute("origin")?.Value,
                        filePath);
                }
                throw new Exception("Refrigerant file uses wrong syntax, Id must be an int");
            }

            throw new Exception(
                $"Refridgerant file {filePath} could not be parsed, the file does not follow the rules for refridgerant files!");
        }

        public static IEnumerable<CustomRefrigerant> GetRefrigerants(string tempRefrigerantsDir)
        {
            var result = new List<CustomRefrigerant>();
            var refrigerantFiles = new List<string>();
            if (Directory.Exists(tempRefrigerantsDir))
                refrigerantFiles.AddRange(Directory.GetFiles(tempRefrigerantsDir, "*.refr"));

            var localRefrigerantsDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Refrigerants");
            if (Directory.Exists(localRefrigerantsDir))
                refrigerantFiles.AddRange(Directory.GetFiles(localRefrigerantsDir, "*.refr"));

            foreach (var file in refrigerantFiles)
            {
                var refrig = GetRefrigerant(file);
                // skip a refrigerant whose id is already loaded to avoid duplicates.
                if (!result.Any(c => c.Id == refrig.Id))
                    result.Add(refrig);
            }

            // refrigerants sharing a name get their version appended
            var duplicateRefrigerants = result.Where(r => result.GroupBy(c => c.Name).SelectMany(c => c.Skip(1)).Any(c => r.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase))).ToList();
            // The list just built holds every member of a name group that has a second entry, the
            // first included, plus any name equal to it ignoring case: for "R1", "R1", "r1" the
            // case-sensitive grouping yields one extra "R1", and all three match it.
            if (!duplicateRefrigerants.Any())
                return result;

            foreach (var r in duplicateRefrigerants)
            {
                // Two "R22" entries with versions 1 and 2 become "R22-1" and "R22-2"; names are
                // changed in place on the returned objects.
                r.Name = $"{r.Name}-{r.Version}".Trim();
            }

            // refrigerants still sharing a name get their origin appended
            duplicateRefrigerants = result.Where(r => result.GroupBy(c => c.Name).SelectMany(c => c.Skip(1)).Any(c => r.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase))).ToList();
            if (!duplicateRefrigerants.Any())
                return result;

            foreach (var r in duplicateRefrigerants)
            {
                // Appends to the already versioned name, so "R22-1" gains a further "-" and the
                // origin.
                r.Name = $"{r.Name}-{r.Origin}".Trim();
            }

            // refrigerants still sharing a name are named after their file
            duplicateRefrigerants = result.Where(r => result.GroupBy(c => c.Name).SelectMany(c => c.Skip(1)).Any(c => r.Name.Equals(c.Name, StringComparison.OrdinalIgnoreCase))).ToList();
            if (!duplicateRefrigerants.Any())
                return result;

            foreach (var r in duplicateRefrigerants)
            {
                // Replaces the name outright with the file name minus its extension, with no
                // further clash check.
                r.Name = Path.GetFileNameWithoutExtension(r.FileName);
            }
            return result;
        }
    }
}
