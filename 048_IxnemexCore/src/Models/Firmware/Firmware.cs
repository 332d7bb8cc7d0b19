using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Ixnemex.Core.Models.Firmware
{
    /// <summary>
    /// Firmware description of a product, read from the product definition: the registers that
    /// identify application and hardware, the supported hardware, the registers to reset when an
    /// update crosses a version, and the features that require a firmware version.
    /// </summary>
    public class Firmware
    {
        public string Version { get; set; }
        public uint Magic { get; set; }
        public uint SoftId { get; set; }
        public uint UserId { get; set; }
        public ushort SoftCheckSum { get; set; }
        public bool PrePayment { get; set; }

        public string ApplicationIdRdbRegister { get; set; }
        public string HardwareIdRdbRegister { get; set; }

        public Dictionary<int, Hardware> Hardwares { get; } = new Dictionary<int, Hardware>();
        public Dictionary<Version, VersionReset> VersionResets { get; } = new Dictionary<Version, VersionReset>();
        public List<FirmwareFeature> FirmwareFeatures { get; } = new List<FirmwareFeature>();

        /// <summary>
        /// True when the new version is older than the current one.
        /// </summary>
        public static bool IsFirmwareDowngrade(Version currentVersion, Version newVersion)
        {
            return currentVersion != null && newVersion != null && newVersion < currentVersion;
        }

        /// <summary>
        /// The first version requirement of a feature that is in use on the device (its register
        /// value has a bit of the feature mask set) and that the new version does not satisfy;
        /// null when the new version may be installed without a password.
        /// </summary>
        public FeatureVersionRequired GetFeatureVersionRequired(IEnumerable<Register> registers, Version newVersion)
        {
            foreach (var feature in FirmwareFeatures)
            {
                var register = registers?.FirstOrDefault(r => r.Id == $"{feature.Group}{feature.Item}");
                if (register?.ActualValueObj == null)
                    continue;

                long value;
                try { value = Convert.ToInt64(register.ActualValueObj); } catch (Exception) { continue; }
                if ((value & feature.FeatureBitMask) == 0)
                    continue;

                var required = feature.FeatureVersionsRequired.FirstOrDefault(f =>
                    newVersion < f.MinVersion || (f.MaxVersion != null && newVersion > f.MaxVersion));
                if (required != null)
                    return required;
            }

            return null;
        }
    }

    public class Hardware
    {
        public int Id { get; set; }
        public uint HardwareId { get; set; }
        public uint Assembly { get; set; }
        public List<Software> Softwares { get; } = new List<Software>();
    }

    public class Software
    {
        public string MinVersion { get; set; }
        public string MaxVersion { get; set; }
        public List<string> Exclude { get; } = new List<string>();
    }

    /// <summary>
    /// Registers to reset when a firmware update crosses <see cref="Version"/> in either direction.
    /// </summary>
    public class VersionReset
    {
        public Version Version { get; set; }
        public string Design { get; set; }
        public ulong From { get; set; }
        public ulong To { get; set; }
        public long ResetMask { get; set; }
        public List<ResetRegister> ResetRegisters { get; } = new List<ResetRegister>();
    }

    /// <summary>
    /// A register to reset; its register id is the group followed by the item.
    /// </summary>
    public class ResetRegister
    {
        public string Group { get; set; }
        public string Item { get; set; }
    }

    public class FirmwareFeature
    {
        public string Id { get; set; }
        public IEnumerable<string> Variants { get; set; }
        public string Group { get; set; }
        public string Item { get; set; }
        public int FeatureBitMask { get; set; }
        public List<FeatureVersionRequired> FeatureVersionsRequired { get; } = new List<FeatureVersionRequired>();
    }

    public class FeatureVersionRequired
    {
        public Version MinVersion { get; set; }
        public Version MaxVersion { get; set; }
        public string PromtPasswordSHA { get; set; }
        public string PromptString { get; set; }

        /// <summary>
        /// Compares the SHA-256 of the entered password (hex) with the stored hash.
        /// </summary>
        public bool IsPasswordCorrect(string password)
        {
            if (string.IsNullOrEmpty(PromtPasswordSHA) || password == null)
                return false;
            var hash = SHA256.HashData(Encoding.UTF8.GetBytes(password));
            var hex = string.Concat(hash.Select(b => b.ToString("x2")));
            return string.Equals(hex, PromtPasswordSHA.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
