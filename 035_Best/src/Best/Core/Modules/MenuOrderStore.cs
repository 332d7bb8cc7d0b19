/*
 * Keeps each module's menu order as a JSON object that maps module keys to lists of strings, and
 * hands the full map to the registry. Load pushes the file's contents to the registry. Save and
 * Reset reread the whole file, change one module's entry, write the file back and push the new
 * map, all under one lock. A missing, unreadable or malformed file reads as an empty map.
 */
using System.Text.Json;
using Best.Core.Tenancy;

namespace Best.Core.Modules;

/// <summary>
/// Keeps each module's menu order in a JSON file. The registry itself has no idea a
/// file exists.
/// </summary>
public sealed class MenuOrderStore {
    public const string FileName = "menu-order.json";

    private readonly ModuleRegistry  _registry;
    private readonly string          _path;
    private readonly object gate = new();

    public MenuOrderStore(ModuleRegistry registry, string path) {
        _registry = registry;
        _path     = path;
    }

    /// <summary>The file this store reads and writes.</summary>
    public string FilePath => _path;

    public void Load() => _registry.SetMenuOrder(Read());

    public void Save(string moduleKey, IEnumerable<string> order)
    {
        // Holding the lock across read, write and registry update stops two edits through this
        // store from interleaving and losing an entry.
        lock (gate) {
            var all = Read();
            all[moduleKey] = order.ToList();
            Write(all);
            _registry.SetMenuOrder(all);
        }
    }

    public void Reset(string moduleKey)
    {
        lock (gate) {
            var all = Read();
            // Writes only if the key was present, but always refreshes the registry with what was
            // read.
            if (all.Remove(moduleKey)) Write(all);
            _registry.SetMenuOrder(all);
        }
    }

    private Dictionary<string, IReadOnlyList<string>> Read()
    {
        try {
            if (File.Exists(_path)) {
                var data = JsonSerializer.Deserialize<Dictionary<string, List<string>>>(File.ReadAllText(_path));
                // A file holding JSON null deserializes to null and falls through to an empty map.
                if (data is not null)
                    return data.ToDictionary(e => e.Key, e => (IReadOnlyList<string>)e.Value, StringComparer.OrdinalIgnoreCase);
            }
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or JsonException) { }

        return new Dictionary<string, IReadOnlyList<string>>(StringComparer.OrdinalIgnoreCase);
    }

    private void Write(Dictionary<string, IReadOnlyList<string>> all)
    {
        // Creates the folder first, because WriteAllText fails when it does not exist.
        Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
        File.WriteAllText(_path, JsonSerializer.Serialize(all, new JsonSerializerOptions { WriteIndented = true }));
    }
}
