using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Models;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Core.Models;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.LePack;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ixnemex.Best.Common.Utilities
{
    public class FirmwareUtility
    {
        /// <summary>
        /// Gets application id from project.
        /// </summary>
        /// <param name="context">Current project context.</param>
        /// <param name="extensionManager">Extension manager</param>
        /// <returns>LePack application ID</returns>
        public static LePackApplicationId ApplicationId(
            IProjectContext context,
            IExtensionManager extensionManager)
        {
            // Each ?. step yields empty when context, product config or firmware section is null,
            // so a null context returns Invalid before context is dereferenced below.
            var applicationIdRdbRegister = context?.ProductConfig?.Firmware?.ApplicationIdRdbRegister ?? string.Empty;

            if (!string.IsNullOrWhiteSpace(applicationIdRdbRegister))
            {
                IFirmwareInfoLePacExtensionPoint extentionPoint = extensionManager.GetFirmwareInfoExtensionPoint(context.ExtensionGuid) as IFirmwareInfoLePacExtensionPoint;

                // If the extension has no firmware information extension point , then most likely it does not has firmeware capabilities.
                if (extentionPoint != null)
                {
                    // A missing parameter, one with no actual value, or a non-integer value all
                    // fall back to the extension's default id rather than Invalid.
                    Parameter parameter = context.CurrentProject.Parameters.FirstOrDefault(
                        cp => cp.Id == applicationIdRdbRegister);

                    if (parameter != null)
                    {
                        if (parameter.HasActualValue)
                        {
                            if (int.TryParse(parameter.ActualValueAsString, out var intValue))
                            {
                                try
                                {
                                    return (LePackApplicationId)intValue;
                                }
                                catch { }
                            }
                        }
                    }

                    return extentionPoint.DefaultApplicationId;
                }
            }

            // Invalid means no register is configured or the extension offers no firmware
            // information.
            return LePackApplicationId.Invalid;
        }

        /// <summary>
        /// Gets hardware ID from project parameters.
        /// </summary>
        /// <param name="context">Current project context.</param>
        /// <param name="extensionManager">Extension manager</param>
        /// <returns>LePack hardware ID.</returns>
        public static LePackHardwareId HardwareId(
            IProjectContext context,
            IExtensionManager extensionManager)
        {
            // Same order as ApplicationId: project value, then extension default, then Invalid.
            var hardwareIdRdbRegister = context?.ProductConfig?.Firmware?.HardwareIdRdbRegister ?? string.Empty;

            if (!string.IsNullOrWhiteSpace(hardwareIdRdbRegister))
            {
                IFirmwareInfoLePacExtensionPoint extentionPoint = extensionManager.GetFirmwareInfoExtensionPoint(context.ExtensionGuid) as IFirmwareInfoLePacExtensionPoint;

                // If the extension has no firmware information extension point , then most likely it does not has firmeware capabilities
                if (extentionPoint != null)
                {
                    Parameter parameter = context.CurrentProject.Parameters.FirstOrDefault(
                            cp => cp.Id == hardwareIdRdbRegister);

                    if (parameter != null)
                    {
                        if (parameter.HasActualValue)
                        {
                            if (int.TryParse(parameter.ActualValueAsString, out var intValue))
                            {
                                try
                                {
                                    return (LePackHardwareId)intValue;
                                }
                                catch { }
                            }
                        }
                    }

                    return extentionPoint.DefaultHardwareId;
                }
            }

            return LePackHardwareId.Invalid;
        }

        /// <summary>
        /// Gets LePac reader from firmware file if the content is valid.
        /// </summary>
        /// <param name="applicationId">Application ID</param>
        /// <param name="hardwareIds">Additional hardware id.</param>
        /// <param name="firmwareFile">Firmware File information.</param>
        /// <param name="isConnected">If a device is currently connected.</param>
        /// <returns>lepac reader</returns>
        public static (Package firmwarePackage, string errorMessage) GetLePackReader(LePackApplicationId applicationId, 
                                                                     IEnumerable<LePackHardwareId> hardwareIds,
                                                                     string firmwareFile,
                                                                     bool isConnected)
        {
            var errLst = "";

            // Disposing the reader closes the stream on every return, including the early error
            // returns.
            using (StreamReader sr = new StreamReader(firmwareFile))
            {
                var firmwarePackage = LePacReader.Read(sr.BaseStream);

                // One item for this application is enough; the package may also hold items for
                // other applications.
                if (!firmwarePackage.Items.Any(item => item.Header.ApplicationId == (ushort)applicationId))
                {
                    return (null, Resources.TextErrorWrongAppFirmwareLepFile);
                }

                // Check if the hardwareId part of the firmware file fits
                var itmHardwareIds = firmwarePackage.Items.Select(c => c.Header.HardwareId).Intersect(hardwareIds.Select(c => (ushort)c));
                var allHardwareIds = hardwareIds.Select(c => (ushort)c);

                // Hardware ids are only checked while a device is connected; offline, a package
                // matching none of the ids is still returned with an empty message.
                if (isConnected)
                {
                    if (!itmHardwareIds.Any())
                    {
                        var projHwIdString = string.Join(", ", hardwareIds.Select(c => FirmwareUtility.HardwareIdDescriptor(c)));
                        // Distinct lists each package hardware id once; the format gets package
                        // ids first and project ids second.
                        var hwIdString = string.Join(", ", firmwarePackage.Items.Select(c => c.Header.HardwareId).Distinct().Select(c => FirmwareUtility.HardwareIdDescriptor((LePackHardwareId)c)));

                        errLst = string.Format(Resources.TextErrorWrongHardwareID, hwIdString, projHwIdString);

                        return (null, errLst);
                    }
                }

                // if everything is okay returns the LePac reader
                return (firmwarePackage, errLst);
            }
        }

        /// <summary>
        /// Gets description of firmware which suits the supplied hardware ID.
        /// </summary>
        /// <param name="hwId">A hardware ID field within a valid LePack file supplied by manufacturers.</param>
        /// <returns>Installed CM FW generation.</returns>
        public static string HardwareIdDescriptor(LePackHardwareId hwId)
        {
            // HF3k and HF4k share one descriptor. Ids without a case, including undefined values,
            // fall back to ToString, which gives the member name or the number.
            switch (hwId)
            {
                // The ids of this version (LePackHardwareId) with the descriptors its resources hold;
                // HF4k, MC3k, STF2k4, STF4k2 and STF3k4 belong to another generation and fall to the default.
                case LePackHardwareId.Cmrc01: // HF2k
                    return Resources.HWDescriptorCMRC01Ver1;
                case LePackHardwareId.Cmsw01: // HF3k
                    return Resources.HWDescriptorCMSW01Ver1;
                case LePackHardwareId.Cmrc012: // cm2011_1k
                    return Resources.HWDescriptorCMRC01Ver2;
                case LePackHardwareId.Cmsw012: // cm2011_2k
                    return Resources.HWDescriptorCMSW01Ver2;
                default:
                    return hwId.ToString();
            }
        }

        /// <summary>
        /// Checks the version validity.
        /// </summary>
        /// <param name="NewFirmwareVersion">The new firmware version.</param>
        /// <param name="CurrentFirmwareVersion">The current firmware version.</param>
        /// <param name="hardwareId">Used for filtering the allowed or disallowed firmware updates.</param>
        /// <returns>
        /// Returns true if the new Version is compatible with the current version.
        /// </returns>
        public static (bool isValid, string message) IsVersionValid(IProjectContext context, string NewFirmwareVersion, string CurrentFirmwareVersion, LePackHardwareId hardwareId)
        {
            string message = string.Empty;
            // A product without a firmware section imposes no version rule, so the result starts
            // as valid.
            bool updateValid = context.ProductConfig.Firmware?.IsVersionValid(NewFirmwareVersion, CurrentFirmwareVersion, (int)hardwareId, ref message) ?? true;

            if (updateValid) {
                // Runs only after the product rule passes: triggers are made to see the new
                // version, then the setup variants in use are checked against it. A version string
                // that Version cannot parse is read the same way as in GetVersionNumber.
                var dummyTriggerResolver = new FixedFirmwareTriggerInputResolverDecorator(context.ProductConfig.SetupVariantTriggerInputResolver,
                    Version.TryParse(NewFirmwareVersion, out var newVersion) ? newVersion : VersionUtility.DecoratedVersion(NewFirmwareVersion));

                if (!context.ProductConfig.CheckSetupVariant(context.SetupVariantManager.GetActualValueSetupVariantIds(),
                    dummyTriggerResolver, out IEnumerable<string> neededIds)) {
                    // This replaces any message from the product rule with the variant ids that
                    // are needed.
                    updateValid = false;
                    message = string.Format(Resources.FirmwareVersionNotSupportingCurrentConfigFmtStr, string.Join(", ", neededIds.ToArray()));
                }
            }

            return (updateValid, message);
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <param name="releaseNoteVersions">The release note versions.</param>
        /// <param name="lepVersionStr">lep package version number string.</param>
        /// <returns>Returns the release note version that equals the lep package version, otherwise the lep package version string.</returns>
        public static string GetVersionNumber(IEnumerable<string> releaseNoteVersions, string lepVersionStr)
        {
            // Blank input gives an empty string, not null.
            if(string.IsNullOrWhiteSpace(lepVersionStr))
            {
                return string.Empty ;
            }

            Version lepVersion = VersionUtility.DecoratedVersion(lepVersionStr);

            // Search for an exact match for this version
            foreach (var relNoteVer in releaseNoteVersions)
            {
                // Comparison is on decorated versions, so the first release-note entry in list
                // order wins and its own spelling is returned.
                if (VersionUtility.DecoratedVersion(relNoteVer).Equals(lepVersion))
                {
                    return relNoteVer;
                }
            }

            // With no match the package string comes back unchanged.
            return $"{lepVersionStr}";
        }

        /// <summary>
        /// 0xFFFF marks an absent element and gives empty; 0 to 0xFEFF give decimal; 0xFF21 to
        /// 0xFF7F give the ASCII character of the low byte, e.g. 0xFF41 gives "A"; anything else
        /// gives "?".
        /// </summary>
        protected static string GetVersionElementString(int versionElement)
        {
            if (versionElement == 0xFFFF)
            {
                return string.Empty;
            }

            if (versionElement >= 0x00 && versionElement <= 0xFEFF)
            {
                return Convert.ToString(versionElement);
            }

            if (versionElement >= 0xFF21 && versionElement <= 0xFF7f)
            {
                //  handling fullwidth Latin 1 characters
                Encoding iso = Encoding.ASCII;

                byte[] bytes = new byte[1];

                // The range above keeps the low byte at or below 0x7F, inside ASCII.
                bytes[0] = (byte)(versionElement & 0xff);

                return iso.GetString(bytes);
            }

            return "?";
        }

        public static string GetVersionString(ushort major, ushort minor, ushort build, ushort type)
        {
            // convert to human readable version string.
            StringBuilder builder = new StringBuilder();

            // An absent element leaves an empty slot between dots: (1, 0xFFFF, 3, 0xFFFF) builds
            // "1..3.", and (1, 2, 0xFFFF, 0xFFFF) builds "1.2..".
            builder.Append(GetVersionElementString(major)).Append('.').Append(GetVersionElementString(minor)).Append('.').Append(GetVersionElementString(build)).Append('.').Append(GetVersionElementString(type));

            // Trimming drops dots left by absent leading or trailing elements, so "1.2.." becomes
            // "1.2" while "1..3" keeps its inner gap.
            return builder.ToString().Replace(".FFFF", ".FFFF00").Replace(".FF.", ".FF00.").TrimStart(new char[] { '.' }).TrimEnd(new char[] { '.' });
        }
    }
}
