/*
 * Loads one product's calibration values from an embedded XML resource, once, in the constructor.
 * They go into a dictionary keyed by serial number and ordered by SerialNumber.Compare, with
 * factory codes observed. DetermineCalibrationDataStatus uses this dictionary to tell whether a
 * serial has its own data set, is newer than the last listed serial, or is older or not listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using System.Globalization;
using Ixnemex.Core.Models.CalibrationData;

namespace Ixnemex.Shared.TORDALIO
{
    public class CalibrationDataProvider : ICalibrationDataProvider
    {
        private readonly IDictionary<string, CalibrationDataSet> _calibrationDataSets;

        public CalibrationDataProvider(string productName)
        {
            _calibrationDataSets = LoadCalibrationData(productName);
        }

        public IDictionary<string, CalibrationDataSet> CalibrationDataSets => _calibrationDataSets;

        public CalibrationDataStatus DetermineCalibrationDataStatus(string productSerialNumber)
        {
            if (!SerialNumber.IsValid(productSerialNumber))
            {
                return CalibrationDataStatus.SerialOlderOrNotFound;
            }
            if (!CalibrationDataSets.ContainsKey(productSerialNumber))
            {
                // The dictionary is a SortedDictionary ordered by SerialComparer, so Last() yields
                // the newest listed serial. An unlisted valid serial that is not equal to or older
                // than it counts as newer.
                if (!SerialNumber.IsEqualOrOlder(productSerialNumber, CalibrationDataSets.Last().Key))
                {
                    return CalibrationDataStatus.SerialNewer;
                }
                return CalibrationDataStatus.SerialOlderOrNotFound;
            }
            return CalibrationDataStatus.SerialExist;
        }

        private Stream OpenResourceStream()
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixnemex.Shared.TORDALIO.CalibrationData.xml");
        }

        private IDictionary<string, CalibrationDataSet> LoadCalibrationData(string productName)
        {
            // The product name is trimmed and lower-cased, as is each product attribute, so " Foo"
            // and "foo" select the same <parameters> elements.
            productName = productName.Trim().ToLower();
            var dataSets = new SortedDictionary<string, CalibrationDataSet>(new SerialComparer());

            using (var resourceStream = OpenResourceStream())
            {
                XDocument doc = XDocument.Load(resourceStream);
                //only consider <parameters> of the given product
                foreach (var parametersElement in doc.Root.Elements("parameters").Where(e => ((string)e.Attribute("product"))?.Trim().ToLower() == productName))
                {
                    //loop over <parameter>
                    foreach (var parameterElement in parametersElement.Elements("parameter"))
                    {
                        var serialNumber = parameterElement.Attribute("serialNumber")?.Value?.Trim() ?? string.Empty;
                        if (!string.IsNullOrEmpty(serialNumber) && SerialNumber.IsValid(serialNumber))
                        {
                            // Text that does not parse as an invariant-culture number becomes NaN
                            // and is dropped, along with values lacking a registerid.
                            var calibrationValuesList = parameterElement.Elements("calibrationValue").Select(e =>
                                new CalibrationValue(
                                    e.Attribute("registerid")?.Value?.Trim(),
                                    double.TryParse(e.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var value) ? value : double.NaN
                                )
                            ).Where(v => !string.IsNullOrEmpty(v.RegisterId) && !double.IsNaN(v.CalibratedDefaultValue)).ToList();
                            dataSets[serialNumber] = new CalibrationDataSet(serialNumber, calibrationValuesList);
                        }
                    }
                }
            }

            return dataSets;
        }

        private class SerialComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                // Passing true keeps serials with the same factory-neutral number but different
                // factory codes as separate keys.
                return SerialNumber.Compare(x, y, true);
            }
        }
    }
}
