/*
 * Builds a MEF catalog from the DLLs in a directory, skipping files that fail to load so one bad
 * assembly does not stop composition. The constructor scans once and aggregates only assemblies
 * that export parts; Parts just exposes that aggregate, so files added later are not seen.
 */
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using System.Reflection;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Best.Common.Extension;

public class SafeDirectoryCatalog : ComposablePartCatalog
{
    readonly AggregateCatalog _catalog = new();
    private ILogger _logger = ApplicationLogging.CreateLogger<SafeDirectoryCatalog>();

    public SafeDirectoryCatalog(string directory, SearchOption searchOption = SearchOption.TopDirectoryOnly)
    {
        foreach (string file in Directory.EnumerateFiles(directory, "*.dll", searchOption))
        {
            // Load failures and non-.NET images are skipped silently; missing files and type-load
            // errors are logged at information level.
            try
            {
                var assemblyCatalog = new AssemblyCatalog(file);
                // Enumerating Parts inside the try lets type-load errors be caught here;
                // assemblies without parts are dropped.
                if (assemblyCatalog.Parts.ToList().Count > 0)
                    _catalog.Catalogs.Add(assemblyCatalog);
            }
            catch (FileLoadException)
            {
            }
            catch (FileNotFoundException error)
            {
                _logger.LogInformation("File not found: {FilePath}, Error: {Error}", file, error.Message);
            }
            catch (ReflectionTypeLoadException rtlError)
            {
                _logger.LogInformation("File not found: {FilePath}, Error: {Error}", file, rtlError.Message);
                // Each loader exception's message is logged separately to show which types failed.
                rtlError.LoaderExceptions?.Iterate(innerError =>
                {
                    _logger.LogInformation("Inner error: {InnerError}", innerError.Message);
                });
            }
            catch (BadImageFormatException)
            {
            }
        }
    }

    public override IQueryable<ComposablePartDefinition> Parts => _catalog.Parts;
}
