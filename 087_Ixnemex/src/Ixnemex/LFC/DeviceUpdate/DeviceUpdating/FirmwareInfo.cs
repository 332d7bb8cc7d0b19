/*
 * Holds details of one firmware choice: the main module version text, the path of an RTF
 * release-notes file, and flags for special and downgrade versions. ToString yields just the
 * version text.
 */
using Ixnemex.Core.Models;
using Ixnemex.Common;

namespace Ixnemex.LFC.DeviceUpdate.DeviceUpdating
{
    public class FirmwareInfo
    {
        //------------------------------------------PROPERTIES-------------------------
        public string MainModuleVersion { get; set; }
        public string ReleaseNotesRtfFilePath { get; set; }
        public bool IsSpecialVersion { get; set; }
        public bool IsDowngrade { get; set; }

        //--------------------------------------METHODS--------------------------------
        public override string ToString()
        {
            return MainModuleVersion;
        }
    }
}
