/*
 * Wraps one selectable firmware entry, with flags for special, recommended and current, and builds
 * the label shown for it; a factory method builds the entry for a custom single-file transfer,
 * which carries no firmware info.
 */
using System.Collections.Generic;
using System.Linq;
using Ixnemex.Best.Common.Properties;
using Ixnemex.Best.LFC.Properties;
using Ixnemex.Core.Models;
using Ixnemex.LFC.DeviceUpdate.DeviceUpdating;
using Resources = Ixnemex.Best.Common.Properties.Resources;

namespace Ixnemex.Best.LFC.ViewModel;

/// <summary>
/// The build number passed last only changes the label when the entry is also the current version.
/// </summary>
public class LfcFirmwareVersionChoice(FirmwareInfo? firmwareInfo, bool isRecommended, bool isCurrentVersion, int? isCurrentButWithBuildNo)
{
    public FirmwareInfo? FirmwareInfo { get; } = firmwareInfo;
    public bool IsRecommended { get; } = isRecommended;
    public bool IsCurrentVersion { get; } = isCurrentVersion;
    public int? IsCurrentButExistingBuildNo { get; } = isCurrentButWithBuildNo;
    public bool IsSingleFirmwareFileTransfer { get; private set; } = false;

    public override string ToString()
    {
        // This is checked first because such entries have a null FirmwareInfo, which the later
        // lines dereference.
        if (IsSingleFirmwareFileTransfer)
            return Resources.CustomFirmwareVersion;
        List<string> informationalBits = [];
        if (FirmwareInfo?.IsSpecialVersion == true)
            informationalBits.Add(LFC.Properties.Resources.SpecialText);
        if (IsRecommended)
            informationalBits.Add(LFC.Properties.Resources.RecommendedVersionText);
        if (IsCurrentVersion)
        {
            if (IsCurrentButExistingBuildNo.HasValue)
            {
                // This copies the main module version but swaps in the stored build number, so the
                // label shows that older build.
                FirmwareVersion oldVersion = new(FirmwareInfo!.MainModuleVersion) { BuildNumber = IsCurrentButExistingBuildNo.Value };
                informationalBits.Add(string.Format(LFC.Properties.Resources.CurrentVersionFixText, LFC.Properties.Resources.CurrentVersionText, oldVersion));
            }
            else
                informationalBits.Add(LFC.Properties.Resources.CurrentVersionText);
        }

        if (!informationalBits.Any())
            return FirmwareInfo!.MainModuleVersion;

        // For example, a recommended current entry gives its version followed by both texts in
        // parentheses, separated by a comma.
        return string.Format("{0} ({1})", FirmwareInfo!.MainModuleVersion, string.Join(", ", informationalBits.ToArray()));
    }

    public static LfcFirmwareVersionChoice CreateSingleFirmwareFileTransfer()
    {
        int? buildNo = null;
        // This is the only place that sets IsSingleFirmwareFileTransfer, because its setter is
        // private.
        return new(null, false, false, buildNo) { IsSingleFirmwareFileTransfer = true };
    }
}
