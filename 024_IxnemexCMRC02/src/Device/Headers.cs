/*
 * Holds device and compressor identification strings plus lists of log and refrigerant
 * directories. Headers turns its string properties into a name-to-value dictionary by reflection,
 * LogDirectories merges its directory arrays into one list, and RefrigDirectories picks the first
 * refrigerant directory.
 */
namespace Ixnemex.CM_RC_02.Device
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using static System.String;

    public class Headers
    {
        public string CustomerId { get; set; }

        public string Location { get; set; }

        public string Refrigerant { get; set; }

        public string CompModel { get; set; }

        public string CompSerialNo { get; set; }

        public string CompUserSerialNo { get; set; }

        public string DeviceName { get; set; }

        public string DeviceVersion { get; set; }

        public string BootVersion { get; set; }

        public string DeviceNotes { get; set; }

        public string DevicePartNo { get; set; }

        public string DeviceSerialNo { get; set; }

        public string PCBSerialNo { get; set; }

        public string ExtVersion { get; set; }

        public string ExtBootVersion { get; set; }

        public string ExtDeviceSerialNo { get; set; }

        public string ExtPCBSerialNo { get; set; }

        /// <summary>
        /// Builds the map from every public property of the runtime type, so properties added in a
        /// subclass are included too; each value is cast to String, so every such property must be
        /// a string.
        /// </summary>
        public IDictionary<string, string> GetHeaderInfs()
        {
            var props = new Dictionary<string, string>();
            PropertyInfo[] infs = GetType().GetProperties();

            for (int i = 0; i < infs.Length; i++)
            {
                var prop = infs[i];
                String str = (String) GetType().GetProperty(prop.Name).GetValue(this);

                // A null value is stored as an empty string, so every property name always appears
                // as a key.
                if (str != null)
                {
                    props.Add(prop.Name, str);
                }
                else
                {
                    props.Add(prop.Name, String.Empty);
                }
            }

            return props;
        }
    }

    public class LogDirectories
    {
        public string[] AlarmLogDir { get; set; }

        public string[] EventLogDir { get; set; }

        public string[] DataLogDir { get; set; }

        public string[] StatisticLogDir { get; set; }

        public string[] DeveloperLogDir { get; set; }

        /// <summary>
        /// Concatenates the alarm, event, data and statistic arrays in that order, skipping any
        /// that are null; duplicate paths are kept, and the result is empty when all four are null.
        /// </summary>
        public IEnumerable<string> GetAllLogDirs()
        {
            var list = new List<string>();
            if (AlarmLogDir != null)
            {
                list.AddRange(AlarmLogDir);
            }

            if (EventLogDir != null)
            {
                list.AddRange(EventLogDir);
            }

            if (DataLogDir != null)
            {
                list.AddRange(DataLogDir);
            }

            if (StatisticLogDir != null)
            {
                list.AddRange(StatisticLogDir);
            }

            return list;
        }
    }

    public class RefrigDirectories
    {
        public string[] RefrigDir { get; set; }

        /// <summary>
        /// Returns the first entry, so an array of "a" and "b" gives "a"; returns null when the
        /// array is null or empty, so callers must handle null.
        /// </summary>
        public string GetDir()
        {
            if (RefrigDir != null)
            {
                if (RefrigDir.Length > 0)
                {
                    return System.Linq.Enumerable.First(RefrigDir);
                }
            }

            return null;
        }
    }
}
