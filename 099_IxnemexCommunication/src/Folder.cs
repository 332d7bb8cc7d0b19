using System;
using System.IO;

namespace Ixnemex.Communication
{
    /// <summary>
    /// The folders the communication library writes to, under the user's application data.
    /// </summary>
    public static class Folder
    {
        public static string WorkFolder { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ixnemex", "Communication");

        public static string Data => Path.Combine(WorkFolder, "Data");
        public static string Snapshots => Path.Combine(WorkFolder, "Snapshots");
        public static string Logs => Path.Combine(WorkFolder, "Logs");
    }
}
