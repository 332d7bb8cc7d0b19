using System.IO;

namespace Ixnemex.Communication.Utilities
{
    /// <summary>
    /// File helpers used by the devices for their data, snapshot and log files.
    /// </summary>
    public static class FileUtility
    {
        public static bool Exist(string path) => !string.IsNullOrEmpty(path) && File.Exists(path);

        public static void Delete(string path)
        {
            if (Exist(path))
                File.Delete(path);
        }

        public static string Combine(string path1, string path2) => Path.Combine(path1 ?? string.Empty, path2 ?? string.Empty);

        public static string GetFolder(string path) => Path.GetDirectoryName(path);

        public static bool IsPathRooted(string path) => Path.IsPathRooted(path);

        /// <summary>
        /// Creates the folder when missing; returns true when it exists afterwards.
        /// </summary>
        public static bool EnsureFolderExist(string folder)
        {
            if (string.IsNullOrEmpty(folder))
                return false;
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            return Directory.Exists(folder);
        }
    }
}
