/*
 * Supplies datalog download settings: one shared default instance and a file extension read from
 * the string table.
 */
using System.Text;

namespace Ixnemex.Best.Common.Device
{
    public class DownloadDatalogSettings
    {
        public DownloadDatalogSettings()
        {

        }

        private static readonly DownloadDatalogSettings defaultInstance = new DownloadDatalogSettings();


        public static DownloadDatalogSettings Default => DownloadDatalogSettings.defaultInstance;

        /// <summary>
        /// The extension is looked up again on every access rather than stored, and subclasses may
        /// override it.
        /// </summary>
        public virtual string Extension => global::Core.StringTable.GetString(10980);
    }
}
