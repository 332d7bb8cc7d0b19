/*
 * Exposes firmware release information as an IFirmwareInfoExtensionPoint export. It opens the
 * release-note file for a version and language, and lists the available firmware versions newest
 * first. Both version lists come from ProductFiles and are sorted by this class acting as its own
 * IComparer, which orders the strings through FirmwareVersion comparisons. GetReleaseNote uses
 * only the first two dot-separated parts of a version string to find the note file.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;

namespace Ixnemex.Best.LFC100.Firmware
{
    [ExportMetadata("ExtensionGuid", "329D6CAF-A240-4C07-BC6D-0623BA15D8C7")]
    [Export(typeof(IFirmwareInfoExtensionPoint))]
    public class FirmwareInfoExtensionPoint : IFirmwareInfoExtensionPoint, IComparer<string>
    {
        public Stream GetReleaseNote(string version, string languageCode)
        {
            // Null becomes an empty string, which splits into a single part and so leads to a null
            // result; "3.2.1" gives major 3 and minor 2, and any further parts are ignored.
            var versionSplit = (version ?? string.Empty).Split('.');
            if (versionSplit.Length >= 2)
            {
                try
                {
                    // A non-numeric part makes int.Parse throw, and the catch below turns that
                    // into a null result.
                    var firmwareVersionMajor = int.Parse(versionSplit[0]);
                    var firmwareVersionMinor = int.Parse(versionSplit[1]);
                    var releaseNoteFile = BigMachines.Products.ProductFiles.GetReleaseNoteFile(firmwareVersionMajor, firmwareVersionMinor, languageCode);
                    if (string.IsNullOrEmpty(releaseNoteFile) || !File.Exists(releaseNoteFile))
                    {
                        // Falls back to the note looked up with an empty language code when the
                        // localized file has no path or does not exist.
                        releaseNoteFile = BigMachines.Products.ProductFiles.GetReleaseNoteFile(firmwareVersionMajor, firmwareVersionMinor, string.Empty);
                    }

                    if (File.Exists(releaseNoteFile))
                    {
                        // The caller owns the returned stream and must dispose of it;
                        // FileShare.Read still lets other readers open the file meanwhile.
                        return File.Open(releaseNoteFile, FileMode.Open, FileAccess.Read, FileShare.Read);
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>Gets the current firmware version.</summary>
        /// <value>The current firmware version.</value>
        public string CurrentFirmwareVersion
            => FirmwareVersions.First();

        /// <summary>Gets the release note versions.</summary>
        /// <value>The release note versions.</value>
        public IEnumerable<string> ReleaseNoteVersions
            => BigMachines.Products.ProductFiles.GetAvailableFirmwareVersions()?.OrderByDescending(v => v, this);

        /// <summary>Gets the firmware versions.</summary>
        /// <value>The firmware versions.</value>
        public IEnumerable<string> FirmwareVersions
            => BigMachines.Products.ProductFiles.GetAvailableFirmwareVersions()?.OrderByDescending(v => v, this);

        /// <summary>Compares the specified versions.</summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>1 if v1 is the newer version, -1 if v2 is the newer version, 0 if it's the same version.</returns>
        public int Compare(string v1, string v2)
        {
            // Both strings go through FirmwareVersion, so the order is whatever its > operator
            // defines rather than ordinal string order; the descending sorts above rely on this to
            // put the newest version first.
            var version1 = new FirmwareVersion(v1);
            var version2 = new FirmwareVersion(v2);

            if (version1 > version2) return 1;

            if (version2 > version1) return -1;

            return 0;
        }
    }
}
