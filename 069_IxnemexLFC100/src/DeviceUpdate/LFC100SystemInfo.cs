/*
 * Answers LFC100-specific questions for the shared LFCSystemInfo base: which cold-plate valve
 * types, compressors, motor variants, envelopes, refrigerants and config files apply to a device.
 * Most lookups read static tables in LFC100SystemData. Serial-dependent checks go through
 * CheckWithEnvelopeGen, which matches a compressor serial against one generation of the
 * envelope-generation feature, loaded once into a shared cache guarded by a lock. Compressor names
 * are normalized with GetCustomerNeutralCSVCompressorName and split on '-' to derive base names
 * and motor types. GetEnvelopeName builds keys from the name prefix, a refrigerant and an optional
 * generation number; GetRefrigerantFromEnvelopeName reads the refrigerant back, mapping R744 to
 * CO2.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using Ixnemex.Core.SetupVariants.Generations;
using Ixnemex.Core.SetupVariants.Generations.Model;
using Ixnemex.LFC.DeviceUpdate;
using Ixnemex.LFC100.Properties;
using Ixnemex.Shared.TORDALIO;

namespace Ixnemex.LFC100.DeviceUpdate
{
    public partial class LFC100SystemInfo : LFCSystemInfo
    {
        /// <summary>
        /// Lowest CB firmware that supports an electrical valve is 2.2, compared against the base
        /// major version by IsFirmwareSupportingEEV.
        /// </summary>
        public const int EEVMinMajorCbVersion = 2;
        public const int EEVMinMinorCbVersion = 2;
        /// <summary>
        /// Compressors whose serial SerialNumber.IsEqualOrNewer ranks at or after this one can only
        /// use the electrical valve type; see GetPossibleColdPlateValveTypes.
        /// </summary>
        public const string FirstCompressorSerialWithEEV = "1098800030";

        public const int SyncRelMotorGen1SupportingFirmwareMajorVersion = 1;
        public const int SyncRelMotorGen1SupportingFirmwareMinorVersion = 56;
        /// <summary>
        /// Only the minor minimum is read by IsFirmwareSupportingSyncRelMotorV3; the major
        /// threshold of 2 is written there as a literal.
        /// </summary>
        public const int SyncRelMotorGen3SupportingFirmwareMajorVersionMin = 2;
        public const int SyncRelMotorGen3SupportingFirmwareMinorVersionMin = 20;

        /// <summary>
        /// Generation numbers of the envelope-generation feature that CheckWithEnvelopeGen looks
        /// up; GetEnvelopeName also appends them to envelope names, for example "_6" for an old
        /// current plate.
        /// </summary>
        public const int EnvelopeGenOldCurrentPlate = 6;
        public const int EnvelopeGenCSV38FieldTest = 7;
        public const int EnvelopeGenCSVWWithSyncRelMotorGen1 = 8;

        internal const string CbPrefix = "CB";
        internal const string PibPrefix = "PIB";
        internal const string XbPrefix = "XB";

        /// <summary>
        /// The numeric values are what callers pass around as int valve type numbers and what
        /// GetKnownColdPlateValveTypes returns.
        /// </summary>
        public enum ColdPlateValveType
        {
            Mechanical = 0,
            Electrical = 1
        };
        public enum ExtensionBoardGeneration
        {
            Gen1NoEev,
            Gen2EevFieldTest,
            Gen2Eev,
        };

        /// <summary>
        /// Returns the localized name for a defined valve type, the plain number as text for an
        /// undefined one (5 gives "5"), and null for null.
        /// </summary>
        public override string GetColdPlateValveTypeName(int? valveTypeNo)
        {
            if (valveTypeNo == null)
            {
                return null;
            }

            if (Enum.IsDefined(typeof(ColdPlateValveType), (ColdPlateValveType)valveTypeNo.Value))
            {
                switch ((ColdPlateValveType)valveTypeNo.Value)
                {
                    case ColdPlateValveType.Mechanical:
                        return Properties.Resources.COLDPLATE_VALVETYPE_MECHANICAL;

                    case ColdPlateValveType.Electrical:
                        return Properties.Resources.COLDPLATE_VALVETYPE_ELECTRICAL;

                    default:
                        return ((ColdPlateValveType)valveTypeNo.Value).ToString();
                }
            }
            return valveTypeNo.ToString();
        }

        /// <summary>
        /// A major version of 70 is accepted outright; any other major is first reduced by
        /// GetBaseMajorVersion. Examples: base 2 with minor 1 gives false, 2.2 gives true, and 3.0
        /// gives true whatever the minor.
        /// </summary>
        public static bool IsFirmwareSupportingEEV(int cbMajorVersion, int cbMinorVersion)
        {
            if (cbMajorVersion == 70) return true;
            int baseMajorCbVersion = GetBaseMajorVersion(cbMajorVersion);
            return baseMajorCbVersion > EEVMinMajorCbVersion ||
                (baseMajorCbVersion == EEVMinMajorCbVersion && cbMinorVersion >= EEVMinMinorCbVersion);
        }

        /// <summary>
        /// A board reporting version 0.0 counts as first generation without EEV. Any nonzero
        /// version is second generation, and major 50 marks the field-test variant, so 0.5 and 3.1
        /// give Gen2Eev while 50.0 gives Gen2EevFieldTest.
        /// </summary>
        public static ExtensionBoardGeneration GetExtensionBoardGeneration(int xbMajorVersion, int xbMinorVersion)
        {
            if (xbMajorVersion > 0 || xbMinorVersion > 0)
            {
                if (xbMajorVersion == 50) return ExtensionBoardGeneration.Gen2EevFieldTest;
                return ExtensionBoardGeneration.Gen2Eev;
            }
            return ExtensionBoardGeneration.Gen1NoEev;
        }

        /// <summary>
        /// Starts from both valve types and removes one per rule, so the result can be empty. For
        /// example, firmware without EEV support together with a serial at or after
        /// FirstCompressorSerialWithEEV removes both.
        /// </summary>
        public static ColdPlateValveType[] GetPossibleColdPlateValveTypes(bool isFirmwareSupportingEEV, ExtensionBoardGeneration extBoardGen, String compressorSerialNo)
        {
            ColdPlateValveType[] types = { ColdPlateValveType.Mechanical, ColdPlateValveType.Electrical };
            // Electrical needs EEV-capable firmware and an extension board beyond Gen1NoEev.
            if (!isFirmwareSupportingEEV || extBoardGen == ExtensionBoardGeneration.Gen1NoEev)
            {
                types = types.Where(x => x != ColdPlateValveType.Electrical).ToArray();
            }
            // An invalid serial skips this rule, so Mechanical stays possible.
            if (SerialNumber.IsValid(compressorSerialNo) && SerialNumber.IsEqualOrNewer(compressorSerialNo, FirstCompressorSerialWithEEV))
            {
                types = types.Where(x => x != ColdPlateValveType.Mechanical).ToArray();
            }
            return types;
        }

        /// <summary>
        /// Maps valve type numbers 0 and 1 to short product codes; any other number, or null, gives
        /// null.
        /// </summary>
        public override string GetColdPlateValveTypeProductName(int? valveTypeNo)
        {
            if (valveTypeNo != null)
            {
                switch ((ColdPlateValveType)valveTypeNo)
                {
                    case ColdPlateValveType.Mechanical:
                        return "LMV";
                    case ColdPlateValveType.Electrical:
                        return "LEX";
                }
            }
            return null;
        }

        public override string LFCProductPrefix => LFCDeviceIdent.PRODUCT_NAME_PREFIX;

        public override string MainModuleName => "CB";
        /// <summary>
        /// Shared by every instance; it is read only through _generationsPrivate.
        /// </summary>
        private static SetupVariantGenerations _generations = null;
        private static object _generationsLock = new object();
        /// <summary>
        /// Loads the feature generations on first use, inside the lock so concurrent callers see
        /// one load. If the loader returns null, the next access tries again.
        /// </summary>
        private static SetupVariantGenerations _generationsPrivate
        {
            get
            {
                lock (_generationsLock)
                {
                    if (_generations == null)
                    {
                        _generations = FeatureGenerations.GetFeatureGenerations();
                    }
                    return _generations;
                }
            }
        }

        /// <summary>
        /// Same order and values as the CbPrefix, PibPrefix and XbPrefix constants; ModuleNames
        /// hands out this array itself.
        /// </summary>
        private string[] _moduleNames = new string[]
        {
            "CB",  //Main board
            "PIB", //Input/Output terminal
            "XB"   //Expansion board
        };

        public override string[] ModuleNames => _moduleNames;

        public override string[] GetKnownLFCTypes()
        {
            return new string[] { LFCDeviceIdent.TWIN2, LFCDeviceIdent.TWIN3 };
        }

        /// <summary>
        /// Returns null for a hardware id missing from CPUTypeByHardwareId.
        /// </summary>
        public override string GetCPUTypeFromHardwareId(int hardwareId)
        {
            string cpuType;
            bool success = LFC100SystemData.CPUTypeByHardwareId.TryGetValue(hardwareId, out cpuType);
            return cpuType;
        }

        public override string[] GetKnownCompressorNames()
        {
            var names = LFC100SystemData.Compressors.Keys.ToArray();
            return names;
        }

        /// <summary>
        /// Yields the underlying ints of ColdPlateValveType, currently 0 and 1.
        /// </summary>
        public override int[] GetKnownColdPlateValveTypes()
        {
            return Enum.GetValues(typeof(ColdPlateValveType)).Cast<int>().ToArray();
        }

        public override string[] GetKnownColdPlateValveTypeNames()
        {
            return Enum.GetValues(typeof(ColdPlateValveType)).Cast<ColdPlateValveType>().Select(valveType => GetColdPlateValveTypeName((int)valveType)).ToArray();
        }

        /// <summary>
        /// Looks the name up in the Compressors table, whose values pair a product name with a
        /// nominal rpm; an unknown name gives 0.
        /// </summary>
        public override int GetCompressorNominalRpm(string compressorName)
        {
            (string productName, int nominalRpm) compressorInfo;
            bool success = LFC100SystemData.Compressors.TryGetValue(compressorName, out compressorInfo);

            return success ? compressorInfo.nominalRpm : 0;
        }

        /// <summary>
        /// Joins the first dash segment with the first non-digit character of the third segment.
        /// "CSVU-38-40A" gives "CSVA" after neutralizing, or "CSVUA" when keepCustomerVariation is
        /// true. Names not starting with "CSV", or without exactly three segments, come back
        /// unchanged, apart from the neutralizing.
        /// </summary>
        public override string GetCompressorBaseName(string compressorName, bool keepCustomerVariation)
        {
            if (compressorName == null)
            {
                return null;
            }

            if (!keepCustomerVariation)
            {
                compressorName = GetCustomerNeutralCompressorName(compressorName);
            }

            if (compressorName.StartsWith("CSV"))
            {
                var split = compressorName.Split('-');
                if (split.Length == 3)
                {
                    return $"{split[0]}{new String(split[2].SkipWhile(c => Char.IsDigit(c)).Take(1).ToArray())}";
                }
            }
            return compressorName;
        }

        /// <summary>
        /// CSV names become "CSV-" plus the leading digits of the second segment and a motor
        /// letter, so "CSV-38-40A" gives "CSV-38A". Synchronous reluctance motors also get a
        /// serial-based suffix. Other names get the SpecialCompressor.UABY2 suffix, and a CSV name
        /// without three segments gives null.
        /// </summary>
        public override string GetMotorBaseName(string compressorName, string compressorSerialNumber)
        {
            if (compressorName == null)
            {
                return null;
            }

            if (compressorName.StartsWith("CSV"))
            {
                var split = compressorName.Split('-');

                if (split.Length == 3)
                {
                    string suffix = string.Empty;

                    // Suffix choice: "-V1" when the serial falls in envelope generation 8.
                    // Otherwise "-V2" for an invalid serial or one at or after
                    // FirstCompressorSerialWithSyncRelMotorGen2, and "-V12" for older valid
                    // serials.
                    if (GetCSVMotorType(compressorName) == LFCSystemInfo.MotorType.SynchRel)
                    {
                        if (IsCSVWCompressorWithSyncRelMotorV1(compressorSerialNumber))
                        {
                            suffix = "-V1";
                        }
                        else
                        {
                            if (!SerialNumber.IsValid(compressorSerialNumber) || SerialNumber.IsEqualOrNewer(compressorSerialNumber, FirstCompressorSerialWithSyncRelMotorGen2))
                            {
                                suffix = "-V2";
                            }
                            else
                            {
                                suffix = "-V12";
                            }
                        }
                    }
                    // GetCSVMotorTypeString gives "A", "M" or nothing, so "CSV-38-40M" with a V2
                    // serial yields "CSV-38M-V2".
                    return $"CSV-{new String(split[1].TakeWhile(c => Char.IsDigit(c)).ToArray())}{GetCSVMotorTypeString(GetCSVMotorType(compressorName))}{suffix}";
                }
            }
            else
            {
                return $"{compressorName}-{SpecialCompressor.UABY2}";
            }
            return null;
        }

        /// <summary>
        /// Single-letter motor code used inside base names; Unknown adds no letter.
        /// </summary>
        private string GetCSVMotorTypeString(MotorType motorType)
        {
            switch (motorType)
            {
                case MotorType.AsyncConv: return "A";
                case MotorType.SynchRel: return "M";
                case MotorType.Unknown: return string.Empty;
                default: return string.Empty;
            }
        }

        public override MotorType GetMotorType(string compressorName)
        {
            return GetCSVMotorType(compressorName);
        }

        /// <summary>
        /// Decides from the third character of the third dash segment: "CSV-38-40A" is asynchronous
        /// and "CSV-38-40M" synchronous reluctance. A 'U' there defers to the second character.
        /// Non-CSV names, other segment counts and third segments shorter than three characters are
        /// Unknown.
        /// </summary>
        public static MotorType GetCSVMotorType(string compressorName)
        {
            if (string.IsNullOrEmpty(compressorName) || !compressorName.StartsWith("CSV"))
            {
                return MotorType.Unknown;
            }
            var split = compressorName.Split('-');

            if (split.Length != 3 || split[2].Length < 3)
            {
                return MotorType.Unknown;
            }

            switch (split[2][2])
            {
                case 'A':
                    return MotorType.AsyncConv;
                case 'M':
                    return MotorType.SynchRel;
                case 'U':
                    switch (split[2][1])
                    {
                        case 'A':
                            return MotorType.AsyncConv;
                        case 'M':
                            return MotorType.SynchRel;
                        default:
                            return MotorType.Unknown;
                    }
                default:
                    return MotorType.Unknown;
            }
        }

        public override string GetCustomerNeutralCompressorName(string compressorName)
        {
            return GetCustomerNeutralCSVCompressorName(compressorName);
        }

        /// <summary>
        /// Trims the name. For names starting with "CSVU", it removes the character at index 3 so
        /// they compare like plain CSV names.
        /// </summary>
        public static string GetCustomerNeutralCSVCompressorName(string compressorName)
        {
            if (compressorName == null)
            {
                return null;
            }

            compressorName = compressorName.Trim();
            if (compressorName.StartsWith("CSVU"))
            {
                // This drops the fourth character of a "CSVU" name, e.g. "CSVU-38-40A" becomes
                // "CSV-38-40A". Every other name is only trimmed.
                compressorName = compressorName.Remove(3, 1);
            }

            return compressorName;
        }

        /// <summary>
        /// Selects the compressor keys whose table entry carries exactly this product name; the
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        public override string[] GetAllowedCompressorNamesForLFCType(string lfcTypeName)
        {
            return LFC100SystemData.Compressors
                .Where(kv => kv.Value.productName.Equals(lfcTypeName))
                .Select(kv => kv.Key).ToArray();
        }

        public override bool IsSupportingEnvelopes => true;

        /// <summary>
        /// Returns distinct names in sorted order. When includeUnusedEnvelopes is false, only
        /// envelopes flagged for the selection menu are included.
        /// </summary>
        public override string[] GetKnownEnvelopeNames(bool includeUnusedEnvelopes)
        {
            return LFC100SystemData.EnvelopeNameByEnvelopeFileIdent.Values.Where(tup => includeUnusedEnvelopes || tup.usedForSelectionMenu).Select(tup => tup.name).Distinct().OrderBy(name => name).ToArray();
        }

        /// <summary>
        /// Goes through GetRefrigerantFromEnvelopeName, so envelopes stored with R744 are reported
        /// as CO2, and names with no refrigerant part as "N/A".
        /// </summary>
        public override string[] GetKnownRefrigerants(bool includeUnusedEnvelopes)
        {
            return GetKnownEnvelopeNames(includeUnusedEnvelopes).Select(env => GetRefrigerantFromEnvelopeName(env)).Distinct().ToArray();
        }

        /// <summary>
        /// Derives the four generation flags from the serial and delegates. An invalid serial
        /// counts as having an old current plate, while it sets none of the other three flags.
        /// </summary>
        public override string GetEnvelopeName(string compressorName, string refrigerant, string compressorSerialNo)
        {
            return GetEnvelopeName(compressorName, refrigerant, IsCompressorWithOldCurrentPlate(compressorSerialNo)
                                , IsCSV38FieldTestCompressor(compressorSerialNo), IsCSVWCompressorWithSyncRelMotorV1(compressorSerialNo)
                                , IsCSVH2CompressorWithSyncRelMotorV3(compressorName, compressorSerialNo));
        }
		
        /// <summary>
        /// Trace for "CSV-38-40A" with "CO2" and no flags: the refrigerant becomes R744 and the
        /// name "CSV_R744". If that is not a menu envelope, the method recurses with
        /// hasOldCurrentPlate set, trying "CSV_R744_6", and returns null if that is also missing.
        /// The three special flags win, in this order, before any table check.
        /// </summary>
        public string GetEnvelopeName(string compressorName, string refrigerant, bool hasOldCurrentPlate
			, bool isCsv38FieldTestCompressor, bool isCSVWCompressorWithSyncRelMotorV1, bool isCSVH2CompressorWithSyncRelMotorV3)
        {
            // The name is neutralized and uppercased here, so every prefix test below sees forms
            // such as "CSV-..." rather than "csvu-...".
            compressorName = GetCustomerNeutralCompressorName(compressorName.Trim()).ToUpper();

            if (string.IsNullOrEmpty(refrigerant))
            {
                refrigerant = "N/A";
            }
            // Envelope names store carbon dioxide as R744, so the user-facing "CO2" is mapped
            // before building the key; an empty refrigerant becomes "N/A".
            if (string.Compare(refrigerant, "CO2", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                refrigerant = "R744";
            }

            var split = compressorName?.Split('-');

            if (split?.Length <= 1)
            {
                return null;
            }

            // For csvw compressors with SyncRel Motor V1
            if (isCSVWCompressorWithSyncRelMotorV1)
            {
                // Uses the first dash segment, so "CSV-38-40M" with a generation-8 serial gives
                // "CSV_R744_8" for CO2.
                return $"{split[0]}_{refrigerant}_{EnvelopeGenCSVWWithSyncRelMotorGen1}";
            }
            // Special envelope handling for Csv38 compressors
            if (isCsv38FieldTestCompressor)
            {
                return $"{split[0]}_{refrigerant}_{EnvelopeGenCSV38FieldTest}";
            }
            // Build envelope name for Dragons High Temperature compressors
            if (isCSVH2CompressorWithSyncRelMotorV3)
            {
                // Unlike the two branches above, this uses NEWDRAGONS_COMPRESSOR_PREFIX rather
                // than the name's own first segment.
                return $"{NEWDRAGONS_COMPRESSOR_PREFIX}_{refrigerant}_{EnvelopeGenNewDragons}";
            }

            // This prefix is kept for CSH names other than CSH35 and CSH33 when there is no old
            // current plate; names starting with neither CSV nor CSH give null.
            var name = NEWDRAGONS_COMPRESSOR_PREFIX;
            if (compressorName.StartsWith("CSV"))
            {
                name = "CSV";
            }
            else if (compressorName.StartsWith("CSH"))
            {
                if (hasOldCurrentPlate)
                {
                    name = "CSH";
                }
                else if (compressorName.StartsWith("CSH35"))
                {
                    name = "CSH35";
                }
                else if (compressorName.StartsWith("CSH33"))
                {
                    name = "CSH33";
                }
            }
            else
            {
                return null;
            }

                // At this point the name has the form prefix_refrigerant, for example
                // "CSH35_R744".
                name = $"{name}_{refrigerant}";
            
            

            if (hasOldCurrentPlate)
            {
                name = $"{name}_{EnvelopeGenOldCurrentPlate}";
            }
            // Only menu-flagged envelopes count as a match; the recursive call sets
            // hasOldCurrentPlate, which also ends the recursion because the second miss returns
            // null.
            if (!LFC100SystemData.EnvelopeNameByEnvelopeFileIdent.Values.Where(t => t.usedForSelectionMenu).Select(t => t.name).Contains(name))
            {
                if (!hasOldCurrentPlate)
                {
                    return GetEnvelopeName(compressorName, refrigerant, true, false, false, false);
                }
                return null;
            }
            return name;
        }

        /// <summary>
        /// A blank compressor name matches every envelope and an unknown file ident matches none.
        /// Otherwise the envelope's prefix before the first '_' must start the neutralized name:
        /// "CSV_R744" matches "CSVU-38-40A" through "CSV-38-40A".
        /// </summary>
        public override bool CheckEnvelopeMatchingCompressor(string envelopeFileIdent, string compressorName)
        {
            if (string.IsNullOrWhiteSpace(compressorName))
            {
                return true;
            }
            compressorName = GetCustomerNeutralCompressorName(compressorName);
            var envelopeName = GetEnvelopeNameFromFileIdent(envelopeFileIdent, true);
            if (string.IsNullOrEmpty(envelopeName))
            {
                return false;
            }

            // A first segment that is empty or whitespace means the envelope table holds a
            // malformed name, so this throws instead of matching every compressor.
            var envelopeNameSplit = envelopeName.Split('_');
            if (envelopeNameSplit.Length < 1 || string.IsNullOrWhiteSpace(envelopeNameSplit[0]))
            {
                throw new InvalidDataException(string.Format("Failed to get envelopename subpart from filename '{0}'", envelopeFileIdent ?? "<null>"));
            }

            // This test is case-sensitive, and unlike GetEnvelopeName the compressor name is not
            // uppercased first.
            return compressorName.StartsWith(envelopeNameSplit[0].Trim());
        }

        /// <summary>
        /// Compares file idents after GetVersionNeutralFileIdent on both sides, so idents that
        /// differ only in the part that call strips resolve to the same envelope. Returns null for
        /// a null or unknown ident, and for an envelope not flagged for the menu unless
        /// allowUnusedEnvelope is true.
        /// </summary>
        public override string GetEnvelopeNameFromFileIdent(string envelopeFileIdent, bool allowUnusedEnvelope)
        {
            if (envelopeFileIdent == null)
            {
                return null;
            }
            envelopeFileIdent = GetVersionNeutralFileIdent(envelopeFileIdent);
            var envelopeName = LFC100SystemData.EnvelopeNameByEnvelopeFileIdent
                .Where(kv => GetVersionNeutralFileIdent(kv.Key).Equals(envelopeFileIdent))
                .FirstOrDefault().Value;
            // An unmatched ident yields a default entry whose name is null, which this check turns
            // into null.
            if (string.IsNullOrEmpty(envelopeName.name) || (!envelopeName.usedForSelectionMenu && !allowUnusedEnvelope))
            {
                return null;
            }
            return envelopeName.name;
        }

        /// <summary>
        /// Reads the second '_' segment, so "CSV_R744_6" gives "CO2" and "CSV" gives "N/A"; this
        /// reverses the CO2-to-R744 mapping done in GetEnvelopeName.
        /// </summary>
        public override string GetRefrigerantFromEnvelopeName(string envelopeName)
        {
            if (envelopeName == null)
            {
                return null;
            }
            var split = envelopeName.Split('_');
            if (split.Length < 1)
            {
                return null;
            }

            if (split.Length < 2 || string.IsNullOrWhiteSpace(split[1]))
            {
                return "N/A";
            }

            
            var refrigerant = split[1].Trim();

            if (string.Compare(refrigerant, "R744", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                refrigerant = "CO2";
            }
            return refrigerant;
        }

        /// <summary>
        /// Collects the raw second segment of every envelope name, including envelopes not used in
        /// the menu, without the R744-to-CO2 mapping. When a serial is given, the literal "CO2" is
        /// removed from the distinct list.
        /// </summary>
        public override IEnumerable<string> GetAllowedRefrigerantNames(string compressorName, string compressorSerialNo)
        {
            List<string> lst = new List<string>();
            foreach (var env in LFC100SystemData.EnvelopeNameByEnvelopeFileIdent.Values)
            {
                var split = env.name.Split('_');
                if (split.Length >= 2)
                {
                    lst.Add(split[1]);
                }
            }
            if (string.IsNullOrEmpty(compressorSerialNo))
            {
                return lst.Distinct();
            }
            else
            {
                return lst.Distinct().Where((name) => name != "CO2");
            }
        }

        /// <summary>
        /// Checks the CB version first. CB major 70 with a minor below 46 is rejected with a
        /// message. After that, the XB version decides only when both its parts are given.
        /// userMessage is null whenever the result is false.
        /// </summary>
        public static bool IsUnsupportedEEVFieldTestDevice(int? cbMajorVersion, int? cbMinorVersion, int? xbMajorVersion, int? xbMinorVersion, out string userMessage)
        {
            userMessage = null;

            if (cbMajorVersion != null)
            {
                if (cbMinorVersion != null)
                {
                    if (cbMajorVersion.Value == 70 && cbMinorVersion < 46)
                    {
                        userMessage = string.Format("Your device has an unsupported prototype firmware version (CB {0}.{1}).", 70, 46);
                        return true;
                    }
                }
            }

            if (xbMajorVersion != null)
            {
                if (xbMinorVersion != null)
                {
                    // Gen1NoEev and Gen2Eev end the check as supported, while Gen2EevFieldTest
                    // asks for an extension-board update first.
                    switch (GetExtensionBoardGeneration(xbMajorVersion.Value, xbMinorVersion.Value))
                    {
                        case ExtensionBoardGeneration.Gen1NoEev:
                        case ExtensionBoardGeneration.Gen2Eev:
                            return false;
                        case ExtensionBoardGeneration.Gen2EevFieldTest:
                            userMessage = Properties.Resources.UpdateExtensionBoardBeforeFirmwareUpdate;
                            return true;
                        default:
                            userMessage = Properties.Resources.UnhandledExtensionBoard;
                            return true;
                    }
                }
            }

            return false;
        }

        #region SyncRelMotor Gen1
        /// <summary>
        /// An invalid serial is never in generation 8; valid serials are matched against that
        /// generation's trigger rules.
        /// </summary>
        public static bool IsCSVWCompressorWithSyncRelMotorV1(string compressorSerialNo)
        {
            if (!SerialNumber.IsValid(compressorSerialNo))
            {
                return false;
            }
            return CheckWithEnvelopeGen(EnvelopeGenCSVWWithSyncRelMotorGen1, compressorSerialNo);
        }
        #endregion

        #region SyncRelMotor Gen3
        /// <summary>
        /// Needs a non-blank name and a valid serial. After neutralizing and uppercasing, the name
        /// must start with NEWDRAGONS_COMPRESSOR_PREFIX, and the motor type and serial decide
        /// through IsAnyCompressorWithSyncRelMotorV3.
        /// </summary>
        public bool IsCSVH2CompressorWithSyncRelMotorV3(string compressorName, string compressorSerialNo)
        {
            if (string.IsNullOrWhiteSpace(compressorName) || !SerialNumber.IsValid(compressorSerialNo))
            {
                return false;
            }
            compressorName = GetCustomerNeutralCompressorName(compressorName.Trim()).ToUpper();
            if (compressorName.StartsWith(NEWDRAGONS_COMPRESSOR_PREFIX))
            {
                return IsAnyCompressorWithSyncRelMotorV3(compressorName, compressorSerialNo);
            }
            return false;
        }

        public static bool IsAnyCompressorWithSyncRelMotorV3(string compressorName, string compressorSerialNo)
        {
            return IsAnyCompressorWithSyncRelMotorV3(GetCSVMotorType(compressorName), compressorSerialNo);
        }

        /// <summary>
        /// True only for a synchronous reluctance motor whose valid serial is at or after
        /// FirstCompressorSerialWithSyncRelMotorGen2; asynchronous, unknown motors and invalid
        /// serials give false.
        /// </summary>
        public static bool IsAnyCompressorWithSyncRelMotorV3(MotorType motorType, string compressorSerialNo)
        {
            if (motorType == MotorType.Unknown || !SerialNumber.IsValid(compressorSerialNo))
            {
                return false;
            }

            if (motorType == MotorType.SynchRel)
            {
                return SerialNumber.IsEqualOrNewer(compressorSerialNo, FirstCompressorSerialWithSyncRelMotorGen2);
            }
            return false;
        }

        /// <summary>
        /// Compares the base major version from GetBaseMajorVersion: above 2 is supported, below 2
        /// is not, and at 2 the minor must reach 20, so 2.19 gives false and 2.20 gives true.
        /// </summary>
        public static bool IsFirmwareSupportingSyncRelMotorV3(int majorVersion, int minorVersion)
        {
            majorVersion = GetBaseMajorVersion(majorVersion);
            if (majorVersion > 2)
            {
                return true;
            }
            else if (majorVersion < 2)
            {
                return false;
            }
            return minorVersion >= SyncRelMotorGen3SupportingFirmwareMinorVersionMin;
        }
        #endregion

        #region Obsoletes
        [Obsolete]
        public static bool IsCSVWCompressorWithFirstGenerationMotor(string compressorName, string compressorSerialNo)
        {
            return IsCSVWCompressorWithSyncRelMotorV1(compressorSerialNo);
        }

        [Obsolete]
        public static bool IsCSVWCompressorWithFirstGenerationMotor(string compressorSerialNo)
        {
            return IsCSVWCompressorWithSyncRelMotorV1(compressorSerialNo);
        }

        public static bool IsCSV38FieldTestCompressor(string compressorSerialNo)
        {
            if (!SerialNumber.IsValid(compressorSerialNo))
            {
                return false;
            }
            return CheckWithEnvelopeGen(EnvelopeGenCSV38FieldTest, compressorSerialNo);
        }

        [Obsolete]
        public static bool IsCSV38FieldTestCompressor(string compressorName, string compressorSerialNo)
        {
            return IsCSV38FieldTestCompressor(compressorSerialNo);
        }

        /// <summary>
        /// Unlike the other generation checks, an invalid or missing serial counts as an old
        /// current plate here, which sends GetEnvelopeName to the "_6" envelopes.
        /// </summary>
        public static bool IsCompressorWithOldCurrentPlate(string compressorSerialNo)
        {
            if (!SerialNumber.IsValid(compressorSerialNo))
            {
                return true;
            }
            return CheckWithEnvelopeGen(EnvelopeGenOldCurrentPlate,compressorSerialNo);
        }
        #endregion 

        /// <summary>
        /// Returns the id of the first ConfigFileInfo entry with this exact, case-sensitive name,
        /// or 0 when none matches; GetAlternativeConfigFileNames treats 0 as unknown.
        /// </summary>
        public override ushort GetConfigFileId(string fileName)
        {
            foreach (var file in LFC100SystemData.ConfigFileInfo)
            {
                if (string.Equals(file.FileName, fileName))
                {
                    return file.FileId;
                }
            }
            return 0;
        }

        /// <summary>
        /// Relies on the declaration order of FileFlavour: LFCGeneric_AllCustomers and every
        /// flavour declared after it count as replaceable. Unknown files are not replaceable.
        /// </summary>
        public override bool IsConfigFileReplaceableForCompressor(string fileName)
        {
            foreach (var file in LFC100SystemData.ConfigFileInfo)
            {
                if (string.Equals(file.FileName, fileName))
                {
                    return file.Flavour >= LFC100SystemData.FileFlavour.LFCGeneric_AllCustomers;
                }
            }
            return false;
        }


        /// <summary>
        /// Differences are ignored for unknown files and for Sim or LFC flavours; for any other
        /// flavour the entry's Individual flag decides.
        /// </summary>
        public override bool CheckIgnoreConfigFileDiffForCompressor(string fileName)
        {
            var file = LFC100SystemData.ConfigFileInfo.FirstOrDefault(x => string.Equals(x.FileName, fileName));
            if (file == null)
            {
                return true;
            }
            else
            {
                if (file.Flavour != LFC100SystemData.FileFlavour.Sim && file.Flavour != LFC100SystemData.FileFlavour.LFC)
                {
                    return file.Individual;
                }
                return true;
            }
        }

        /// <summary>
        /// Lists the other names that share this file's id, leaving out the name itself. The result
        /// is null for a null name and an empty list for an unknown one.
        /// </summary>
        public override IEnumerable<string> GetAlternativeConfigFileNames(string fileName)
        {
            if (fileName == null)
            {
                return null;
            }
            var filenameList = new List<string>();
            ushort tmpFileId = GetConfigFileId(fileName);
            if (tmpFileId != 0)
            {
                foreach (var file in LFC100SystemData.ConfigFileInfo)
                {
                    if (file.FileId == tmpFileId)
                    {
                        if (!string.Equals(file.FileName, fileName))
                        {
                            filenameList.Add(file.FileName);
                        }
                    }
                }
            }
            return filenameList;


        }

        /// <summary>
        /// Finds the envelope-generation feature in the shared cache and the generation with this
        /// number. The serial counts only if the generation matches the device first and then the
        /// serial. A missing feature or generation gives false.
        /// </summary>
        static bool CheckWithEnvelopeGen(int envelopeGenerationNo, string compressorSerialNumber)
        {
            var triggerInput = new TriggerInputResolver(compressorSerialNumber);
            var feature = _generationsPrivate.Features.FirstOrDefault(f => f.Name.Equals(LFCSystemInfo.FEATURE_NAME_ENVELOPEGEN));

            var gen = feature?.Generations.FirstOrDefault(g => g.Number == envelopeGenerationNo);
            if (gen == null)
            {
                return false;
            }
            else if (SetupVariantGenerations.IsDeviceMatching(gen, triggerInput))
            {
                return SetupVariantGenerations.IsSerialMatching(gen, triggerInput);
            }
            return false;
        }

        /// <summary>
        /// Supplies the generation matching with only the device prefix and the compressor serial.
        /// All register ids, firmware and product are null, so only device and serial triggers can
        /// match.
        /// </summary>
        class TriggerInputResolver : ITriggerInputResolver
        {
            string SerialNo;
            public TriggerInputResolver(string compressorSerialNo)
            {
                SerialNo = compressorSerialNo;
            }

            public string Device => LFCDeviceIdent.PRODUCT_NAME_PREFIX;
            public string ProductRegisterId => null;
            public string SerialRegisterId => null;
            public string FallbackSerialRegisterId => null;
            public string FirmwareRegisterId => null;
            public string OptionalTriggerId => this.Device;
            /// <summary>
            /// Text ids are returned unchanged and assignments are ignored.
            /// </summary>
            public Func<string, string> CompressorTextLookup { get => textId => textId; set { } }
            /// <summary>
            /// Serial ordering and generation range checks are both delegated to SerialNumber.
            /// </summary>
            public SerialNumberComparerDelegate CustomSerialNumberComparer => (serial1, serial2) => SerialNumber.Compare(serial1, serial2, false);
            public SerialNumberMatchCheckerDelegate CustomSerialNumberMatchChecker => SerialNumber.CheckFeatureGenerationMatch;
            public Version CurrentFirmware => null;
            public string CurrentProduct => null;

            public string CurrentSerial => SerialNo;
        }
    }
}
