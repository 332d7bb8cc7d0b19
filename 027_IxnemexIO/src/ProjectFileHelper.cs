/*
 * Opens a package (System.IO.Packaging) from a caller's stream and reads three things from it:
 * project setup and project data, both parsed from the "/ProjectInfo.xml" part by ProjectInfoPart,
 * and the datalog parts copied into memory. All readers share the one package opened in the
 * constructor. Each reader catches any exception, logs only its message at Debug level, and
 * returns null or default instead of throwing. Dispose closes the package and clears the field.
 */
using Ixnemex.Common.Logging;
using Ixnemex.Core.Models;
using Microsoft.Extensions.Logging;
using NodaTime;
using NodaTime.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Ixnemex.IO
{
    public class ProjectFileHelper : IDisposable
    {
        /// <summary>
        /// Opened once in the constructor, read by every extraction method, then closed by Dispose
        /// and set to null.
        /// </summary>
        private Package package;
        private readonly ILogger _logger = ApplicationLogging.CreateLogger<ProjectFileHelper>();
        private bool disposedValue;

        public ProjectFileHelper(Stream stream)
        {
            // Not wrapped in a try, so a stream that does not hold a valid package makes the
            // constructor throw.
            this.package = Package.Open(stream);
        }

        public (ProjectInfoPart.ProjectSetup Setup, bool HasSevenColumns) GetProjectFileSetup()
        {
            try
            {
                var documentStream = GetDocumentStream("/ProjectInfo.xml");
                if (documentStream != null)
                {
                    XDocument xd = XDocument.Load(documentStream);
                    bool hasSevenCoulumns = false;
                    // LoadProjectSetup reports through its out parameter whether seven columns
                    // were found, and the tuple returns that flag next to the setup.
                    return (ProjectInfoPart.LoadProjectSetup(xd, out hasSevenCoulumns), hasSevenCoulumns);
                }
            }
            catch (Exception ex)
            {
                if (_logger.IsEnabled(LogLevel.Debug))
                {
                    _logger.LogDebug(ex.Message);
                }
            }

            // Reached when the part is missing or parsing threw, so callers must handle a null
            // setup.
            return (null, false);
        }

        public ProjectInfoPart.ProjectData GetProjectFileData(IEnumerable<Register> registers, IEnumerable<Parameter> parameters)
        {
            try
            {
                var documentStream = GetDocumentStream("/ProjectInfo.xml");
                if (documentStream != null)
                {
                    // The final false is passed straight to LoadProjectData.
                    return ProjectInfoPart.LoadProjectData(XDocument.Load(documentStream), parameters, registers, false);
                }
            }
            catch (Exception ex)
            {
                if (_logger.IsEnabled(LogLevel.Debug))
                {
                    _logger.LogDebug(ex.Message);
                }
            }

            // Returned both when the part is absent and when loading failed; callers cannot tell
            // these cases apart.
            return default(ProjectInfoPart.ProjectData);
        }

        public IEnumerable<DeviceLogStream> ExtractDatalogFiles(string partExtension = ".bin")
        {

            DeviceLogStream deviceLogStream = default;

            // Selects parts whose trimmed path begins with this prefix and ends with
            // partExtension, and FileName keeps the rest of the path with backslash separators.
            string basePath = "datalog";
            try
            {
                List<DeviceLogStream> results = new List<DeviceLogStream>();
                foreach (PackagePart part in this.package.GetParts())
                {
                    string partUri = part.Uri.OriginalString.TrimStart('/');
                    partUri = partUri.Replace(@"/", @"\"); //windows uses backslash..

                    if (partUri.StartsWith(basePath) && partUri.EndsWith(partExtension))
                    {
                        string filePath = partUri.Substring(basePath.Length).TrimStart('/');
                        var partStream = part.GetStream(FileMode.Open, FileAccess.Read);
                        if (partStream != null)
                        {
                            deviceLogStream = new DeviceLogStream();
                            deviceLogStream.FileName = filePath;
                            deviceLogStream.devicelogStream = new MemoryStream();
                            // The part is copied into its own MemoryStream so the data stays
                            // readable after the package is closed.
                            partStream.CopyTo(deviceLogStream.devicelogStream);
                            // Rewinds after the copy so consumers read from the first byte.
                            deviceLogStream.devicelogStream.Seek(0, SeekOrigin.Begin);
                            results.Add(deviceLogStream);
                        }
                    }
                }

                // An empty list means no part matched.
                return results;
            }
            catch (Exception ex)
            {
                if (_logger.IsEnabled(LogLevel.Debug))
                {
                    _logger.LogDebug(ex.Message);
                }
            }

            // Null here means an exception stopped the scan, and any streams already collected are
            // discarded.
            return null;
        }

        private Stream GetDocumentStream(string documentUri)
        {
            foreach (PackagePart part in this.package.GetParts())
            {
                // Compares the exact URI string, leading slash included, and returns the first
                // matching part, or null if none matches.
                if (part.Uri.OriginalString.Equals(documentUri))
                {
                    return part.GetStream(FileMode.Open, FileAccess.Read);
                }
            }

            return null;
        }

        protected virtual void Dispose(bool disposing)
        {
            // This flag turns repeated Dispose calls into no-ops.
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Dispose your managed objects here.
                    this.package.Close();
                    this.package = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
    }
}
