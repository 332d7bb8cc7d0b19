using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Ixnemex.DataFoundation;
using Xunit;

namespace Best.Tests.IxnemexDataFoundation
{
    public class DataFoundationTests
    {
        private static byte[] Zip(IDictionary<string, string> entries)
        {
            var memory = new MemoryStream();
            using (var archive = new ZipArchive(memory, ZipArchiveMode.Create, true))
            {
                foreach (var entry in entries)
                {
                    using (var writer = new StreamWriter(archive.CreateEntry(entry.Key).Open()))
                    {
                        writer.Write(entry.Value);
                    }
                }
            }

            return memory.ToArray();
        }

        private static Exception ErrorOf<T>(Ixnemex.Common.Functional.Result<T> result)
        {
            return result.Match(_ => null, e => e);
        }

        [Fact]
        public void LoadPackage_OpensTheProductPackagesNamedByTheManifest()
        {
            var guid = Guid.NewGuid();
            var zip = Zip(new Dictionary<string, string>
            {
                ["DataFoundationPackage.json"] = "{\"Products\":[{\"ProductGuid\":\"" + guid + "\",\"PackagePath\":\"products/p1.zip\"}]}",
                ["products/p1.zip"] = "package bytes",
            });

            var packages = DataFoundationPackageLoader.LoadPackage(() => new MemoryStream(zip)).Match(p => p, e => throw e);

            var package = Assert.Single(packages);
            Assert.Equal(guid, package.ProductGuid);
            using (var reader = new StreamReader(package.OpenAsync().Result))
            {
                Assert.Equal("package bytes", reader.ReadToEnd());
            }
        }

        [Fact]
        public void LoadPackage_ReportsAMissingManifestOrFile()
        {
            var zip = Zip(new Dictionary<string, string> { ["other.txt"] = "x" });

            Assert.Contains("DataFoundationPackage.json not found", ErrorOf(DataFoundationPackageLoader.LoadPackage(() => new MemoryStream(zip))).Message);
            Assert.Contains("does not exist", ErrorOf(DataFoundationPackageLoader.LoadPackage(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip"))).Message);
        }

        [Fact]
        public void ZippedResource_PrefersTheLanguageVariantAndReadsFirmwareVersions()
        {
            var zip = Zip(new Dictionary<string, string>
            {
                ["Modbus/2/map.xml"] = "plain",
                ["Modbus/2/map-de.xml"] = "german",
                ["Firmware/FIRMWARE_1_2.hex"] = "",
                ["Firmware/FIRMWARE_1_3.hex"] = "",
            });
            var resource = new DataFoundationZippedResource(() => new MemoryStream(zip));

            Assert.Equal("german", new StreamReader(resource.GetResource("Modbus", "2", "de", "map.xml")).ReadToEnd());
            Assert.Equal("plain", new StreamReader(resource.GetResource("Modbus", "2", "fr", "map.xml")).ReadToEnd());
            Assert.Null(resource.GetResource("Modbus", "3", null, "map.xml"));
            Assert.Equal(new[] { "1_3", "1_2" }, resource.FirmwareVersions);
            Assert.Equal("1_3", resource.CurrentFirmwareVersion);
        }

        [Fact]
        public void ZippedResource_GivesOnlyTheVersionOfTheVersionedFirmwareFile()
        {
            var zip = Zip(new Dictionary<string, string> { ["Firmware/FIRMWARE_V12_3.HEX"] = "" });
            var resource = new DataFoundationZippedResource(() => new MemoryStream(zip));

            Assert.Equal("12", resource.CurrentFirmwareVersion);
        }
    }
}
