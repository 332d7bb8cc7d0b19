using System;
using System.Collections.Generic;

using Ixnemex.Core.Models;

namespace Ixnemex.LFC.DeviceUpdate
{
    /// <summary>
    /// Describes one LFC controller model: its modules, known types, compressors, envelopes,
    /// refrigerants, cold plate valves and config files. Each model supplies its own tables; the
    /// version rules shared by all models are the static helpers.
    /// </summary>
    public abstract class LFCSystemInfo
    {
        /// <summary>
        /// Name of the setup-variant feature whose generations describe the envelope generations.
        /// </summary>
        public const string FEATURE_NAME_ENVELOPEGEN = "EnvelopeGen";

        public enum MotorType
        {
            Unknown,
            AsyncConv,
            SynchRel
        }

        #region Abstract Members

        public abstract string LFCProductPrefix { get; }

        public abstract string MainModuleName { get; }

        public abstract string[] ModuleNames { get; }

        public abstract bool IsSupportingEnvelopes { get; }

        public abstract string[] GetKnownLFCTypes();

        public abstract string GetCPUTypeFromHardwareId(int hardwareId);

        public abstract string[] GetKnownCompressorNames();

        public abstract int[] GetKnownColdPlateValveTypes();

        public abstract string[] GetKnownColdPlateValveTypeNames();

        public abstract int GetCompressorNominalRpm(string compressorName);

        public abstract string GetCompressorBaseName(string compressorName, bool includeBreak);

        public abstract string GetMotorBaseName(string compressorName, string compressorSerialNumber);

        public abstract MotorType GetMotorType(string compressorName);

        public abstract string GetCustomerNeutralCompressorName(string compressorName);

        public abstract string[] GetAllowedCompressorNamesForLFCType(string lfcTypeName);

        public abstract string[] GetKnownEnvelopeNames(bool includeUnusedEnvelopes);

        public abstract string[] GetKnownRefrigerants(bool includeUnusedEnvelopes);

        public abstract string GetEnvelopeName(string compressorName, string refrigerant, string compressorSerialNo);

        public abstract bool CheckEnvelopeMatchingCompressor(string envelopeFileIdent, string compressorName);

        public abstract string GetEnvelopeNameFromFileIdent(string envelopeFileIdent, bool allowUnusedEnvelope);

        public abstract string GetRefrigerantFromEnvelopeName(string envelopeName);

        public abstract IEnumerable<string> GetAllowedRefrigerantNames(string compressorName, string compressorSerialNo);

        public abstract ushort GetConfigFileId(string fileName);

        public abstract bool IsConfigFileReplaceableForCompressor(string fileName);

        public abstract bool CheckIgnoreConfigFileDiffForCompressor(string fileName);

        public abstract IEnumerable<string> GetAlternativeConfigFileNames(string fileName);

        public abstract string GetColdPlateValveTypeProductName(int? valveTypeNo);

        public abstract string GetColdPlateValveTypeName(int? valveTypeNo);

        #endregion

        #region Version helpers

        /// <summary>
        /// Special and field test builds carry the released major version in the last digit of
        /// their major version (11.56 is a special build of 1.56); the base major version is that
        /// digit. Released majors below 10 are their own base, so 2 gives 2, 12 gives 2 and the
        /// EEV field test major 70 gives 0.
        /// </summary>
        public static int GetBaseMajorVersion(int majorVersion)
        {
            return majorVersion % 10;
        }

        /// <summary>
        /// The version with its major replaced by the base major version; the minor and build
        /// parts are kept. Null gives null.
        /// </summary>
        public static FirmwareVersion GetBaseVersion(FirmwareVersion firmwareVersion)
        {
            if (firmwareVersion == null)
                return null;

            return new FirmwareVersion(GetBaseMajorVersion(firmwareVersion.Major), firmwareVersion.Minor,
                firmwareVersion.BuildNumber, firmwareVersion.BuildType);
        }

        /// <summary>
        /// String form of the above, e.g. "11.56" gives "1.56". Null or blank text is returned as
        /// it is.
        /// </summary>
        public static string GetBaseVersion(string firmwareVersion)
        {
            if (string.IsNullOrWhiteSpace(firmwareVersion))
                return firmwareVersion;

            return GetBaseVersion(new FirmwareVersion(firmwareVersion)).ToString();
        }

        #endregion
    }
}
