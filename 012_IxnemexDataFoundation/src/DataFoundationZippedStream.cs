/*
 * Serves named resources out of a zip archive that a stream factory supplies. Each lookup calls
 * the factory again and opens a fresh ZipArchive, either to list entry full names or to open one
 * entry, so nothing is cached between calls. GetResource builds an identifier/version/ prefix and
 * swaps in a language-suffixed file name when such an entry exists. It then opens the entry by
 * exact name. The firmware and release-note properties filter GetResourceNames by file-name
 * patterns and pull the version text out with regular expressions.
 */
namespace Ixnemex.DataFoundation
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Common.Functional;

    #endregion

    public class DataFoundationZippedStream : IDataFoundationResource
    {
        #region Properties

        /// <summary>
        /// A null factory throws at once. packageInfo may stay null.
        /// </summary>
        public DataFoundationZippedStream(Func<Stream> OpenDataStream, IPackageInfo packageInfo = null)
        {
            if (OpenDataStream == null)
            {
                throw new ArgumentNullException(nameof(OpenDataStream));
            }

            this.OpenDataStream = OpenDataStream;
            PackageInfo = packageInfo;
        }

        /// <summary>
        /// Invoked once by DatafoundationNames and once by DatafoundationContent, so a single
        /// GetResource call opens the archive twice.
        /// </summary>
        protected readonly Func<Stream> OpenDataStream;

        #endregion

        #region Methods

        #region public
        public List<string> DatafoundationNames()
        {
            List<string> result = new List<string>();
            new ZipArchive(OpenDataStream()).Entries.ToList().ForEach(ca => result.Add(ca.FullName));
            return result;
        }

        public Stream DatafoundationContent(string entryName)
        {
            // Matches FullName exactly and with case, and returns null when no entry has that
            // name. The returned stream reads through the archive created on this line.
            ZipArchiveEntry entry = new ZipArchive(OpenDataStream()).Entries.FirstOrDefault(ca => ca.FullName.Equals(entryName));
            return entry?.Open();
        }
        #endregion

        #region IDataFoundationResource Members
        /// <summary>
        /// Example: identifier "Firmware", version "2", preferredLanguage "de" and resourceName
        /// "notes.txt" give the location "Firmware/2/". The method tries "Firmware/2/notes-de.txt"
        /// and keeps "Firmware/2/notes.txt" if that entry is absent. Blank parts are left out of
        /// the prefix.
        /// </summary>
        public Stream GetResource(string identifier, string version, string preferredLanguage, string resourceName)
        {
            string location = "";

            if (!string.IsNullOrWhiteSpace(version))
            {
                location = version + @"/" + location;
            }

            if (!string.IsNullOrWhiteSpace(identifier))
            {
                location = identifier + @"/" + location;
            }

            // This prefix filter ignores case, but the language candidate and the final open must
            // match the entry name exactly.
            IEnumerable<string> names = DatafoundationNames().Where(ca => ca.StartsWith(location, true, CultureInfo.InvariantCulture));
            string extension = Path.GetExtension(resourceName);

            if (!string.IsNullOrWhiteSpace(preferredLanguage))
            {
                string preferredName = Path.GetFileNameWithoutExtension(resourceName) + $"-{preferredLanguage}" + extension;

                if (names.Any(ca => ca.Equals(location + preferredName)))
                {
                    resourceName = preferredName;
                }
            }

            return DatafoundationContent(location + resourceName);
        }

        public Stream GetResource(string identifier, string resourceName) { return GetResource(identifier, "", "", resourceName); }

        /// <summary>
        /// Unlike GetResource, this prefix match keeps case. A blank identifier gets no slash, so
        /// an empty one returns every entry name. Results come back sorted descending.
        /// </summary>
        public IEnumerable<string> GetResourceNames(string identifier)
        {
            if (!string.IsNullOrWhiteSpace(identifier))
            {
                identifier += @"/";
            }

            return DatafoundationNames().Where(ca => ca.StartsWith(identifier)).OrderByDescending(ca => ca);
        }

        public string CurrentFirmwareVersion
        {
            get
            {
                // The named group is group 1 because (?:) does not capture. The leading .* consumes
                // the whole path, so only the version remains in the result.
                Regex regex = new Regex(@".*FIRMWARE(?:_V(?<version>\d*)_(?<build>\d*).HEX)$", RegexOptions.IgnoreCase);

                // Takes the first matching name in the descending order of GetResourceNames.
                // "Firmware/FIRMWARE_V12_3.HEX" yields "12", and no match leaves an empty string.
                string currentVersion = this.GetResourceNames(ResourceIdentifier.Firmware).FirstOrDefault(ca => regex.IsMatch(ca))
                    ?.Apply(fPath => regex.Replace(fPath, @"$1")) ?? string.Empty;

                if (string.IsNullOrEmpty(currentVersion))
                {
                    // If no file matches the _V<version>_<build> form, falls back to the version
                    // that sorts highest.
                    List<string> versions = FirmwareVersions;

                    if (versions.Any())
                    {
                        currentVersion = versions.First();
                    }
                }

                return currentVersion;
            }
        }

        public List<string> FirmwareVersions
        {
            get
            {
                // Captures the text between the last "FIRMWARE_" and a trailing ".hex", so
                // "FIRMWARE_V12_3.HEX" gives "V12_3". Equal versions from different entries
                // collapse into one.
                Regex regex = new Regex(@".*FIRMWARE_(?<version>.*).hex$", RegexOptions.IgnoreCase);

                return this.GetResourceNames(ResourceIdentifier.Firmware).Where(ca => regex.IsMatch(ca)).Select(ca => regex.Replace(ca, @"$1")).Distinct().ToList();
            }
        }

        public List<string> ReleaseNotesVersions
        {
            get
            {
                // Same extraction for release notes: "ReleaseNote_2.1.txt" gives "2.1".
                Regex regex = new Regex(@".*ReleaseNote_(?<version>.*).txt$", RegexOptions.IgnoreCase);

                return this.GetResourceNames(ResourceIdentifier.ReleaseNote).Where(ca => regex.IsMatch(ca)).Select(ca => regex.Replace(ca, @"$1")).Distinct().ToList();
            }
        }

        /// <summary>
        /// Null unless the constructor received a package info.
        /// </summary>
        public IPackageInfo PackageInfo { get; protected set; }

        #endregion

        #endregion
    }
}
