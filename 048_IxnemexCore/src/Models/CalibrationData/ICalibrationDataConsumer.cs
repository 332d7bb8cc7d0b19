namespace Ixnemex.Core.Models.CalibrationData
{
    using Ixnemex.Core.Data;
    using System.Collections.Generic;

    /// <summary>
    /// Contract for consumers of calibration data.
    /// </summary>
    public interface ICalibrationDataConsumer
    {

        /// <summary>
        /// Determines the calibration data status.
        /// </summary>
        /// <param name="productSerialNumber">The serial number that that the client is connected to.</param>
        /// <returns>The status indicating what action should be taken.</returns>
        CalibrationDataStatus DetermineCalibrationDataStatus(string productSerialNumber);

        /// <summary>
        /// Gets the desktop message from the calibration data system.
        /// </summary>
        /// <param name="status">The calibration data status.</param>
        /// <returns>The dialog title and message to show to the user in case it's needed.</returns>
        (string title, string message) GetDesktopMessage(CalibrationDataStatus status);

        /// <summary>
        /// Gets the mobile message from the calibration data system.
        /// </summary>
        /// <param name="status">The calibration data status.</param>
        /// <returns>The dialog title and message to show to the user in case it's needed.</returns>
        (string title, string message) GetMobileMessage(CalibrationDataStatus status);

        /// <summary>
        /// Gets the calibration data for the serial number.
        /// </summary>
        /// <param name="productServialNumber">The serial number that the client is connected to.</param>
        /// <returns>If calibration data exist for the serial number it is returned, otherwise null.</returns>
        CalibrationDataSet GetCalibrationData(string productServialNumber);


        /// <summary>
        /// Indicates if the calibration data system should be consulted or not depending on the fact if there are any calibration data parameters in the provided collection.
        /// </summary>
        /// <param name="parameters">A dictionary containing all paramters that have or are being set.</param>
        /// <returns>True if calibration data parameters are found in the dictionary, otherwise false.</returns>
        bool ShouldCheckCalibrationDataStatus(IDictionary<string, Parameter> parameters);
    }
}
