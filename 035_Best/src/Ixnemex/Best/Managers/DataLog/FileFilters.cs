using Ixnemex.Best.Common;

namespace Ixnemex.Best.Managers.DataLog
{
    /// <summary>
    /// Extensions of the files in the data-log folder; each one names the item kind the factory creates.
    /// </summary>
    internal static class FileFilters
    {
        internal const string DeviceDatalog = Constants.DataLog.Extension;
        internal const string DeviceDatalogRaw = Constants.DataLog.ExtensionRawData;
        internal const string DeviceDatalogRawPrefix = "raw_";
        internal const string ComData = ".ldf";
        internal const string ComData2 = ".ldf2";
    }

    /// <summary>
    /// Extensions written by an export: the data files themselves, and CSV for a decoded device log.
    /// </summary>
    internal static class FilenameFilters
    {
        internal const string DeviceDatalog = ".csv";
        internal const string ComData = FileFilters.ComData;
        internal const string ComData2 = FileFilters.ComData2;
    }
}
