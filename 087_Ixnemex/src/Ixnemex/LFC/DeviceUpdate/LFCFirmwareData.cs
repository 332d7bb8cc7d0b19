/*
 * Finds firmware packages, release notes and XML data under a firmware root folder, and reads
 * versions and allowed parameter values from them. The constructor fixes the root.
 * GetFirmwareVersionFolder turns a main module major/minor pair into a version folder, trying a
 * nested layout before a flat one, and most other lookups start from that folder. Versions come
 * from parsing zip file names built from the product prefix, a micro name that derived classes
 * supply through GetMicroName, and a v<major>_<minor>[_<build>] part. Allowed register values are
 * merged from several checkparam sections of CheckParam.xml, and later sections override earlier
 * ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
// using Ixnemex.Device.Core; (namespace declared nowhere in the suite)
// using Ixnemex.LFC.Data; (namespace declared nowhere in the suite)
// using Ixnemex.LFC.Services; (namespace declared nowhere in the suite)

namespace Ixnemex.LFC.DeviceUpdate
{
    public abstract partial class LFCFirmwareData
    {
        /// <summary>
        /// Absolute root for every firmware path below; it is set once in the constructor and never
        /// changes.
        /// </summary>
        private readonly string _firmwareDataRootFolder;
        private readonly LFCSystemInfo _systemInfo;

        #region Abstract Members

        public abstract string SpecifiedDefaultMainModuleVersion { get; }

        /// <summary>
        /// Supplies the second underscore-separated segment of a module's zip file name, so every
        /// file search pattern here depends on it.
        /// </summary>
        protected abstract string GetMicroName(string moduleName);

        #endregion

        #region Constructor

        /// <summary>
        /// The root is resolved once here; GetExistingFirmwareVersionsFunc may be null, and callers
        /// guard it with a null-conditional invoke.
        /// </summary>
        public LFCFirmwareData(
            Option<string> firmwareDataRootFolder,
            LFCSystemInfo systemInfo,
            Func<IDictionary<string, FirmwareVersion>> getExistingFirmwareVersionsFunc)
        {
            // Each candidate goes through FolderOrNone, so only an existing folder can be chosen,
            // and the current directory is the last fallback; the supplied folder is not checked
            // for existence. All the Directory.Exists calls run up front, because method arguments
            // are evaluated before the chain. GetFullPath makes the result absolute.
            this._firmwareDataRootFolder = Path.GetFullPath(
                firmwareDataRootFolder.OrElse(FolderOrNone(FirmwareDataFolder_System))
                .OrElse(FolderOrNone(FirmwareDataFolder_Local))
                .OrElse(FolderOrNone(FirmwareDataFolder_Dev))
                .OrElse(FolderOrNone(FirmwareDataFolder_Installed))
                .OrElse(FolderOrNone(FirmwareDataFolder_2015))
                .OrDefault(Directory.GetCurrentDirectory()));
            this._systemInfo = systemInfo;
            this.GetExistingFirmwareVersionsFunc = getExistingFirmwareVersionsFunc;
        }

        #endregion

        #region Properties

        public string FirmwareDataRootFolder => _firmwareDataRootFolder;

        public LFCSystemInfo SystemInfo => _systemInfo;


        /// <summary>
        /// Settable after construction; GetPossibleMainModuleFirmwareVersions invokes it again for
        /// each candidate version instead of caching the result.
        /// </summary>
        public Func<IDictionary<string, FirmwareVersion>> GetExistingFirmwareVersionsFunc { get; set; }

        #endregion

        #region IsMainModuleFirmwareVersionSupported

        /// <summary>
        /// The base accepts every version. GetPossibleMainModuleFirmwareVersions calls this for
        /// each version found on disk, so an override is the way to narrow that list by motor, EEV
        /// need or compressor serial number.
        /// </summary>
        public virtual bool IsMainModuleFirmwareVersionSupported(
            int majorVersion, int minorVersion,
            IDictionary<string, FirmwareVersion> existingFirmwareVersions,
            LFCSystemInfo.MotorType motorType,
            bool isEevRequired,
            string compressorSerialNumber)
        {
            return true;
        }

        #endregion

        #region Folder helpers

        private static Option<string> FolderOrNone(string folder)
        {
            return Directory.Exists(folder) ? F.Some(folder) : F.None;
        }

        /// <summary>
        /// With prefix &lt;prefix&gt; and version 3.12, this first tries
        /// &lt;root&gt;\&lt;prefix&gt;\v3_12, then &lt;root&gt;\&lt;prefix&gt;v3_12, and returns
        /// null if neither exists, so callers must handle null.
        /// </summary>
        public string GetFirmwareVersionFolder(int mainModuleMajorVersion, int mainModuleMinorVersion)
        {
            var folder = Path.Combine(FirmwareDataRootFolder, SystemInfo.LFCProductPrefix, string.Format(@"v{0}_{1}", mainModuleMajorVersion, mainModuleMinorVersion));
            if (Directory.Exists(folder))
                return folder;

            folder = Path.Combine(FirmwareDataRootFolder, string.Format(@"{0}v{1}_{2}", SystemInfo.LFCProductPrefix, mainModuleMajorVersion, mainModuleMinorVersion));
            if (!Directory.Exists(folder))
                return null;

            return folder;
        }

        #endregion

        #region Compressor helpers

        /// <summary>
        /// A null or empty prefix/lfc/valve context still works here: the type section uses an
        /// empty name, which matches nothing. The register type provider maps every register to
        /// string, so listed compressor names arrive as trimmed strings.
        /// </summary>
        public bool IsCompressorConfigurable(int mainModuleMajorVersion, int mainModuleMinorVersion, string compressorName)
        {
            if (!GetAllowedRegisterValues(
                mainModuleMajorVersion,
                mainModuleMinorVersion,
                compressorName,
                string.Empty,
                string.Empty,
                default(int?),
                registerName => typeof(string),
                default(IProgress<ProgressInfo>),
                text => text)
                    .TryGetValue("Compressor", out object[] compressors))
            {
                // The key is absent only when no version folder was found or CheckParam.xml is
                // missing, because GetCheckParamCompressorNames adds "Compressor" whenever the
                // file exists, even with no entries.
                return false;
            }
            // Contains on object[] uses the string's own Equals, so this is an exact,
            // case-sensitive match against the listed names.
            return compressors.Contains(compressorName);
        }

        #endregion

        #region Refrigerant helpers

        public bool IsRefrigerantSupported(int mainModuleMajorVersion, int mainModuleMinorVersion, string compressorName, string refrigerantName, string compressorSerialNo, RefrigerantToEnvelopeDelegate refrigerantToEnvelopeDelegate)
        {
            // A null delegate or a null result gives an empty envelope name, which is still passed
            // on to the envelope check.
            string envelopeName = refrigerantToEnvelopeDelegate?.Invoke(compressorName, refrigerantName, compressorSerialNo) ?? string.Empty;
            return IsEnvelopeSupported(mainModuleMajorVersion, mainModuleMinorVersion, envelopeName);
        }

        public delegate string RefrigerantToEnvelopeDelegate(string compressorName, string refrigerantName, string compressorSerialNo);

        #endregion

        #region Version file search helpers

        public IEnumerable<string> GetMainModuleFirmwareFiles(string folder)
        {
            var microName = GetMicroName(SystemInfo.MainModuleName);
            // The pattern requires a "_v" segment after the CPU part, e.g.
            // <prefix>_<micro>_<cpu>_v3_12_45.zip; the list is materialized, so the directory is
            // read once per call.
            return Directory.EnumerateFiles(folder, $@"{SystemInfo.LFCProductPrefix}_{microName}_*_v*.zip").Where(file => !string.IsNullOrEmpty(file) && File.Exists(file)).ToList();
        }

        public string GetMainModuleFirmwareFile(string versionDir, string cpuType)
        {
            var microName = GetMicroName(SystemInfo.MainModuleName);

            // A blank cpuType widens the search to any file of the main module; otherwise the CPU
            // segment must match exactly.
            string searchPattern = string.IsNullOrWhiteSpace(cpuType)
                ? $@"{SystemInfo.LFCProductPrefix}_{microName}_*.zip"
                : $@"{SystemInfo.LFCProductPrefix}_{microName}_{cpuType}_*.zip";

            // If several files match, the first one enumerated wins; the enumeration order comes
            // from the file system.
            var firmwareFileName = Directory.EnumerateFiles(versionDir, searchPattern).FirstOrDefault();
            if (string.IsNullOrEmpty(firmwareFileName) || !File.Exists(firmwareFileName))
                return null;

            return firmwareFileName;
        }

        /// <summary>
        /// Returns null both when the version folder is missing and when it holds no matching zip.
        /// </summary>
        public string GetMainModuleFirmwareFile(int mainModuleMajorVersion, int mainModuleMinorVersion, string cpuType)
        {
            var versionDir = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            return versionDir != null ? GetMainModuleFirmwareFile(versionDir, cpuType) : null;
        }

        public string GetModuleFirmwareFile(string moduleName, int mainModuleMajorVersion, int mainModuleMinorVersion, int moduleMajorVersion, int moduleMinorVersion)
        {
            var versionDir = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            return versionDir != null ? GetModuleFirmwareFile(moduleName, versionDir) : null;
        }

        /// <summary>
        /// Unlike the main module search, this pattern has no CPU segment, so it takes the first
        /// zip whose name starts with the module's prefix and micro name.
        /// </summary>
        public string GetModuleFirmwareFile(string moduleName, string versionDir)
        {
            var microName = GetMicroName(moduleName);
            var searchPattern = $@"{SystemInfo.LFCProductPrefix}_{microName}_*.zip";

            var firmwareFileName = Directory.EnumerateFiles(versionDir, searchPattern).FirstOrDefault();
            if (string.IsNullOrEmpty(firmwareFileName) || !File.Exists(firmwareFileName))
                return null;

            return firmwareFileName;
        }

        #endregion

        #region Version file helpers

        /// <summary>
        /// The main module is recognized by an exact match of its name with
        /// SystemInfo.MainModuleName and uses the "_v" pattern; other modules use the looser module
        /// pattern.
        /// </summary>
        public FirmwareVersion GetFirmwareFileVersion(string moduleName, string versionDir)
        {
            string fileName;
            if (moduleName.Equals(SystemInfo.MainModuleName))
                fileName = GetMainModuleFirmwareFiles(versionDir).FirstOrDefault();
            else
                fileName = GetModuleFirmwareFile(moduleName, versionDir);

            if (fileName == null)
                return null;

            // Worked example: <prefix>_<micro>_X_v3_12_45.zip becomes <prefix>_<micro>_X_v3_12_45,
            // and the last 'v' marks where the version starts.
            fileName = Path.GetFileNameWithoutExtension(fileName);

            // When there is no 'v', LastIndexOf gives -1, so startPos is 0 and the method returns
            // null.
            int startPos = fileName.LastIndexOf('v') + 1;
            if (startPos <= 0)
                return null;

            // In the example, first is the '_' after "3" and second is the '_' after "12". The
            // third search finds nothing and yields -1, which the next check replaces with the
            // name's length.
            int firstDelimiterIndex = fileName.IndexOf('_', startPos);
            int secondDelimiterIndex = fileName.IndexOf('_', firstDelimiterIndex + 1);
            int thirdDelimiterIndex = fileName.IndexOf('_', secondDelimiterIndex + 1);

            // Rejects names with no '_' after the 'v' (index -1) and names where '_' directly
            // follows it, because either would leave an empty major part.
            if (firstDelimiterIndex <= startPos)
                return null;

            // A second '_' with no third '_' after it ("3_12_45") makes the build number run to the
            // end of the name. With another '_', as in "3_12_45_x", it stops at that '_'.
            if (secondDelimiterIndex > firstDelimiterIndex && thirdDelimiterIndex <= secondDelimiterIndex)
                thirdDelimiterIndex = fileName.Length;

            // Without a second delimiter, as in "v3_12", the minor runs to the end of the name
            // ("12") and the build stays null.
            int minorStringLength = (secondDelimiterIndex > firstDelimiterIndex) ?
                (secondDelimiterIndex - firstDelimiterIndex - 1) : fileName.Length - firstDelimiterIndex - 1;

            // Convert.ToInt32 throws FormatException on non-numeric text, so a file such as
            // ..._vX_12.zip makes this method throw instead of returning null.
            int major = Convert.ToInt32(fileName.Substring(startPos, firstDelimiterIndex - startPos));
            int minor = Convert.ToInt32(fileName.Substring(firstDelimiterIndex + 1, minorStringLength));
            int? buildNumber = null;
            if (secondDelimiterIndex > firstDelimiterIndex && thirdDelimiterIndex > secondDelimiterIndex)
            {
                buildNumber = Convert.ToInt32(fileName.Substring(secondDelimiterIndex + 1, thirdDelimiterIndex - secondDelimiterIndex - 1));
            }

            return new FirmwareVersion(major, minor, buildNumber);
        }

        /// <summary>
        /// Example ordering: 3.12.45, 3.12 (no build, sorted as build 0), 2.9.7. Folders whose main
        /// module zip cannot be found are skipped silently.
        /// </summary>
        public (int major, int minor, int? buildNumber)[] GetAllMainModuleFirmwareVersionsAsTuples()
        {
            var versions = new List<(int major, int minor, int? buildNumber)>();

            // The first search is for the flat "<prefix>v*" folders, the second for the nested
            // "<prefix>\v*" ones, the two layouts GetFirmwareVersionFolder accepts. A version
            // with a folder in both layouts is added twice.
            var firmwareVersionFolders = Directory.EnumerateDirectories(FirmwareDataRootFolder, String.Format(@"{0}v*", SystemInfo.LFCProductPrefix)).ToArray() ?? new string[0];
            foreach (var folder in firmwareVersionFolders)
            {
                TryAdd(folder);
            }

            var productFolder = Path.Combine(FirmwareDataRootFolder, SystemInfo.LFCProductPrefix);
            // The nested layout is searched only when the product folder exists, because
            // EnumerateDirectories throws on a missing path.
            var firmwareVersionFolders2 = Directory.Exists(productFolder) ? Directory.EnumerateDirectories(productFolder, "v*").ToArray() : new string[0];
            foreach (var folder in firmwareVersionFolders2)
            {
                TryAdd(folder);
            }

            return versions.OrderByDescending(version => version.Item1).ThenByDescending(version => version.Item2).ThenByDescending(version => version.Item3 ?? 0).ToArray();

            // A folder contributes at most one version, taken from the first main module zip it
            // lists.
            void TryAdd(string firmwareVersionFolder)
            {
                var mainModuleFirmwareVersion = this.GetFirmwareFileVersion(SystemInfo.MainModuleName, firmwareVersionFolder);
                if (mainModuleFirmwareVersion != null)
                {
                    versions.Add((mainModuleFirmwareVersion.Major, mainModuleFirmwareVersion.Minor, mainModuleFirmwareVersion.BuildNumber));
                }
            }
        }

        public string[] GetAllMainModuleFirmwareVersions(bool includeBuildNumbers)
        {
            // Versions without a build number are always shown as "major.minor", even when
            // includeBuildNumbers is true, e.g. "3.12" next to "3.11.7".
            return GetAllMainModuleFirmwareVersionsAsTuples().Select(version => (!includeBuildNumbers || !version.buildNumber.HasValue) ? string.Format(@"{0}.{1}", version.major, version.minor) : string.Format(@"{0}.{1}.{2}", version.major, version.minor, version.buildNumber)).ToArray();
        }

        public string[] GetPossibleMainModuleFirmwareVersions(string cpuType, LFCSystemInfo.MotorType motorType, bool firmwareFileRequired, bool isEevRequired, string compressorSerialNumber, bool includeBuildNumber)
        {
            var versions = new List<(int major, int minor, int? buildNumber)>();
            foreach (var versionTuple in GetAllMainModuleFirmwareVersionsAsTuples())
            {
                // The existing-versions dictionary passed on is null when no provider function is
                // set.
                if (IsMainModuleFirmwareVersionSupported(versionTuple.major, versionTuple.minor, GetExistingFirmwareVersionsFunc?.Invoke(), motorType, isEevRequired, compressorSerialNumber))
                {
                    // The file check runs only when a CPU type is given and a file is required; it
                    // re-resolves the folder from major and minor alone.
                    if (cpuType == null || !firmwareFileRequired || GetMainModuleFirmwareFile(versionTuple.major, versionTuple.minor, cpuType) != null)
                    {
                        versions.Add(versionTuple);
                    }
                }
            }
            // The sort is stable, so entries with equal major and minor keep the descending build
            // order from GetAllMainModuleFirmwareVersionsAsTuples.
            return versions.OrderByDescending(version => version.Item1).ThenByDescending(version => version.Item2).Select(version => (!includeBuildNumber || !version.buildNumber.HasValue) ? string.Format(@"{0}.{1}", version.major, version.minor) : string.Format(@"{0}.{1}.{2}", version.major, version.minor, version.buildNumber)).ToArray();
        }

        /// <summary>
        /// Reads the version from the file name alone. For
        /// &lt;prefix&gt;_&lt;micro&gt;_X_v3_12_45.zip the parts from "v3" onward are
        /// ["v3","12","45"], giving "3.12" or, with build numbers, "3.12.45".
        /// </summary>
        public string GetModuleFirmwareVersion(string moduleName, int mainModuleMajorVersion, int mainModuleMinorVersion, bool includeBuildNumber)
        {
            var microName = GetMicroName(moduleName);

            try
            {
                string firmwareVersionFolder = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
                // A missing version folder makes GetFirmwareVersionFolder return null;
                // EnumerateFiles then throws, and the empty catch turns that, like any other
                // error, into a null result.
                using (var fileEnumerator = Directory.EnumerateFiles(firmwareVersionFolder, $@"{SystemInfo.LFCProductPrefix}_{microName}_*_v*.zip").GetEnumerator())
                {
                    while (fileEnumerator.MoveNext())
                    {
                        var fileName = Path.GetFileNameWithoutExtension(fileEnumerator.Current);
                        var nameParts = fileName.Split('_').SkipWhile(part => !part.StartsWith(@"v")).Take(3).ToArray();

                        // Exactly two non-empty parts means a name without a build number; files
                        // with only one part or an empty part are skipped and the next file is
                        // tried.
                        if (nameParts.Count() == 2 && nameParts.All(part => part.Length > 0))
                        {
                            return $"{nameParts[0].Substring(1)}.{nameParts[1]}";
                        }
                        else if (nameParts.Count() >= 3 && nameParts.All(part => part.Length > 0))
                        {
                            return !includeBuildNumber ? $"{nameParts[0].Substring(1)}.{nameParts[1]}" : $"{nameParts[0].Substring(1)}.{nameParts[1]}.{nameParts[2]}";
                        }
                    }
                }
            }
            catch
            {
            }

            return null;
        }

        #endregion

        #region Xml file helpers

        /// <summary>
        /// Returns null when the version folder is missing or no .rtf is found, and an empty string
        /// when the version folder has no ReleaseNote subfolder.
        /// </summary>
        public string GetFirmwareVersionReleaseNoteRtfFilePath(int mainModuleMajorVersion, int mainModuleMinorVersion, string languageCode)
        {
            var versionDir = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            if (versionDir == null)
                return null;

            var releaseNoteDir = string.Empty;
            var releaseNotesRtfFile = string.Empty;

            releaseNoteDir = Path.Combine(versionDir, "ReleaseNote");
            if (Directory.Exists(releaseNoteDir))
            {
                var parentReleaseNoteDir = releaseNoteDir;
                var release_version = @"{0}_V*{1}_{2}*{3}";
                // For version 3.12 the pattern is Release_*_V*3_12*.rtf; only if nothing matches
                // does any Release_*.rtf in the folder qualify.
                var releaseNoteFiles = Directory.GetFiles(parentReleaseNoteDir, string.Format(release_version, "Release_*", mainModuleMajorVersion, mainModuleMinorVersion, ".rtf"));
                if (releaseNoteFiles.Count() == 0)
                {
                    releaseNoteFiles = Directory.GetFiles(releaseNoteDir, "Release_*.rtf");
                }

                if (!string.IsNullOrEmpty(languageCode))
                {
                    // For "da" no language suffix is searched, so the first .rtf in the list is
                    // used, the same as for an empty code.
                    if (languageCode != "da")
                    {
                        // A language file is one that ends in _<code>.rtf, e.g. _de.rtf for "de".
                        releaseNotesRtfFile = releaseNoteFiles.Where(file => file.EndsWith(string.Format(@"_{0}.rtf", languageCode))).FirstOrDefault();
                    }
                }

                if (string.IsNullOrEmpty(releaseNotesRtfFile))
                {
                    releaseNotesRtfFile = releaseNoteFiles.Where(file => file.EndsWith(".rtf")).FirstOrDefault();
                }
            }

            return releaseNotesRtfFile;
        }

        public string GetLFCDataDefinitionsXmlFilePath(int mainModuleMajorVersion, int mainModuleMinorVersion)
        {
            var fileName = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            // With no version folder the path is empty; File.Exists returns false for it, so the
            // method returns null.
            string xmlFile = !string.IsNullOrEmpty(fileName) ? Path.Combine(fileName, @"LFCDataDefinitions.xml") : string.Empty;
            if (!File.Exists(xmlFile))
                return null;

            return xmlFile;
        }

        public string[] GetLFCAdditionalXmlFileDataPaths(int mainModuleMajorVersion, int mainModuleMinorVersion)
        {
            var fileName = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);

            // The array holds at most one candidate, so a non-null result always has exactly one
            // path.
            var filePaths = new string[] { !string.IsNullOrEmpty(fileName) ? Path.Combine(fileName, @"LFCAdditionalXmlFileData.xml") : null };
            var xmlFiles = filePaths != null ? filePaths.Where(path => File.Exists(path)).ToArray() : null;

            if (xmlFiles == null || xmlFiles.Length == 0)
                return null;

            return xmlFiles;
        }

        #endregion

        #region Valid checkparam Name/Value pairs

        /// <summary>
        /// Returns an empty dictionary for a null compressor name or a missing version folder. The
        /// sources are merged in a fixed order, compressor list, compressor section, motor section,
        /// type section, valve section, and each later one replaces same-named keys, so the valve
        /// section has the final say.
        /// </summary>
        public IDictionary<string, object[]> GetAllowedRegisterValues(
            int mainModuleMajorVersion, int mainModuleMinorVersion,
            string compressorName, string compressorSerialNumber, string lfcTypeName, int? coldPlateValveTypeNo,
            Func<string, Type> registerTypeProvider,
            IProgress<ProgressInfo> progressHandler,
            Func<string, string> stringProvider)
        {
            if (compressorName == null)
                return new Dictionary<string, object[]>();

            var allowedParameterValues = new Dictionary<string, object[]>();

            var firmwareFolder = GetFirmwareVersionFolder(mainModuleMajorVersion, mainModuleMinorVersion);
            if (!string.IsNullOrWhiteSpace(firmwareFolder))
            {
                var coldPlateValveTypeProductName = SystemInfo.GetColdPlateValveTypeProductName(coldPlateValveTypeNo);

                // When CheckParam.xml is missing, this and the later section reads return empty
                // dictionaries instead of throwing, because failIfFileMissing is false.
                var compressorParameterValues = GetCheckParamCompressorNames(firmwareFolder, registerTypeProvider, failIfFileMissing: false);

                // The compressor's own section leaves out its "Compressor" entry, so it cannot
                // replace the list just read; the later sections pass every name through.
                var checkParamValuesForCompressor = GetCheckParamValues(
                    firmwareFolder,
                    SystemInfo.GetCompressorBaseName(compressorName, includeBreak: true),
                    null,
                    registerTypeProvider,
                    false,
                    paramName => paramName != "Compressor");

                var checkParamValuesForMotor = GetCheckParamValues(firmwareFolder,
                    SystemInfo.GetMotorBaseName(compressorName, compressorSerialNumber),
                    null,
                    registerTypeProvider,
                    false, paramName => true);

                var checkParamValuesForType = GetCheckParamValues(firmwareFolder,
                    lfcTypeName,
                    null,
                    registerTypeProvider,
                    false, paramName => true);

                // When the valve type has no product name, sections are chosen by type
                // "ShowDefaultValues" (any case) instead of by name.
                var checkParamValuesForValve = !string.IsNullOrEmpty(coldPlateValveTypeProductName) ?
                    GetCheckParamValues(firmwareFolder, coldPlateValveTypeProductName, null, registerTypeProvider, false, paramName => true) :
                    GetCheckParamValues(firmwareFolder, null, @"ShowDefaultValues", registerTypeProvider, false, paramName => true);

                foreach (var kvp in compressorParameterValues)
                {
                    allowedParameterValues[kvp.Key] = kvp.Value;
                }
                foreach (var kvp in checkParamValuesForCompressor)
                {
                    allowedParameterValues[kvp.Key] = kvp.Value;
                }
                foreach (var kvp in checkParamValuesForMotor)
                {
                    allowedParameterValues[kvp.Key] = kvp.Value;
                }
                foreach (var kvp in checkParamValuesForType)
                {
                    allowedParameterValues[kvp.Key] = kvp.Value;
                }
                foreach (var kvp in checkParamValuesForValve)
                {
                    allowedParameterValues[kvp.Key] = kvp.Value;
                }
            }

            return allowedParameterValues;
        }

        /// <summary>
        /// A null name gives an empty string and a null provider returns the name unchanged;
        /// otherwise the provider's translation is used.
        /// </summary>
        protected static string ResString(string stringName, Func<string, string> stringProvider)
        {
            if (stringName == null)
                return string.Empty;

            if (stringProvider == null)
                return stringName;

            return stringProvider(stringName);
        }

        public static Dictionary<string, object[]> GetCheckParamCompressorNames(string firmwareVersionFolder, Func<string, Type> registerTypeProvider, bool failIfFileMissing)
        {
            var parameterNamesWithList = new Dictionary<string, List<object>>();
            string checkParamFile = Path.Combine(firmwareVersionFolder, "CheckParam.xml");
            // With failIfFileMissing true and no file, XDocument.Load throws, so that flag turns a
            // missing file into an exception.
            if (failIfFileMissing || File.Exists(checkParamFile))
            {
                var parameterValueList = new List<object>();

                // The key is set before parsing, so an existing file always yields a "Compressor"
                // entry, possibly with an empty array.
                parameterNamesWithList["Compressor"] = parameterValueList;


                var xml = XDocument.Load(checkParamFile).Root;
                xml.Elements("checkparam").Where(element => element.Attribute("name")?.Value.EqualsOrdinal("Compressor") == true).ToList().ForEach(checkParam =>
                {
                    // The names from listitem elements under every checkparam named "Compressor"
                    // are gathered in document order; duplicates are kept.
                    checkParam.Elements("listitem").Where(element => element.Attribute("name") != null).Select(item => item.Attribute("name").Value).Where(name => !string.IsNullOrEmpty(name)).ToList().ForEach(name => parameterValueList.Add(name));
                });
            }

            return parameterNamesWithList.ToDictionary(pair => pair.Key, pair => pair.Value.ToArray());
        }

        public static Dictionary<string, object[]> GetCheckParamValues(
            string firmwareVersionFolder,
            string productName, string productType,
            Func<string, Type> registerTypeProvider,
            bool failIfFileMissing,
            Func<string, bool> includeParamNameFunc = null)
        {
            var parameterNamesAndValues = new Dictionary<string, List<object>>();
            string checkParamFile = Path.Combine(firmwareVersionFolder, "CheckParam.xml");
            if (failIfFileMissing || File.Exists(checkParamFile))
            {
                var xml = XDocument.Load(checkParamFile).Root;
                // A section is chosen when its name attribute matches productName, or when its
                // type attribute equals productType ignoring case; an empty productName or
                // productType disables that test.
                foreach (var node in xml.Elements("checkparam").Where(element => (!string.IsNullOrEmpty(productName) && element.Attribute("name")?.Value.EqualsOrdinal(productName) == true) || (!string.IsNullOrEmpty(productType) && productType.Equals(element.Attribute("type")?.Value, StringComparison.InvariantCultureIgnoreCase))))
                {
                    foreach (var node2 in node.Elements("listitem"))
                    {
                        var parameterName = node2.Attribute("name")?.Value ?? string.Empty;
                        if (string.IsNullOrEmpty(parameterName))
                            continue;

                        if (includeParamNameFunc != null && !includeParamNameFunc(parameterName))
                            continue;

                        // The key is created before the value is checked, so a listitem with a
                        // blank value still makes the parameter appear, with no values of its own.
                        if (!parameterNamesAndValues.TryGetValue(parameterName, out List<object> parameterValues))
                        {
                            parameterNamesAndValues[parameterName] = parameterValues = new List<object>();
                        }

                        var valueString = node2.Attribute("value")?.Value ?? string.Empty;
                        if (!string.IsNullOrWhiteSpace(valueString))
                        {
                            // A null provider gives a null type, which falls through to the
                            // exception below.
                            Type registerValueType = registerTypeProvider != null ? registerTypeProvider(parameterName) : null;

                            object value = null;
                            if (registerValueType == typeof(String))
                            {
                                value = valueString.Trim();
                            }
                            else if (registerValueType == typeof(double))
                            {
                                // Hex is recognized only by a lowercase "0x"; Convert.ToUInt32
                                // with base 16 accepts that prefix, so "0x1F" becomes 31.0.
                                if (valueString.Contains("0x"))
                                {
                                    value = (double)Convert.ToUInt32(valueString.Trim(), 16);
                                }
                                else
                                {
                                    // Other text is parsed culture-independently, so "1.5" is read
                                    // as 1.5 whatever the machine's locale.
                                    value = Double.Parse(valueString.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture);
                                }
                            }
                            else
                            {
                                // This is thrown only for a non-blank value whose register type is
                                // neither string nor double, and it stops the whole read.
                                throw new InvalidDataException(string.Format("Invalid data type {0} for register name {1}.", registerValueType?.Name ?? string.Empty, parameterName ?? string.Empty));
                            }

                            parameterValues.Add(value);
                        }

                    }
                }
            }

            return parameterNamesAndValues.ToDictionary(pair => pair.Key, pair => pair.Value.ToArray());
        }

        /// <summary>
        /// Builds a map from each selected element's value attribute to its name attribute; a
        /// missing attribute becomes an empty string, and a repeated value keeps the last name.
        /// </summary>
        public static Dictionary<string, string> GetCheckParamVerInfoNames(string firmwareVersionFolder, string fileName, bool failIfFileMissing)
        {
            var paramValuePairs = new Dictionary<string, string>();
            string checkParamFile = Path.Combine(firmwareVersionFolder, "CheckParam.xml");
            if (failIfFileMissing || File.Exists(checkParamFile))
            {
                var xml = XDocument.Load(checkParamFile).Root;
                var configs = xml.Elements("verInfo").Where(element => fileName.Equals(element.Name.ToString(), StringComparison.InvariantCultureIgnoreCase));
                foreach (var node in configs)
                {
                    paramValuePairs[node.Attribute("value")?.Value?.ToString() ?? String.Empty] = node.Attribute("name")?.Value?.ToString() ?? String.Empty;
                }
            }

            return paramValuePairs;
        }
        #endregion

    }
}
