using System;
using System.IO;
using System.Linq;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// Where the firmware data of the LFC controllers is looked for, and the names shared by the
    /// models' firmware files.
    /// </summary>
    public abstract partial class LFCFirmwareData
    {
        /// <summary>
        /// The main module's name in the firmware file names, without a device type prefix.
        /// </summary>
        public const string MainModuleNameInFileList = "XIOC";

        // Folders searched in this order when no folder is given (see the constructor).
        public static readonly string FirmwareDataFolder_System = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ixnemex", "FirmwareData");
        public static readonly string FirmwareDataFolder_Local = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ixnemex", "FirmwareData");
        public static readonly string FirmwareDataFolder_Dev = Path.Combine(AppContext.BaseDirectory, "..", "FirmwareData");
        public static readonly string FirmwareDataFolder_Installed = Path.Combine(AppContext.BaseDirectory, "FirmwareData");
        public static readonly string FirmwareDataFolder_2015 = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ixnemex", "Best 2015", "FirmwareData");

        /// <summary>
        /// An envelope is supported by a firmware version when the version's folder holds a file
        /// named after it. No envelope (null or empty) is always supported; a version without a
        /// folder supports none.
        /// </summary>
        public bool IsEnvelopeSupported(int mainModuleMajorVersion, int mainModuleMinorVersion, string envelopeName)
        {
            if (string.IsNullOrEmpty(envelopeName))
                return true;

            var folder = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            if (folder == null)
                return false;

            return Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories)
                .Any(file => Path.GetFileNameWithoutExtension(file).IndexOf(envelopeName, StringComparison.OrdinalIgnoreCase) >= 0);
        }
    }

    internal static class LFCStringExtensions
    {
        internal static bool EqualsOrdinal(this string text, string other)
        {
            return string.Equals(text, other, StringComparison.Ordinal);
        }
    }
}
