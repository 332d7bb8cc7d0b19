namespace DeviceUpdate
{
    using Ixnemex.Core.Models;

    /// <summary>
    /// The step the runner changes to when a step ends the run: none.
    /// </summary>
    internal static class LoadedConfigurationHolder
    {
        internal static UpdateStepBase Configuration => null;
    }

    /// <summary>
    /// Progress reports of the steps carry no percentage: the value is cleared before each one.
    /// </summary>
    internal static class NullableIntHelper
    {
        internal static void ResetValue(ref int? value)
        {
            value = null;
        }
    }

    internal static class FirmwareVersionComparer2
    {
        /// <summary>
        /// Versions differ unless they compare equal; one missing version differs from a given one.
        /// </summary>
        internal static bool IsDifferent(FirmwareVersion left, FirmwareVersion right)
        {
            return left != right;
        }
    }

    /// <summary>
    /// Names in the run's temp folder: generated config files go to the runner's new config folder
    /// and are packed into its device config package.
    /// </summary>
    internal static class Constants
    {
        internal const string deviceUpdateSubFolder = DeviceUpdateRunner.NewConfigFolderName;
        internal const string fileToUploadFilename = DeviceUpdateRunner.DeviceConfigFileName;
    }
}

namespace DeviceUpdate
{
    internal partial class DeviceUpdateRunner
    {
        // Log files of the run, in its temp folder.
        internal const string CommLogFileName = "CommunicationLog.txt";
        internal const string ProgressLogFileName = "ProgressLog.txt";
    }
}
