/*
 * Opens streams over resources embedded in the executing assembly: the leloc controller data, a
 * device log, a firmware image and release notes. Each fixed accessor passes its manifest resource
 * name to EmbeddedResource, while release notes are chosen by version and optional language. The
 * caller owns each returned stream and should dispose it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixnemex.Common;
// using Ixnemex.Common.Serialization;
// using Ixnemex.DataFoundation.IO;
// using Ixnemex.DataFoundation.IO.Tools;

namespace Ixnemex.VARIPACK
{
    public static class VaripackDataFoundation
    {
        private const string FirmwareName = "Firmware_v1_26";
        private const string DeviceLogName = "Devicelog.xml";

        private static string LelocResourceName
        {
            get { return "Ixnemex.VARIPACK.VARIPACK.Controller_1.leloc"; }
        }

        private static string DeviceLogResourceName
        {
            get { return "Ixnemex.VARIPACK.VARIPACK.Compressor_1_26.xml"; }
        }

        private static string FirmwareResourceName
        {
            get { return "Ixnemex.VARIPACK.Firmware_v1_26.bmb"; }
        }
		
		private static string ReleaseNotesName
        {
            get { return "Ixnemex.VARIPACK.ReleaseNotes"; }
        }

        public static Stream LelocResourceStream()
        {
            return EmbeddedResource(LelocResourceName);
        }

        public static Stream DeviceLogResourceStream()
        {
            return EmbeddedResource(DeviceLogResourceName);
        }

        public static Stream FirmwareResourceStream()
        {
            return EmbeddedResource(FirmwareResourceName);
        }

        /// <summary>
        /// Looks for the language-specific name first, then the version-only name, and returns null
        /// if neither exists. For version "1.26" and extension "en", it first tries
        /// Ixnemex.VARIPACK.ReleaseNotes1_26_en.bmb and then Ixnemex.VARIPACK.ReleaseNotes1_26.bmb.
        /// </summary>
        public static Stream ReleaseNotesResourceStream(string version, string languageExtension = "")
        {
            var resources = EmbeddedResourceNames();
            if (resources.Any(x => x.Equals(ReleaseNotesName + version.Replace('.', '_') + "_" + languageExtension + ".bmb")))
            {
                return EmbeddedResource(ReleaseNotesName + version.Replace('.', '_') + "_" + languageExtension + ".bmb");
            }

            if (resources.Any(x => x.Equals(ReleaseNotesName + version.Replace('.', '_') + ".bmb")))
            {
                return EmbeddedResource(ReleaseNotesName + version.Replace('.', '_') + ".bmb");
            }

            return null;
        }

        public static IEnumerable<string> EmbeddedResourceNames()
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceNames();
        }

        /// <summary>
        /// GetManifestResourceStream returns null when no resource has the given name, so every
        /// stream accessor here can return null.
        /// </summary>
        public static Stream EmbeddedResource(string resourceName)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        }
    }
}
