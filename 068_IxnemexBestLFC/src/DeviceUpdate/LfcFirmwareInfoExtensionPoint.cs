/*
 * Abstract base that reports firmware versions and release notes from LFC firmware data that
 * subclasses supply through LFCFirmwareData, LFCSystemInfo and UnpackFirmwareData. On first use,
 * FirmwareDataPath prunes old temporary folders, has the subclass unpack into a new one and
 * returns the FirmwareData folder inside it. ReleaseNoteVersions keeps the versions for which
 * GetReleaseNote can open a file, and CurrentFirmwareVersion takes the first of them. Compare
 * orders version strings through FirmwareVersion, and FirmwareVersions uses it to sort newest
 * first.
 */
using Ixnemex.Best.Common.Extension;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Ixnemex.Best.LFC.DeviceUpdate
{
    public abstract class LfcFirmwareInfoExtensionPoint : IFirmwareInfoExtensionPoint, IComparer<string>
    {
        public abstract Lazy<LFCFirmwareData> LFCFirmwareData { get; }
        public abstract Lazy<LFCSystemInfo> LFCSystemInfo { get; }

        protected abstract bool UnpackFirmwareData(string destinationDirectory);

        public LfcFirmwareInfoExtensionPoint()
        {
            // The unpack in GetFirmwareDataPath runs on the first read of FirmwareDataPath.Value,
            // not at construction; isThreadSafe false means the Lazy takes no lock.
            FirmwareDataPath = new Lazy<string>(GetFirmwareDataPath, isThreadSafe: false);
        }

        /// <inheritdoc/>
        public Lazy<string> FirmwareDataPath { get; private set; }

        /// <inheritdoc/>
        public string CurrentFirmwareVersion
        {
            get
            {
                // The assumption that the release note versions are decreasing...
                return ReleaseNoteVersions.FirstOrDefault();
            }
        }

        /// <inheritdoc/>
        public IEnumerable<string> ReleaseNoteVersions
        {
            get
            {
                List<string> versionsWithReleaseNotes = new List<string>();

                string[] allMainModuleVersions = LFCFirmwareData.Value.GetAllMainModuleFirmwareVersions(false);

                for (int i = 0; i < allMainModuleVersions.Length; i++)
                {
                    string mainModuleVersion = allMainModuleVersions[i];

                    // Each stream is opened only to test that a release note exists and is
                    // disposed at once, so no file handles stay open.
                    Stream? releaseNote = GetReleaseNote(mainModuleVersion, "");
                    if (releaseNote != null)
                    {
                        releaseNote.Dispose();
                        versionsWithReleaseNotes.Add(mainModuleVersion);
                    }
                }

                return versionsWithReleaseNotes;
            }
        }

        /// <inheritdoc/>
        public IEnumerable<string>? FirmwareVersions
        {
            get
            {
                // Compare with OrderByDescending puts the newest version first; the whole result
                // is null when the data call returns null.
                return LFCFirmwareData.Value.GetPossibleMainModuleFirmwareVersions(null, Ixnemex.LFC.DeviceUpdate.LFCSystemInfo.MotorType.Unknown, false, false, null, false)?.OrderByDescending(s => s, this);
            }
        }

        /// <inheritdoc/>
        public Stream? GetReleaseNote(string? version = null, string? languageCode = null)
        {
            version = version ?? string.Empty;
            // For "5.12.3" this gives major 5 and minor 12; input with fewer than two dot parts,
            // such as "" or "5", returns null without any lookup.
            var versionPaths = version.Split('.');

            if (versionPaths.Length >= 2)
            {
                // A part that is not an integer, such as "5.x", makes Convert.ToInt32 throw; the
                // catch turns that into a null result.
                try
                {
                    int mainModuleFirmwareMajorVersion = Convert.ToInt32(versionPaths[0]);
                    int mainModuleFirmwareMinorVersion = Convert.ToInt32(versionPaths[1]);

                    string releaseNoteFileLocationPath = LFCFirmwareData.Value.GetFirmwareVersionReleaseNoteRtfFilePath(
                        mainModuleFirmwareMajorVersion, mainModuleFirmwareMinorVersion, languageCode);

                    if (string.IsNullOrWhiteSpace(releaseNoteFileLocationPath) || !File.Exists(releaseNoteFileLocationPath))
                    {
                        // No language specific, try to get it without
                        releaseNoteFileLocationPath = LFCFirmwareData.Value.GetFirmwareVersionReleaseNoteRtfFilePath(
                            mainModuleFirmwareMajorVersion, mainModuleFirmwareMinorVersion, "");
                    }

                    if (File.Exists(releaseNoteFileLocationPath))
                    {
                        // The caller owns the returned stream and must dispose it; FileShare.Read
                        // lets other readers open the file too.
                        return new FileStream(releaseNoteFileLocationPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    }
                }
                catch (Exception)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// Returns 1 when v1 is the newer version, -1 when v2 is newer, and 0 otherwise.
        /// </summary>
        public int Compare(string? v1, string? v2)
        {
            var firmware1 = new FirmwareVersion(v1!);
            var firmware2 = new FirmwareVersion(v2!);

            if (firmware1 > firmware2)
            {
                return 1;
            }
            else if (firmware2 > firmware1)
            {
                return -1;
            }

            return 0;
        }

        private string GetFirmwareDataPath()
        {
            // Clean up unfinished data extractions and too old temporary files.
            try
            {
                DateTime utcNow = DateTime.UtcNow;

                // Removes LFCUpdate* folders created more than 30 days ago. The catch sits outside
                // the loop, so one failed delete ends pruning for the remaining folders.
                foreach (var folder in Directory.EnumerateDirectories(Path.GetTempPath(), "LFCUpdate*"))
                {
                    if ((utcNow - Directory.GetCreationTimeUtc(folder)) > TimeSpan.FromDays(30))
                    {
                        Directory.Delete(folder, true);
                    }
                }
            }
            catch { }

            // The random file name without its extension makes each instance's unpack folder name
            // unique.
            string tempPath = Path.Combine(Path.GetTempPath(), "LFCUpdate" + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()));

            if (!UnpackFirmwareData(tempPath))
            {
                // This exception escapes from FirmwareDataPath.Value, and the Lazy caches it, so
                // later reads throw it again.
                throw new Exception("Unable to initialize device firmware data");
            }

            return Path.Combine(tempPath, "FirmwareData");
        }
    }
}
