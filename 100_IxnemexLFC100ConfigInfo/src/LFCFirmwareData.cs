using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using Ixnemex.Core.Models;
using Ixnemex.LFC100.ConfigInfo.Properties;

namespace Ixnemex.LFC100.ConfigInfo
{
    /// <summary>
    /// Helper to access assembly data files
    /// </summary>
    public static class LFCFirmwareData
    {
        /// <summary>
        /// Full path of the firmware data folder if one of the known locations exists, otherwise <c>null</c>.
        /// </summary>
        private static string FirmwareDataRootFolder
        { get; set; }

        static LFCFirmwareData()
        {
            System.IO.Directory.GetCurrentDirectory();
            // Candidate locations are tried in order and the first existing one wins. All are
            // relative, so they resolve against the current working directory, not the assembly
            // location. If none exists the root stays null and the methods that combine or
            // enumerate with it throw ArgumentNullException.
            string dir = ".\\Firmware\\LFC\\FirmwareData";
            if (!Directory.Exists(dir))
                dir = "..\\..\\..\\..\\..\\PC_Tools\\LFC_Utils\\FirmwareData";
            if (!Directory.Exists(dir))
                dir = "..\\..\\..\\..\\..\\LFC_Utils\\FirmwareData";
            if (!Directory.Exists(dir))
                dir = "..\\..\\..\\..\\..\\..\\LFC\\PC_Tools\\LFC_Utils\\FirmwareData";
            if (Directory.Exists(dir))
                FirmwareDataRootFolder = Path.GetFullPath(dir);
        }

        /// <summary>
        /// Gets the firmware version configured in the specified default version file.
        /// </summary>
        /// <remarks>May return <c>null</c> if the file does not exist.</remarks>
        public static string SpecifiedDefaultCBVersion
        {
            get
            {
                try
                {
                    // The default version file sits next to the data folder, not inside it. If no
                    // root was found, Path.Combine throws on null and the catch turns that into
                    // null.
                    return File.ReadAllText(Path.Combine(FirmwareDataRootFolder, "..", "DefaultVersion"))?.Trim();
                }
                catch (Exception)
                {
                }
                return null;
            }
        }
        
        /// <summary>
        /// Gets absolute path of the firmware version folder or <c>null</c> if the specified version does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <returns>The path or <c>Null</c> if the specified version does not exist.</returns>
        public static string GetFirmwareVersionFolder(int cbMajorVersion, int cbMinorVersion)
        {
            // The folder name embeds raw integers, so version 3.1 maps to "LFC100_v3_1"; a
            // zero-padded folder name such as "v3_01" is never matched.
            string dir = Path.Combine(FirmwareDataRootFolder, "LFC100_v" + cbMajorVersion + "_" + cbMinorVersion);
            if (Directory.Exists(dir))
                return dir;
            // The older "Firmware_v" folder name is tried only when the "LFC100_v" form is absent,
            // so a newer folder takes precedence.
            dir = Path.Combine(FirmwareDataRootFolder, "Firmware_v" + cbMajorVersion + "_" + cbMinorVersion);
            return !Directory.Exists(dir) ? null : dir;
        }

        /// <summary>
        /// Gets absolute path of the compressor specific folder or <c>null</c> if it does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="compressorName">Name of the compressor.</param>
        /// <returns>Path or <c>null</c>.</returns>
        public static string GetCompressorFolder(int cbMajorVersion, int cbMinorVersion, string compressorName)
        {
            if (string.IsNullOrWhiteSpace(compressorName))
                return null;
            // "_" stands in for a missing version folder so Path.Combine gets no null argument;
            // the resulting relative path is not expected to exist, and the method returns null.
            string dir = Path.Combine(GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion) ?? "_", compressorName);
            return !Directory.Exists(dir) ? null : dir;
        }

