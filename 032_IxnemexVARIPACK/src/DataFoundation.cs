using System.IO;
using System.Reflection;
using System.Linq;
using System.Collections.Generic;

namespace Ixnemex.VARIPACK
{
    /// <summary>
    /// Иерархия и обращение к ресурсам линии VARI.PACK
    /// </summary>
    public static class DataFoundation
    {
        private const string ReleaseNotesNamePartTemplate = "Firmware_v1_17";

        private const string DeviceLogFileName = "Devicelog.xml";

        private static string LelocFileName => @"ValidationConfiguration.xml";

        /// <summary>
        /// The device log resource is looked up under the bare file name.
        /// </summary>
        private static string DeviceLogResourceName => DeviceLogFileName;

        private static string FirmwareFileName => @"Firmware_v1_17_Base.bin";

        /// <summary>
        /// The trailing underscore separates the fixed part from the converted version that
        /// follows.
        /// </summary>
        private static string ReleaseNotesPrefix => @"Ixnemex.VARIPACK." + ReleaseNotesNamePartTemplate + "_";

        #region Публичные методы

        /// <summary>
        /// Id -- поток с конфигурацией для LELOC.
        /// </summary>
        /// <returns></returns>
        public static Stream LelocResourceStream() => EmbeddedResource(LelocFileName);

        /// <summary>
        /// Id -- поток с логикой устройства.
        /// </summary>
        /// <returns></returns>
        public static Stream DeviceLogResourceStream() => EmbeddedResource(DeviceLogResourceName);

        /// <summary>
        /// Id -- поток с ресурсом прошивки на устройстве.
        /// </summary>
        /// <returns></returns>
        public static Stream FirmwareResourceStream() => EmbeddedResource(FirmwareFileName);

        /// <summary>
        /// Id -- отображение заметок к обновлению для
        /// заданной версии и заданного языка. Если заметки для языка нет,
        /// возвращается заметка без указания языка.
        /// Если и этой заметки нет, возвращается null.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="languageExtension"></param>
        /// <returns></returns>
        public static Stream ReleaseNotesResourceStream(string version, string languageExtension = "")
        {
            // Dots in the version become underscores, so "1.2.3" gives
            // "Ixnemex.VARIPACK.Firmware_v1_17_1_2_3". A null version throws here.
            var resourceStringVersion = ReleaseNotesPrefix + version.Replace('.', '_');
            var resourceNames = EmbeddedResourceNames();
            // The check matches any resource name containing the candidate, but the stream is
            // opened by that exact name. With the default empty language the candidate ends in
            // "..json".
            if (resourceNames.Any(a=>a.Contains(resourceStringVersion + '.' + languageExtension + ".json")))
            {
                return EmbeddedResource(resourceStringVersion + '.' + languageExtension + ".json");
            }

            // This is the fallback variant with no language part, tried only after the
            // language-specific one.
            if (resourceNames.Any(a=>a.Contains(resourceStringVersion + ".json")))
            {
                return EmbeddedResource(resourceStringVersion + ".json");
            }

            // Callers must handle null when neither variant exists.
            return null;
        }

        /// <summary>
        /// Id -- перечисление имён всех встроенных
        /// ресурсов.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> EmbeddedResourceNames() => Assembly.GetExecutingAssembly().GetManifestResourceNames();

        /// <summary>
        /// Id -- поток встроенного ресурса с именем <paramref name="resourceName"/>.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public static Stream EmbeddedResource(string resourceName) => Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);

        #endregion
    }
}
