namespace Ixnemex.Core.Models.CalibrationData
{
    /// <summary>
    /// Status indicating to the client what action to take according to the calibration data system.
    /// </summary>
    public enum CalibrationDataStatus
    {
        /// <summary>
        /// Indicates that there is calibration data for the connected device serial number.
        /// </summary>
        SerialExist = 0,
        /// <summary>
        /// Indicates that the serial number is newer than the reference serial number.
        /// </summary>
        SerialNewer = 1,
        /// <summary>
        /// Indicates that there is no calibration data for the serial number or the serial number is older than the reference serial number.
        /// </summary>
        SerialOlderOrNotFound = 2
    }
}
