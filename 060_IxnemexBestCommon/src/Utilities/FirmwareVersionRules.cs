using System;
using System.Linq;

namespace Ixnemex.Best.Common.Utilities
{
    /// <summary>
    /// The product's firmware rules: which firmware versions a hardware accepts (its software
    /// entries give a minimum, a maximum and excluded versions).
    /// </summary>
    internal static class FirmwareVersionRules
    {
        extension(Ixnemex.Core.Models.Firmware.Firmware firmware)
        {
            /// <summary>
            /// True when the new version lies within a software range of the given hardware and is not
            /// excluded there. A hardware the product does not list, or one without software entries,
            /// imposes no rule. Otherwise message says why the version is refused.
            /// </summary>
            public bool IsVersionValid(string newVersion, string currentVersion, int hardwareId, ref string message)
            {
                var hardware = firmware.Hardwares.Values.FirstOrDefault(h => h.HardwareId == (uint)hardwareId);
                if (hardware == null || hardware.Softwares.Count == 0)
                {
                    return true;
                }

                var version = VersionUtility.DecoratedVersion(newVersion);
                foreach (var software in hardware.Softwares)
                {
                    var aboveMin = string.IsNullOrWhiteSpace(software.MinVersion) || version >= VersionUtility.DecoratedVersion(software.MinVersion);
                    var belowMax = string.IsNullOrWhiteSpace(software.MaxVersion) || version <= VersionUtility.DecoratedVersion(software.MaxVersion);
                    var excluded = software.Exclude.Any(x => VersionUtility.DecoratedVersion(x) == version);
                    if (aboveMin && belowMax && !excluded)
                    {
                        return true;
                    }
                }

                message = $"Firmware version {newVersion} is not supported by this hardware.";
                return false;
            }
        }
    }
}
