using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace Ixnemex.Best.ViewModel
{
    /// <summary>
    /// The packages the tool was built with, read from its dependency manifest (BEST.deps.json beside
    /// the executable); empty when the manifest is missing.
    /// </summary>
    public class OpenSourceSoftwareDialogViewModel
    {
        public OpenSourceSoftwareDialogViewModel()
        {
            Components = ReadComponents(Path.Combine(AppContext.BaseDirectory, Assembly.GetEntryAssembly()?.GetName().Name + ".deps.json"));
        }

        public IReadOnlyList<Component> Components { get; }

        internal static IReadOnlyList<Component> ReadComponents(string depsFile)
        {
            if (!File.Exists(depsFile))
            {
                return Array.Empty<Component>();
            }

            using var document = JsonDocument.Parse(File.ReadAllText(depsFile));
            if (!document.RootElement.TryGetProperty("libraries", out var libraries))
            {
                return Array.Empty<Component>();
            }

            // Libraries are keyed "Name/Version"; only NuGet packages are outside components.
            return libraries.EnumerateObject()
                .Where(library => library.Value.TryGetProperty("type", out var type) && type.GetString() == "package")
                .Select(library => library.Name.Split('/'))
                .Select(parts => new Component(parts[0], parts.Length > 1 ? parts[1] : string.Empty))
                .OrderBy(component => component.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        public sealed class Component
        {
            public Component(string name, string version)
            {
                Name = name;
                Version = version;
            }

            public string Name { get; }

            public string Version { get; }
        }
    }
}
