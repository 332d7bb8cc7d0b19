/*
 * Builds the file-system locations the application relies on: per-user local application data
 * folders for offline documentation and browser data, a documentation folder under the legacy
 * company folder name, and a machine-wide base directory for firmware targets. The static path
 * fields are computed once at type initialization, while FirmwareTargetBaseDir rebuilds its path
 * on each read.
 */
using System;
using System.IO;

namespace Ixnemex.Best.Common
{
    public static class BestConstants
    {
        public const string MappingLibraryAppId = "BEST";

        public const string COMPANYFOLDERNAME = "Tordalio";
        public const string LEGACY_COMPANYFOLDERNAME = "Ixnemex";
        public const string APPLICATIONFOLDERNAME = "BEST";

        public const string OFFLINE_DOCUMENT_FOLDER = "OfflineDocumentation";
        public const string MODBUS_DOC = "ModbusDocumentation";

        public static string LOCAL_DOC_FOLDER = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), COMPANYFOLDERNAME, OFFLINE_DOCUMENT_FOLDER);
        /// <summary>
        /// Same layout as LOCAL_DOC_FOLDER, but rooted at the legacy company folder name instead of
        /// the current one.
        /// </summary>
        public static string LEGACY_LOCAL_DOC_FOLDER = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), LEGACY_COMPANYFOLDERNAME, OFFLINE_DOCUMENT_FOLDER);

        private const string LOCAL_BROWSERDATA_FOLDER_NAME = "BrowserData";

        public static string LOCAL_BROWSERDATA_FOLDER = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), COMPANYFOLDERNAME, LOCAL_BROWSERDATA_FOLDER_NAME);

        public static string FirmwareTargetBaseDir
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), APPLICATIONFOLDERNAME);
            }
        }

    }
}
