using System.Linq;
using System.Text.RegularExpressions;

namespace Ixnemex.LFC100.DeviceUpdate
{
    /// <summary>
    /// Names and thresholds the system info uses that were not part of the source, taken from the
    /// product's data where it holds them under another name.
    /// </summary>
    public partial class LFC100SystemInfo
    {
        /// <summary>
        /// The first compressor serial with the newer SyncRel motor (the data's "V3 rotor" serial).
        /// </summary>
        public const string FirstCompressorSerialWithSyncRelMotorGen2 = LFC100SystemData.FirstCSVCompressorWithSyRMV3Rotor;

        /// <summary>
        /// Name prefix of the CSVH2 compressors (see IsCSVH2CompressorWithSyncRelMotorV3) and their
        /// envelope generation, the one after the CSVW SyncRel V1 generation.
        /// </summary>
        internal const string NEWDRAGONS_COMPRESSOR_PREFIX = "CSVH2";
        public const int EnvelopeGenNewDragons = EnvelopeGenCSVWWithSyncRelMotorGen1 + 1;

        /// <summary>
        /// Variants appended to compressor names that have no CSV motor designation.
        /// </summary>
        public enum SpecialCompressor
        {
            UABY2
        }

        /// <summary>
        /// An envelope file ident without its version parts: trailing "_"-separated parts made of
        /// a version number (e.g. "v2", "3", "1.4") are dropped, so every version of one file gives
        /// the same ident.
        /// </summary>
        public static string GetVersionNeutralFileIdent(string envelopeFileIdent)
        {
            if (envelopeFileIdent == null)
                return null;

            var parts = envelopeFileIdent.Split('_').ToList();
            while (parts.Count > 1 && Regex.IsMatch(parts[parts.Count - 1], @"^[vV]?\d+(\.\d+)*$"))
            {
                parts.RemoveAt(parts.Count - 1);
            }
            return string.Join("_", parts);
        }
    }

    /// <summary>
    /// Identity of the LFC100: its product name and its controller types.
    /// </summary>
    public static class LFCDeviceIdent
    {
        public const string PRODUCT_NAME_PREFIX = Constants.ProductName;
        public const string TWIN2 = LFC100SystemData.LFCType_LFC100_198;
        public const string TWIN3 = LFC100SystemData.LFCType_LFC100_289;
    }
}
