/*
 * Base class for calibration data consumers that hands status checks and data lookups to an
 * injected provider. Subclasses supply the desktop and mobile title and message text for each
 * status.
 */
using System.Collections.Generic;

namespace Ixnemex.Core.Models.CalibrationData
{
    public abstract class CalibrationDataConsumer : ICalibrationDataConsumer
    {
        private readonly ICalibrationDataProvider _provider;

        public CalibrationDataConsumer(ICalibrationDataProvider provider)
        {
            _provider = provider;
        }

        public CalibrationDataStatus DetermineCalibrationDataStatus(string productSerialNumber)
        {
            return _provider.DetermineCalibrationDataStatus(productSerialNumber);
        }

        public CalibrationDataSet GetCalibrationData(string productServialNumber)
        {
            // When the provider has no data set for the serial number, the lookup returns null
            // instead of throwing.
            if (!_provider.CalibrationDataSets.ContainsKey(productServialNumber)) {
                return null;
            }

            return _provider.CalibrationDataSets[productServialNumber];
        }

        public abstract (string title, string message) GetDesktopMessage(CalibrationDataStatus status);

        public abstract (string title, string message) GetMobileMessage(CalibrationDataStatus status);

        /// <summary>
        /// By default the status check runs for any parameters; subclasses may override this to
        /// skip it.
        /// </summary>
        public virtual bool ShouldCheckCalibrationDataStatus(IDictionary<string, Parameter> parameters)
        {
            return true;
        }
    }
}
