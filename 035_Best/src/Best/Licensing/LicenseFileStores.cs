using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace Best.Licensing
{
    // The installed license key as an ordinary file.
    public sealed class FileLicenseKeyStore : ILicenseKeyStore
    {
        private readonly string path;

        public FileLicenseKeyStore(string path)
        {
            this.path = path;
        }

        public string Name => "file";

        public string? Read() => File.Exists(path) ? File.ReadAllText(path).Trim() : null;

        public void Write(string key)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, key);
        }

        public void Clear()
        {
            if (File.Exists(path))
                File.Delete(path);
        }
    }

    // The surrendered license keys as a JSON file.
    public sealed class FileLicenseSurrenderStore : ILicenseSurrenderStore
    {
        private readonly string path;

        public FileLicenseSurrenderStore(string path)
        {
            this.path = path;
        }

        public string Name => "file";

        public IReadOnlyList<SurrenderedKey> Read() =>
            File.Exists(path) ? JsonSerializer.Deserialize<List<SurrenderedKey>>(File.ReadAllText(path)) ?? new List<SurrenderedKey>() : new List<SurrenderedKey>();

        public void Write(IReadOnlyList<SurrenderedKey> keys)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonSerializer.Serialize(keys));
        }
    }

    // The machine id: the machine's name hashed with the product code, 16 hex digits.
    public sealed class MachineIdProvider : IMachineIdProvider
    {
        public string GetMachineId(string productCode)
        {
            var hash = SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant() + "|" + productCode));
            return MachineId.Format(Convert.ToHexString(hash, 0, 8));
        }
    }
}
