using System;
using SQLite;

namespace teldetor.Domain
{
    public enum DatalogStatus
    {
        Downloaded = 0,
        Uploaded = 1,
        Stored = Downloaded,
        AlreadyUploaded = Uploaded
    }

    /// <summary>
    /// A datalog file downloaded from a device and kept in storage.
    /// </summary>
    public class Datalog
    {
        public Datalog()
        {
        }

        public Datalog(string name, string filePath, string deviceName)
        {
            Name = name;
            FilePath = filePath;
            DeviceName = deviceName;
            Created = DateTime.Now;
            Status = (int)DatalogStatus.Downloaded;
        }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string FilePath { get; set; }

        public string DeviceName { get; set; }

        /// <summary>
        /// Serial number of the compressor the log was read from, when known.
        /// </summary>
        public string CompressorSerialNumber { get; set; }

        public DateTime Created { get; set; }

        public int Status { get; set; }

        public DatalogStatus GetStatus()
        {
            return (DatalogStatus)Status;
        }

        public void SetStatus(DatalogStatus status)
        {
            Status = (int)status;
        }
    }
}
