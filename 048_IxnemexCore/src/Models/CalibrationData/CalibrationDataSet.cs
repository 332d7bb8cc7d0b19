using System.Collections.Generic;
using System.Linq;

namespace Ixnemex.Core.Models.CalibrationData
{
    /// <summary>
    /// Gives the calibration data sets of a product, keyed by serial number.
    /// </summary>
    public interface ICalibrationDataProvider
    {
        IDictionary<string, CalibrationDataSet> CalibrationDataSets { get; }

        CalibrationDataStatus DetermineCalibrationDataStatus(string productSerialNumber);
    }

    /// <summary>
    /// The calibrated default values of one device, found by its serial number.
    /// </summary>
    public class CalibrationDataSet
    {
        public CalibrationDataSet(string serialNumber, IEnumerable<CalibrationValue> calibrationValues)
        {
            SerialNumber = serialNumber;
            CalibrationValues = (calibrationValues ?? Enumerable.Empty<CalibrationValue>()).ToList();
        }

        public string SerialNumber { get; }

        public IReadOnlyList<CalibrationValue> CalibrationValues { get; }
    }

    /// <summary>
    /// The calibrated default value of one register.
    /// </summary>
    public class CalibrationValue
    {
        public CalibrationValue(string registerId, double calibratedDefaultValue)
        {
            RegisterId = registerId;
            CalibratedDefaultValue = calibratedDefaultValue;
        }

        public string RegisterId { get; }

        public double CalibratedDefaultValue { get; }
    }
}
