using System;
using System.Collections.Generic;
using System.IO;
using Ixnemex.Common.Functional;
using Ixnemex.Core.Models;
using Ixnemex.LFC202.DeviceUpdate;
using Xunit;

namespace Best.Tests.P087_Ixnemex
{
    /// <summary>
    /// The firmware folder of the LFC device update: one folder a version, its files named with
    /// major, minor and build number.
    /// </summary>
    public class LfcFirmwareDataTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "lfc-fw-" + Guid.NewGuid().ToString("N"));

        public void Dispose() => Directory.Delete(_root, true);

        [Fact]
        public void VersionFoldersAreListed_AndAVersionWithoutFolderHasNoFile()
        {
            var folder = Directory.CreateDirectory(Path.Combine(_root, "LFCv3_12")).FullName;
            File.WriteAllBytes(Path.Combine(folder, "LFC_TMDX470M06_F28_v3_12_45.zip"), new byte[1]);
            var firmwareData = new LFC202FirmwareData(F.Some(_root), () => new Dictionary<string, FirmwareVersion>());

            Assert.Equal(new[] { "3.12.45" }, firmwareData.GetAllMainModuleFirmwareVersions(true));
            Assert.EndsWith("LFC_TMDX470M06_F28_v3_12_45.zip", firmwareData.GetMainModuleFirmwareFile(3, 12, "F28"));
            Assert.Null(firmwareData.GetMainModuleFirmwareFile(4, 0, "F28"));
        }

        [Fact]
        public void VersionFoldersInTheProductFolderAreListed()
        {
            var folder = Directory.CreateDirectory(Path.Combine(_root, "LFC", "v3_13")).FullName;
            File.WriteAllBytes(Path.Combine(folder, "LFC_TMDX470M06_F28_v3_13_2.zip"), new byte[1]);
            var firmwareData = new LFC202FirmwareData(F.Some(_root), () => new Dictionary<string, FirmwareVersion>());

            Assert.Equal(new[] { "3.13.2" }, firmwareData.GetAllMainModuleFirmwareVersions(true));
            Assert.EndsWith("LFC_TMDX470M06_F28_v3_13_2.zip", firmwareData.GetMainModuleFirmwareFile(3, 13, "F28"));
        }
    }
}
