using System;
using System.IO;
using Ixnemex.Core.SetupVariants;
using Ixnemex.Core.SetupVariants.Generations;
// using Ixnemex.Core.SetupVariants.Options; (namespace declared nowhere in the suite)

namespace Ixnemex.Best.Common.Services
{
    public static class BestSetupVariantGenerationServiceFactory
    {
        const string variantsPath = @"Ixnemex\BEST\Variants\";
        const string filename = @"SetupVariantGenerations.xml";

        /// <summary>
        /// Erstellt einen neuen ISetupVariantGenerationService.
        /// </summary>
        /// <returns>Erstellter ISetupVariantGenerationService</returns>
        public static ISetupVariantGenerationService Create()
        {
            try
            {
                // Lookup order is user AppData, then machine-wide ProgramData, then a path
                // relative to the working directory, then the built-in stream. The first file that
                // opens wins.
                using var xmlStream =
                    ReadFromSpecialFolder(Environment.SpecialFolder.ApplicationData, variantsPath, filename) ??
                    ReadFromSpecialFolder(Environment.SpecialFolder.CommonApplicationData, variantsPath, filename) ??
                    ReadFromSpecialFolder("", "", filename) ??
                    Shared.TORDALIO.FeatureGenerations.GetFeatureGenerationsStream();

                return xmlStream is not null
                    ? new DefaultSetupVariantGenerationService(xmlStream)
                    : null;
            }
            catch
            {
                // Any failure, including a malformed file, returns null instead of trying the next
                // source.
                return null!;
            }
        }

        /// <summary>
        /// Liest eine Datei aus einem SpecialFolder.
        /// </summary>
        /// <param name="specialFolder">SpecialFolder aus welchem "<paramref name="path"/>\<paramref name="filename"/>" geladen
        /// werden soll.</param>
        /// <param name="path">relativer Pfad, in welchem "<paramref name="filename"/>" liegt.</param>
        /// <param name="filename">Dateiname, welcher aus "<paramref name="specialFolder"/>"
        /// "<paramref name="path"/>\<paramref name="filename"/>" gelesen werden soll.</param>
        /// <returns>Filestream von geladener Datei, NULL wenn nicht geladen werden kann.</returns>
        private static Stream? ReadFromSpecialFolder(
            Environment.SpecialFolder specialFolder,
            string path,
            string filename) =>
            ReadFromSpecialFolder(Environment.GetFolderPath(specialFolder), path, filename);

        /// <summary>
        /// Liest eine Datei aus einem SpecialFolder.
        /// </summary>
        /// <param name="specialFolderPath">Pfad zu einem SpecialFolder aus welchem 
        /// "<paramref name="path"/>\<paramref name="filename"/>" geladen
        /// werden soll.</param>
        /// <param name="path">relativer Pfad, in welchem "<paramref name="filename"/>" liegt.</param>
        /// <param name="filename">Dateiname, welcher aus "<paramref name="specialFolderPath"/>"
        /// "<paramref name="path"/>\<paramref name="filename"/>" gelesen werden soll.</param>
        /// <returns>Filestream von geladener Datei, NULL wenn nicht geladen werden kann.</returns>
        private static Stream? ReadFromSpecialFolder(
            string? specialFolderPath,
            string path,
            string filename)
        {
            // Path.Combine throws on a null folder path, outside the try, so that exception
            // reaches Create's catch.
            var combinedPath = Path.Combine(specialFolderPath!, path, filename);
            try
            {
                // Missing or unreadable files return null so the caller's ?? chain moves on to the
                // next location.
                if (File.Exists(combinedPath))
                {
                    return File.OpenRead(combinedPath);
                }
            }
            catch
            {
                //Fehler ignorieren und stattdessen mit embedded Datei versuchen
            }

            return null;
        }
    }
}