        /// <summary>
        /// Gets the absolute CB firmware file path or <c>null</c> if the file does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="cpuType">Type of the cpu (see <see cref="MicroCpuTypes"/>)</param>
        /// <returns>Path or <c>null</c>.</returns>
        public static string GetCBFirmwareFile(int cbMajorVersion, int cbMinorVersion, string cpuType)
        {
            string versionDir = GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion);
            if (versionDir == null)
                return null;
            // Each image is looked up first under the "LFC100_" naming and then under the older
            // naming; the first existing file is returned.
            string path = Path.Combine(versionDir,
                                        "LFC100_CM_" + cpuType + "_v" + cbMajorVersion + "_" + cbMinorVersion + ".lep");
            if (File.Exists(path))
                return path;
            path = Path.Combine(versionDir,
                                        "ControlMicro_v" + cbMajorVersion + "_" + cbMinorVersion + "_" + cpuType + ".lep");
            return !File.Exists(path) ? null : path;
        }

        /// <summary>
        /// Gets PIB firmware absolute file path or <c>null</c> if the file does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="pibMajorVersion">The PIB major version.</param>
        /// <param name="pibMinorVersion">The PIB minor version.</param>
        /// <returns></returns>
        public static string GetPIBFirmwareFile(int cbMajorVersion, int cbMinorVersion, int pibMajorVersion, int pibMinorVersion)
        {
            string versionDir = GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion);
            if (versionDir == null)
                return null;
            string path = Path.Combine(versionDir,
                                        "LFC100_PM_v" + pibMajorVersion + "_" + pibMinorVersion + ".lep");
            if (File.Exists(path))
                return path;
            path = Path.Combine(versionDir,
                                        "PowerMicro_v" + pibMajorVersion + "_" + pibMinorVersion + ".lep");
            return !File.Exists(path) ? null : path;
        }

        /// <summary>
        /// Gets array of all possible CB version strings if all versions are checked.
        /// </summary>
        /// <param name="cpuType">Filter only LFC100 versions for this CPU type (see <see cref="MicroCpuTypes"/>).</param>
        /// <remarks>All returned versions are guaranteed to contain CB firmware file for the specified cpu type.</remarks>
        public static string[] GetPossibleCBFirmwareVersions(string cpuType)
        {
            List<Tuple<int, int>> versions = new List<Tuple<int, int>>();
            void AddVersion(string versionDir, int majorVerPos)
            {
                // The text after the major number must be a plain minor number: a folder such as
                // "LFC100_v3_1_old" makes Convert.ToInt32 throw and aborts the whole listing.
                int minicVerPos = versionDir.IndexOf('_', majorVerPos);
                if (minicVerPos >= 0)
                {
                    int majVer = Convert.ToInt32(versionDir.Substring(majorVerPos, minicVerPos - majorVerPos));
                    int minVer = Convert.ToInt32(versionDir.Substring(minicVerPos + 1, versionDir.Length - minicVerPos - 1));
                    // With a null cpuType every version folder is listed; otherwise only those
                    // that hold a CB image for that CPU.
                    if (cpuType == null || GetCBFirmwareFile(majVer, minVer, cpuType) != null)
                        versions.Add(Tuple.Create(majVer, minVer));
                }
            }
            foreach (string versionDir in Directory.EnumerateDirectories(FirmwareDataRootFolder, "LFC100_v*"))
            {
                int majorVerPos = versionDir.IndexOf("LFC100_v") + "LFC100_v".Length;
                AddVersion(versionDir, majorVerPos);
            }

            foreach (string versionDir in Directory.EnumerateDirectories(FirmwareDataRootFolder, "Firmware_v*"))
            {
                int majorVerPos = versionDir.IndexOf("Firmware_v") + "Firmware_v".Length;
                AddVersion(versionDir, majorVerPos);
            }

            // Sorted numerically, newest first, so "3.10" comes before "3.9". A version present
            // under both naming schemes appears twice.
            return versions.OrderByDescending(ver => ver.Item1).ThenByDescending(ver => ver.Item2).Select(ver => $"{ver.Item1}.{ver.Item2}").ToArray();
        }

        /// <summary>
        /// Try to get the PIB firmware version string in form of
        ///   major.minor, for example "3.1"
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <remarks>May return <c>null</c>.</remarks>
        public static string GetPIBFirmwareVersion(int cbMajorVersion, int cbMinorVersion)
        {
            try
            {
                // The first matching file in either naming scheme wins; if several PIB files
                // exist, which one is returned depends on enumeration order. A missing version
                // folder passes null, which throws and is caught, giving null.
                foreach (string pibFile in Directory.EnumerateFiles(GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion), "LFC100_PM_v*.lep")
                                                    .Concat(Directory.EnumerateFiles(GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion), "PowerMicro_v*.lep")))
                {
                    string fileName = Path.GetFileNameWithoutExtension(pibFile);
                    // The search starts at index 8 to skip the underscore inside "LFC100_PM_v",
                    // whose last '_' is at 9. For "LFC100_PM_v3_1" this finds index 9 and gives
                    // "3.1"; for "PowerMicro_v3_1" it finds index 10 and gives the same. The +2
                    // skips the "_v".
                    int majVerPos = fileName.IndexOf('_', 8);
                    int minVerPos = fileName.LastIndexOf('_');
                    if (majVerPos >= 0 && minVerPos > majVerPos)
                        return fileName.Substring(majVerPos + 2, minVerPos - majVerPos - 2) + "." + fileName.Substring(minVerPos + 1);
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Gets path of the file containing firmware version description in RTF format in the specified language if exists, 
        /// or default language file, or <c>null</c> if neither exists.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="languageCode">The language code.</param>
        public static string GetFirmwareVersionReleaseNoteRtfFilePath(int cbMajorVersion, int cbMinorVersion, string languageCode)
        {
            string dir = GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion);
            if (dir == null)
                return null;
            // try get language specific file
            string path = null;
            // English has no suffixed file; it and any language without its own file fall back to
            // WhatsNew.rtf.
            if (languageCode != "en")
            {
                path = Path.Combine(dir, $"WhatsNew_{languageCode}.rtf");
                if (!File.Exists(path))
                    path = null;
            }
            if (path == null)    // try get default
            {
                path = Path.Combine(dir, "WhatsNew.rtf");
                if (!File.Exists(path))
                    path = null;
            }
            return path;
        }

        /// <summary>
        /// Gets full path of the file containing LFC data definitions for the specified CB firmware version or null if file does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The cb major version.</param>
        /// <param name="cbMinorVersion">The cb minor version.</param>
        /// <returns>Full path or null if file does not exist</returns>
        public static string GetLFCDataDefinitionsXmlFilePath(int cbMajorVersion, int cbMinorVersion)
        {
            string dir = GetFirmwareVersionFolder(cbMajorVersion, cbMinorVersion);
            string path = !string.IsNullOrEmpty(dir) ? Path.Combine(dir, "LFCDataDefinitions.xml") : null;  
            // A null path makes File.Exists return false, so a missing version folder yields null
            // here.
            return !File.Exists(path) ? null : path;
        }

        /// <summary>
        /// Gets the allowed register values for specified compressor if any restrictions apply, otherwise an empty dictionary.
        /// Gets <c>null</c> if the specified compressor does not exist in the specified firmware version.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="compressorName">Name of the compressor.</param>
        /// <param name="ulCompliance">The compliance level.</param>
        /// <param name="registerTypeProvider">The register type provider. If <c>null</c> only <see cref="double"/> type will be assumed.</param>
        /// <param name="progressHandler">The progress handler.</param>
        /// <param name="resMan">The resource manager.</param>
        /// <returns>
        /// Key is register name, value are allowed values for the register.
        /// </returns>
        public static IDictionary<string, object[]> GetAllowedRegisterValues(int cbMajorVersion, int cbMinorVersion, string compressorName, bool ulCompliance, 
            Func<string, Type> registerTypeProvider, IProgress<ProgressInfo> progressHandler, ResourceManager resMan)
        {
            // A null name returns an empty dictionary meaning "no restrictions", whereas an
            // unknown name returns null; callers must tell the two apart.
            if (compressorName == null)
                return new Dictionary<string, object[]>();
            string compressorDir = GetCompressorFolder(cbMajorVersion, cbMinorVersion, compressorName);
            if (compressorDir == null)
                return null;
            // This call is not guarded, so a missing or malformed check-params.txt throws out of
            // this method, unlike the UL file which is caught below.
            IDictionary<string, object[]> configVars = GetTextFileRegisterValues(Path.Combine(compressorDir, "check-params.txt"), registerTypeProvider);
            if (!ulCompliance)
                return configVars;
            IDictionary<string, object[]> ulCompliantConfigVars = GetULCompliantRegisterValues(cbMajorVersion, cbMinorVersion, compressorName, registerTypeProvider);
            if (ulCompliantConfigVars == null)
            {
                // A missing or unreadable UL file is only reported as a warning and the
                // unrestricted values are returned, so the caller still gets a usable result.
                // resMan must be non-null here.
                progressHandler?.Report(new ProgressInfo(ProgressLevel.Record, ProgressSeverity.Warning, resMan.GetString(nameof(Resources.NoULRestrictionsOnConfigFilesString))));
                return configVars;
            }
            // apply UL restrictions
            var result = new Dictionary<string, object[]>();
            foreach (var entry in configVars)
            {
                if (ulCompliantConfigVars.ContainsKey(entry.Key))
                {
                    var ulCompliantValues = ulCompliantConfigVars[entry.Key];
                    // Values are matched with object equality, so a restriction only takes effect
                    // when both files parse a value to the same boxed type and value. A register
                    // absent from the UL file keeps all its values, and one whose values all fail
                    // the match ends up with an empty array.
                    result.Add(entry.Key, entry.Value.Where(val => ulCompliantValues.Contains(val)).ToArray());
                }
                else
                    result.Add(entry.Key, entry.Value);
            }
            return result;
        }

        /// <summary>
        /// Gets the UL compliant register values for specified compressor or <c>null</c> if the compressor does not exist 
        /// or does not comply with general UL standard or such file does not exist.
        /// </summary>
        /// <param name="cbMajorVersion">The CB major version.</param>
        /// <param name="cbMinorVersion">The CB minor version.</param>
        /// <param name="compressorName">Name of the compressor.</param>
        /// <param name="registerTypeProvider">The register type provider. If <c>null</c> only <see cref="double"/> type will be assumed.</param>
        /// <returns></returns>
        public static IDictionary<string, object[]> GetULCompliantRegisterValues(int cbMajorVersion, int cbMinorVersion, string compressorName, Func<string, Type> registerTypeProvider)
        {
            string compressorDir = GetCompressorFolder(cbMajorVersion, cbMinorVersion, compressorName);
            if (compressorDir == null)
                return null;
            try
            {
                // Any failure, including a missing file or a parse error, is turned into null by
                // the catch below, so a malformed UL file counts the same as none at all.
                return GetTextFileRegisterValues(Path.Combine(compressorDir, "UL-approved-params.txt"), registerTypeProvider);
            }
            catch { }
            return null;
        }

        #region Helpers

        /// <summary>
        /// Parses a "name: v1; v2; ..." text file into register name to allowed values. Text after
        /// '#' is ignored, blank lines are skipped, and a name on several lines gets all of their
        /// values merged in file order. A line without a colon or without a name throws
        /// InvalidDataException naming the 1-based line number.
        /// </summary>
        private static IDictionary<string, object[]> GetTextFileRegisterValues(string filePath, Func<string, Type> registerTypeProvider)
        {
            var result = new Dictionary<string, IList<object>>();
            string[] lines = File.ReadAllLines(filePath);
            int lineNo = 0;
            foreach (string l in lines)
            {
                lineNo++;
                string line = l.Trim();
                int comSym = line.IndexOf('#');
                if (comSym >= 0)
                    line = line.Substring(0, comSym).Trim();
                if (string.IsNullOrWhiteSpace(line)) // empty line or just comment
                    continue;
                int colCharPos = line.IndexOf(':');
                if (colCharPos < 0)
                    throw new InvalidDataException("Missing colon in line " + lineNo);
                string regName = line.Substring(0, colCharPos).Trim();
                if (string.IsNullOrWhiteSpace(regName))
                    throw new InvalidDataException("Missing parameter name before colon in line " + lineNo);
                if (!result.TryGetValue(regName, out IList<object> lValues))
                {
                    lValues = new List<object>();
                    result.Add(regName, lValues);
                }

                // A name with nothing after the colon still gets an entry with an empty array, and
                // empty pieces between semicolons are dropped, so "Mode: 1;;2" gives two values.
                string[] values = (colCharPos < line.Length - 1 ? line.Substring(colCharPos + 1, line.Length - colCharPos - 1).Trim() : string.Empty).Split(';');
                foreach (string val in values)
                {
                    if (string.IsNullOrWhiteSpace(val))
                        continue;
                    // With no provider double is assumed; a provider must return string or double
                    // for every name listed.
                    Type valType = registerTypeProvider != null ? registerTypeProvider(regName) : typeof(double);
                    object regVal = null;
                    if (valType == typeof(string))
                        regVal = val.Trim();
                    else if (valType == typeof(double))
                        // use invariant culture to parse double: accept dot as decimal separator
                        regVal = val.Contains("0x") ? Convert.ToUInt32(val.Trim(), 16) : double.Parse(val.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
                    else
                        throw new InvalidDataException($"Unhandled data type {valType?.Name ?? "(null)"} for parameter {regName ?? "(null)"}");
                    lValues.Add(regVal);
                }
            }
            return result.ToDictionary(x => x.Key, x => x.Value.ToArray());
        }
        #endregion Helpers
    }
}
