/*
 * Wraps a DataFoundation resource client and gives typed access to the packaged firmware files,
 * release notes, device log and Leloc data. Firmware lookups share one step: GetFirmwareNameRegex
 * turns drive parameters into a pattern over the names under "Firmware". GetFirmwareChecksum,
 * FirmwareResourceNames and FirmwareResourceStream then filter those names with it. The version
 * lookups instead build their own patterns and take the greatest matching name after a descending
 * sort. Other streams are delegated to the wrapped client's GetResource overloads.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Ixnemex.DataFoundation.VARIPACK2;
using Ixnemex.DataFoundation;
using System.Globalization;
using System.Linq;
using Stream = System.IO.Stream;
using System.Text.RegularExpressions;

namespace Ixnemex.VARIPACK2
{
    /// <summary>
    /// Wrapper class around a DataFoundation instance. Provides specific data access methods
    /// and removes extraneous methods from the DataFoundationResource class.
    /// </summary>
    public class DataFoundationResource : DataFoundation.DataFoundationResourceDecoratorBase
    {
        public DataFoundationResource(Ixnemex.DataFoundation.IDataFoundationResource client)
            : base(client)
        {

        }

        /// <summary>
        /// Sets up the internal resource stream used to open the DataFoundation package.
        /// </summary>
        /// <returns></returns>
        public static DataFoundationResource CreateFromInternalResource()
        {
            // Reads the zipped package embedded in this assembly at PackageResourcePath.
            return new DataFoundationResource(new DataFoundation.DataFoundationZippedResource(typeof(DataFoundationResource).Assembly, DataFoundationConstants.PackageResourcePath, new VARIPACK2PackageInfo()));
        }

        /// <summary>
        /// Returns the text after ".ini-" in the first matching firmware resource name, or null
        /// when no name matches.
        /// </summary>
        public string GetFirmwareChecksum(string version, FwType fwType, int size, int voltage, int phaseCount, int power, string driveType)
        {
            var reg = GetFirmwareNameRegex(version, fwType, size, voltage, phaseCount, power, driveType);
            // Names are not sorted here, so when several names match, the first one the client
            // enumerates wins.
            var match = GetResourceNames("Firmware").Where(m => reg.IsMatch(m)).FirstOrDefault();
            if(match != null)
            {
                // Runs the match again because IsMatch yields no groups.
                var matches = reg.Match(match);
                if (matches.Success)
                {
                    // For the IO and power patterns, group 2 is everything after the ".ini-" in
                    // the resource name. For the keypad pattern it is group 3.
                    return matches.Groups[fwType == FwType.KeypadFirmware ? 3 : 2].Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Parameters that are null become defaults or wildcards: size and phaseCount fall back to
        /// "0", voltage to any digits, and power to any filter letter and any voltage field.
        /// </summary>
        private static Regex GetFirmwareNameRegex(string version, FwType fwType, int? size, int? voltage, int? phaseCount, int? power, string driveType)
        {
            string strSize = size.HasValue ? size.ToString() : "0";

            string strFilterType;
            string strVoltageFilter;
            if (power.HasValue)
            {
                // Power is read in hundredths, so 2200 gives 22.0 with filter "[AD]", and 3750
                // gives 37.5 with filter "E".
                double valV = (double)power.Value / 100.0;
                strFilterType = valV < 30 ? "\\.[AD]\\." : "\\.E\\.";
                if (!string.IsNullOrEmpty(driveType)) // Regardless of power, bulb drive types use the external filter type.
                {
                    if (driveType.StartsWith(Invertek.DriveConstants.BulbPowerProfilesDeviceTypePrefix))
                    {
                        strFilterType = "\\.E\\.";
                    }
                }
                // Formats with at most one decimal and writes the dot as a dash to fit the file
                // name, so 22.0 gives "22" and 37.5 gives "37-5".
                strVoltageFilter = String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", valV).Replace(".", "-");
            }
            else
            {
                strFilterType = "\\.[ADE]\\.";
                strVoltageFilter = "\\d+(-\\d)?";
            }
            string firmwareFileNotesHWRevision;

            if (phaseCount.HasValue)
            {
                // The phase count fills the last dash-separated field before the voltage filter in
                // the power pattern.
                firmwareFileNotesHWRevision = String.Format("{0}", phaseCount.Value);
            }
            else
            {
                firmwareFileNotesHWRevision = "0";
            }

            string firmwareFileNotesVoltage;

            if (voltage.HasValue)
            {
                firmwareFileNotesVoltage = String.Format("{0}", voltage.Value);
            }
            else
            {
                firmwareFileNotesVoltage = "\\d+";
            }

            string regexCustom;

            // IO names are constrained only by version and filter letter, power names by every
            // field, and keypad names by version and a four-digit ini name. The keypad pattern has
            // three groups, which is why the checksum sits in group 3 for keypad.
            switch (fwType)
            { 
                case FwType.IOFirmware:
                    {
                        // The version is inserted as regex text, not escaped, so a dot in it
                        // matches any character.
                        regexCustom = $@"Firmware/(VFD.*-{version}.*{strFilterType}.*\.ini)-(.*$)";
                        break;
                    }
                case FwType.PowerFirmware:
                    {
                        regexCustom = $@"Firmware/(VFD.*-{version}-{strSize}-{firmwareFileNotesVoltage}-{firmwareFileNotesHWRevision}-{strVoltageFilter}\.ini)-(.*$)";
                        break;
                    }
                case FwType.KeypadFirmware:
                    {
                        regexCustom = $@"Firmware/(VFD.*-{version}-\d+-)(\d{{4}}\.ini)-(.*$)";
                        break;
                    }
                default:
                    {
                        // Unsupported firmware types yield no pattern.
                        return null;
                    }
            }
            var reg = new Regex(regexCustom);
            return reg;
        }

        /// <summary>
        /// Gets the appropriate tordalio firmware version from the firmware mapping data.
        /// </summary>
        /// <param name="fwType">Firmware type</param>
        /// <param name="version">Firmware version </param>
        /// <param name="checksum">Firmware checksum</param>
        /// <returns></returns>
        public string GetTordalioVersionFromInvertekVersion(FwType fwType, double version, double checksum)
        {
            // Allows any further digits after the two-digit minor part.
            string suffix = "\\d*";
            string strVersion;
            switch (fwType)
            {
                case FwType.IOFirmware:
                    strVersion = String.Format("(\\d{{1,2}})\\.(?>{0}\\.{1}{2})", Math.Floor(version / 100.0), (version % 100.0).ToString("00"), suffix); // version = 150 => 1.50, zero padded and followed by a suffix allowing any number of further digits.
                    break;
                case FwType.PowerFirmware:
                    strVersion = String.Format("(\\d{{1,2}})\\.(?>{0}\\.{1}{2})", Math.Floor(version / 100.0), (version % 100.0).ToString("00"), suffix);
                    break;
                case FwType.KeypadFirmware:
                    // The checksum parameter plays no part in the pattern.
                    strVersion = String.Format(@"(\d{{1,2}})\.(?>{0}\.{1}{2})", Math.Floor(version / 100.0), (version % 100.0).ToString("00"), suffix);
                    break;
                default:
                    throw new Exception("Firmware type not supported");
            }

            Regex reg = new Regex(strVersion);
            // Sorting descending with the default string comparer means the greatest matching name
            // is used. Group 1 is the one- or two-digit number just before the matched version,
            // and "n/a" is returned when nothing matches.
            var match = GetResourceNames("Firmware").Where(m => reg.IsMatch(m)).OrderByDescending(m=>m).FirstOrDefault();
            if (match != null)
            {
                var matches = reg.Match(match);
                if (matches.Success)
                {
                    return matches.Groups[1].Value;
                }
            }
            return "n/a";
        }


        /// <summary>
        /// Expects a space between two parts; with no space, splt[1] throws
        /// IndexOutOfRangeException. For example, "1.50 2_3" becomes "1-50" and "2-3", giving the
        /// pattern (\d{2})\-(?&gt;1-50\-2-3). Group 1 is then the two digits before that text.
        /// </summary>
        public string GetTordalioVersionFromInvertekVersion(FwType fwType, string invertekVersion)
        {
            string[] splt = invertekVersion.Split(' ');
            splt[0] = splt[0].Replace(".", "-");
            splt[1] = splt[1].Replace("_", "-").Replace(".", "-");
            string strVersion;
            switch(fwType)
            {
                case FwType.IOFirmware:
                    // The parts are inserted unescaped, so regex characters in the input change
                    // the pattern.
                    strVersion = $"(\\d{{2}})\\-(?>{splt[0]}\\-{splt[1]})";
                    break;
                case FwType.PowerFirmware:
                    strVersion = $"(\\d{{2}})\\-(?>{splt[0]}\\-{splt[1]})";
                    break;
                case FwType.KeypadFirmware:
                    strVersion = $"(\\d{{2}})\\-(?>{splt[0]}\\-{splt[1]})";
                    break;
                default:
                    throw new Exception("Firmware type not supported");
            }

            Regex reg = new Regex(strVersion);
            var match = GetResourceNames("Firmware").Where(m => reg.IsMatch(m)).OrderByDescending(m => m).FirstOrDefault();
            if (match != null)
            {
                var matches = reg.Match(match);
                if (matches.Success)
                {
                    return matches.Groups[1].Value;
                }
            }
            return "n/a";
        }

        public string GetTordalioVersionFromFileName(string firmwareFileName)
        {
            // Compares only the file name part, ignoring case, and prefers the greatest full name
            // when several share it.
            var match = GetResourceNames("Firmware").Where(m => Path.GetFileName(m).Equals(Path.GetFileName(firmwareFileName),StringComparison.OrdinalIgnoreCase)).OrderByDescending(m=>m).FirstOrDefault();
            if (match != null)
            {
                // Returns the second path segment, the folder under "Firmware"; for
                // "Firmware/12/x.ini" this gives "12".
                return match.Split('/')[1];
            }
            return "n/a";
        }

        /// <summary>
        /// Where is deferred, so the names are filtered only when the caller enumerates the result.
        /// </summary>
        public IEnumerable<string> FirmwareResourceNames(string version, FwType fwType, int? size, int? voltage, int? phaseCount, int? power, string driveType)
        {
            var reg = GetFirmwareNameRegex(version, fwType, size, voltage, phaseCount, power, driveType);
            return GetResourceNames("Firmware").Where(m => reg.IsMatch(m));
        }

        /// <summary>
        /// Opens the first matching firmware resource by its full name, with an empty first
        /// argument; returns null when nothing matches.
        /// </summary>
        public Stream FirmwareResourceStream(string version, FwType fwType, int size, int voltage, int phaseCount, int power, string driveType)
        {
            var reg = GetFirmwareNameRegex(version, fwType, size, voltage, phaseCount, power, driveType);
            var match = GetResourceNames("Firmware").Where(m => reg.IsMatch(m)).FirstOrDefault();
            if (match != null)
            {
                return GetResource("", match);
            }
            return null;
        }

        public Stream ReleaseNotesResourceStream(string version, string preferredLanguage)
        {
            // Looks up the release note for the version and language through the wrapped client.
            return this.GetResource(Ixnemex.DataFoundation.ResourceIdentifier.ReleaseNote, version, preferredLanguage, DataFoundationConstants.Prefix_ReleaseNotesName);
        }

        public Stream DeviceLogResourceStream()
        {
            Stream st = null;
            // A log file at VarimotorLogFilePath is preferred over the packaged device log.
            if (File.Exists(DataFoundationConstants.VarimotorLogFilePath))
            {
                // Only the underlying file stream is handed out, and the caller must dispose it to
                // release the file.
                st = new StreamReader(DataFoundationConstants.VarimotorLogFilePath).BaseStream;
            }

            if (st == null)
            {
                // Used when no local log file exists.
                st = this.GetResource(DataFoundation.ResourceIdentifier.DeviceLog, DataFoundationConstants.Prefix_DeviceLog);
            }

            return st;
        }

        public Stream LelocResourceStream()
        {
            // Fetches the packaged Leloc data through the wrapped client.
            return this.GetResource(DataFoundation.ResourceIdentifier.Leloc, DataFoundationConstants.Prefix_LelocData);
        }
    }
}
