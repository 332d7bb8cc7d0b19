/*
 * Stores files in, and extracts them from, a project file that is an OPC package handled through
 * System.IO.Packaging. Part URIs are built from file names by PartUriFromFilename. Adding a part
 * replaces any part with the same URI and compresses it at maximum level. On request, a keyed
 * HMAC-MD5 of the stored part is saved as a separate part holding uppercase hex ASCII. Extraction
 * writes parts below a target directory, mirroring their package paths, and the prefix/extension
 * variants select only parts directly under a prefix. Most public methods wrap failures in an
 * Exception that carries the original as its inner exception, while RemovePartsByExtension only
 * traces them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.IO.Packaging;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Ixnemex.IO
{
    public class ProjectFile
    {
        /// <summary>
        /// Only the file name of partFileName is used, so the part lands at the package root. The
        /// project file is created if it does not exist.
        /// </summary>
        public static void AddPart(string projectFileName, string partFileName, string hashFileName = null, byte[] hashKey = null)
        {
            try
            {
                var partUri = PartUriFromFilename(partFileName);
                using (var projectStream = new FileStream(projectFileName, FileMode.OpenOrCreate))
                using (var partStream = new FileStream(partFileName, FileMode.Open, FileAccess.Read))
                {
                    AddPart(projectStream, partStream, partUri, hashFileName, hashKey);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Add part to project file failed", ex);
            }
        }

        /// <summary>
        /// The package is written back to projectStream when it is disposed at the end of the using
        /// block. The hash is computed after the part is written, so it covers the stored content.
        /// </summary>
        public static void AddPart(Stream projectStream, Stream partStream, Uri relativePartUri, string hashFileName = null, byte[] hashKey = null)
        {
            try
            {
                using (var package = Package.Open(projectStream, FileMode.OpenOrCreate))
                {
                    CopyStreamToPart(package, relativePartUri, partStream);
                    if (!string.IsNullOrWhiteSpace(hashFileName))
                    {
                        var relativeHashUri = PartUriFromFilename(hashFileName);
                        CopyFileHashToPart(package, relativePartUri, relativeHashUri, hashKey);
                    }

                }
            }
            catch (Exception ex)
            {
                throw new Exception("Add part to project file failed", ex);
            }
        }

        /// <summary>
        /// Same as the file overload above, but the part is placed under partDirectory inside the
        /// package and no hash is stored.
        /// </summary>
        public static void AddPart(string projectFilepath, string partFilepath, string partDirectory)
        {
            try
            {
                var partUri = PartUriFromFilename(partFilepath, partDirectory);
                using (var projectStream = new FileStream(projectFilepath, FileMode.OpenOrCreate))
                using (var partStream = new FileStream(partFilepath, FileMode.Open, FileAccess.Read))
                {
                    AddPart(projectStream, partStream, partUri);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Add part to project file failed", ex);
            }
        }

        public static void AddPart(Stream projectStream, Stream partSource, Uri relativePartUri)
        {
            try
            {
                using (var package = Package.Open(projectStream, FileMode.OpenOrCreate))
                {
                    CopyStreamToPart(package, relativePartUri, partSource);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Add part to project file failed", ex);
            }
        }

        /// <summary>
        /// Keeps only the file name of filename, so "dir/sub/a.dat" and "a.dat" map to the same
        /// part. The rooted relative path is then turned into a pack part URI by
        /// PackUriHelper.CreatePartUri.
        /// </summary>
        public static Uri PartUriFromFilename(string filename, string packagePath = null)
        {
            var partUri = new Uri(packagePath != null
                ? Path.Combine($"{Path.DirectorySeparatorChar}", packagePath, Path.GetFileName(filename))
                : Path.Combine($"{Path.DirectorySeparatorChar}", Path.GetFileName(filename)), UriKind.Relative);
            return PackUriHelper.CreatePartUri(partUri);
        }

        /// <summary>
        /// localPath is reduced to its file name, so the part is looked up at the package root.
        /// </summary>
        public static void GetPart(string projectFileName, string localPath, string targetDirectory, bool optional = false)
        {
            GetPart(projectFileName, PartUriFromFilename(localPath), targetDirectory, optional);
        }

        public static void GetPart(string projectFileName, Uri partUri, string targetDirectory, bool optional = false)
        {
            try
            {
                var partFilenameStr = targetDirectory;
                // Opened read-only, so the project file is not changed.
                using (var package = Package.Open(projectFileName, FileMode.Open, FileAccess.Read))
                {
                    if (package.PartExists(partUri))
                    {
                        var partStream = GetStreamFromPart(package, partUri);
                        if (partStream != null)
                        {
                            var projectPath = Path.GetFullPath(partFilenameStr);
                            var fileAbsoluteUri = new Uri(projectPath + Path.DirectorySeparatorChar);
                            // The base URI ends with a separator, so standard URI resolution keeps
                            // the last directory of the target. A part "/Datalogs/a.dat" with
                            // target "out" resolves to the full path of out, then Datalogs, then
                            // a.dat.
                            var relativeUri = new Uri(fileAbsoluteUri, partUri.OriginalString.TrimStart('/'));
                            var fileCompletePath = relativeUri.LocalPath;
                            // Everything before the last separator is the directory, which is
                            // created before the file is written.
                            var objectDirectory = fileCompletePath.Remove(fileCompletePath.LastIndexOf(Path.DirectorySeparatorChar));
                            if (!Directory.Exists(objectDirectory))
                            {
                                _ = Directory.CreateDirectory(objectDirectory);
                            }

                            // File.Create overwrites an existing file at that path.
                            using var fs = File.Create(fileCompletePath);
                            partStream.CopyTo(fs);
                            fs.Flush();
                        }
                    }
                    else if (!optional)
                    {
                        // Reached only when optional is false. An optional missing part is skipped
                        // without any error.
                        throw new Exception($"Partname {partUri} not found");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Get part from project file failed", ex);
            }
        }

        /// <summary>
        /// Null arguments throw ArgumentNullException before the try block, so those exceptions are
        /// not wrapped.
        /// </summary>
        public static void GetPartsByExtension(string projectFileName, string partPrefix, string partExtension, string targetDirectory)
        {
            if (projectFileName == null)
            {
                throw new ArgumentNullException(nameof(projectFileName));
            }

            if (partPrefix == null)
            {
                throw new ArgumentNullException(nameof(partPrefix));
            }

            if (partExtension == null)
            {
                throw new ArgumentNullException(nameof(partExtension));
            }

            if (targetDirectory == null)
            {
                throw new ArgumentNullException(nameof(targetDirectory));
            }

            try
            {
                using (var package = Package.Open(projectFileName, FileMode.Open, FileAccess.Read))
                {
                    foreach (var part in package.GetParts())
                    {
                        var pathToCheck = part.Uri.OriginalString.TrimStart('/');
                        var goodStart = pathToCheck.StartsWith(partPrefix) && pathToCheck.EndsWith(partExtension);
                        // Taken only when goodStart holds, so a part path shorter than the prefix
                        // is skipped.
                        var subPath = goodStart ? pathToCheck.Substring(partPrefix.Length) : string.Empty;
                        // With prefix "Datalogs" and extension ".dat", "Datalogs/a.dat" gives
                        // subPath "/a.dat" and is taken. "Datalogs/x/a.dat" and
                        // "DatalogsOld/a.dat" still contain a '/' after trimming and are skipped.
                        var noSubDirectory = !subPath.TrimStart('/').Contains('/');
                        if (noSubDirectory && goodStart)
                        {
                            var partStream = part.GetStream(FileMode.Open, FileAccess.Read);
                            if (partStream != null)
                            {
                                // Only the local file name is rewritten, turning "0:" into "0_"
                                // and "-:" into "-_". Any other colon is left as it is.
                                pathToCheck = pathToCheck.Replace(@"0:", "0_")
                                    .Replace("-:", "-_");
                                // The part keeps its prefix directory below targetDirectory.
                                var processPath = Path.Combine(targetDirectory, pathToCheck);
                                var objectDirectory = Path.GetDirectoryName(processPath);
                                if (!Directory.Exists(objectDirectory))
                                {
                                    _ = Directory.CreateDirectory(objectDirectory);
                                }

                                using var fs = File.Create(processPath);
                                partStream.CopyTo(fs);
                                fs.Flush();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Get part from project file failed", ex);
            }
        }

        /// <summary>
        /// OpenOrCreate creates an empty package if the file is missing. Any failure is only
        /// written to Trace, so the caller gets no exception. Parts are selected by the same
        /// prefix, extension and no-subdirectory rule as GetPartsByExtension.
        /// </summary>
        public static void RemovePartsByExtension(string projectFileName, string partPrefix, string partExtension)
        {
            try
            {
                using (var package = Package.Open(projectFileName, FileMode.OpenOrCreate))
                {
                    // The URIs are collected with ToList before any deletion, so the package's
                    // part collection is not changed while it is being enumerated.
                    var partsToDelete = package.GetParts().Where(part =>
                    {
                        var pathToCheck = part.Uri.OriginalString.TrimStart('/');
                        var goodStart = pathToCheck.StartsWith(partPrefix) && pathToCheck.EndsWith(partExtension);
                        var subPath = goodStart ? pathToCheck.Substring(partPrefix.Length) : string.Empty;
                        var noSubDirectory = !subPath.TrimStart('/').Contains('/');
                        return noSubDirectory && goodStart;
                    }).Select(part => part.Uri).ToList();
                    foreach (var uri in partsToDelete)
                    {
                        package.DeletePart(uri);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ex.Message);
            }
        }
        /// <summary>
        /// An existing part is deleted and recreated rather than overwritten, with an empty content
        /// type and maximum compression.
        /// </summary>
        private static void CopyStreamToPart(Package package, Uri uri, Stream partStream)
        {
            if (package == null)
            {
                throw new ArgumentNullException(nameof(package));
            }

            if (partStream == null)
            {
                throw new ArgumentNullException(nameof(partStream));
            }

            if (package.PartExists(uri))
            {
                package.DeletePart(uri);
            }

            var part = package.CreatePart(uri, "", CompressionOption.Maximum);

            if (part != null)
            {
                using var stream = part.GetStream();
                // Copies from partStream's current position to its end, so callers must position
                // it first.
                partStream.CopyTo(stream);
            }
        }

        private static Stream GetStreamFromPart(Package package, Uri partUri)
        {
            var part = GetPart(package, partUri);
            return part?.GetStream(FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Returns the HMAC-MD5 of the stored part under key as 32 uppercase hex characters, with
        /// the dashes from BitConverter removed. Returns an empty string if the part is missing.
        /// </summary>
        private static string ComputeHash(Package package, Uri uri, byte[] key)
        {
            var part = GetPart(package, uri);
            if (part != null)
            {
                using var stream = part.GetStream(FileMode.Open, FileAccess.Read);
                var t = new HMACMD5(key);
                var hash = BitConverter.ToString(t.ComputeHash(stream)).Replace("-", string.Empty);
                return hash;
            }
            return string.Empty;
        }

        private static void CopyFileHashToPart(Package package, Uri partUri, Uri hashUri, byte[] key)
        {
            var hash = ComputeHash(package, partUri, key);

            var memoryStream = new MemoryStream();
            try
            {
                var hashData = Encoding.ASCII.GetBytes(hash);
                memoryStream.Write(hashData, 0, hashData.Count());
                // Rewound because CopyStreamToPart copies from the current position, and the write
                // left it at the end.
                memoryStream.Position = 0;
                CopyStreamToPart(package, hashUri, memoryStream);
            }
            finally
            {
                memoryStream?.Dispose();
            }
        }

        private static PackagePart GetPart(Package package, Uri uri)
        {
            return package.GetPart(uri);
        }

        /// <summary>
        /// Splitting on the invalid characters and joining the pieces removes them. On Windows,
        /// "a:b?.txt" becomes "ab.txt".
        /// </summary>
        public static string ReplaceInvalidChars(string filename)
        {
            return string.Join("", filename.Split(Path.GetInvalidFileNameChars()));
        }
    }
}
