/*
 * Holds fixed reference data for device updates and one filtering routine that works on it. The
 * data comprises a CPU name table keyed by hardware id, several string constants, a table of
 * compressor names with product family and nominal speed, a table of envelope file identifiers
 * with a display name and a flag, and a list describing configuration data files. Every table is
 * built once, when the class is first used, so each ReadPackedString call in the initializers runs
 * at that moment, and an exception there leaves the whole class unusable. GetSupportedCompressors
 * filters the keys of Compressors once for each customer name by calling IsCompressorForCustomer,
 * then merges the results without repeats. Each table field is readonly, but the collections
 * behind the fields are ordinary mutable dictionaries and lists shared by all callers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Support;

namespace Ixnemex.LFC100.DeviceUpdate
{
    /// <summary>
    /// The data file name is of the form: FFFFCCCC
    /// 
    /// First four characters FFFF identifies the data file, and the last four characters CCCC identify the compressor.
    /// 
    /// FFFF identifies the flavour of the file. Format: wwzz
    /// 
    /// ww   if 00, file is an electronic board binary file for an application e.g. LFC board
    /// ww   if 01, file is an electronic board binary file for the boot loader
    /// ww   if 10, file is a compressor model file
    /// ww   if 11, file is a compressor model file matching yy
    /// 
    /// zz   The file with the higher zz value is the newer file.
    /// e.g. file 0002 is newer than file 0001
    /// 
    /// NOTE for model files the file name of the file being created is not part of the information saved in the file. 
    /// When the model along matches a board, the board needs to be updated also.
    /// 
    /// When device contacts the update server it needs to obtain the update with the newest file.
    /// From device side we can use simple above/below check
    /// From update server we need to identify the file with the highest version
    /// </summary>
    public static class LFC100SystemData
    {
        /// <summary>
        /// The members have no explicit values, so they are numbered 0 to 4 in declaration order.
        /// Inserting or reordering a member changes the number of every later member, which alters
        /// the meaning of any flavour already stored or cast as an integer.
        /// </summary>
        public enum FileFlavour
        {
            /// <summary>
            /// Value 0, which is also what default(FileFlavour) and an unset field hold. It is used
            /// by the ConfigFileInfo entries with ids 113 to 121 and 202 to 205.
            /// </summary>
            Board,
            Sim,
            /// <summary>
            /// Value 2. It is used by the ConfigFileInfo entries with ids 21, 22 and 201.
            /// </summary>
            LFC,
            LFCGeneric_AllCustomers,
            /// <summary>
            /// Value 4. It is used by the ConfigFileInfo entries with ids 1 to 13 and 200.
            /// </summary>
            Comp
        }

        /// <summary>
        /// A const value is copied into every assembly that reads it, at that assembly's compile
        /// time. Changing this text therefore takes effect elsewhere only after those assemblies
        /// are rebuilt.
        /// </summary>
        public const string LFCType_LFC100_198 = "LFC100-198";
        public const string LFCType_LFC100_289 = "LFC100-289";

        /// <summary>
        /// The value is held as a string, so an ordinal comparison with another value follows
        /// numeric order only when both have the same length. For example, "999" sorts after
        /// "1000100001" because '9' is greater than '1'.
        /// </summary>
        public const string FirstCSVCompressorWithSyRMV3Rotor = "1000100001";

        /// <summary>
        /// Maps a hardware id to a CPU name and holds only the ids 35 and 47. Reading any other id
        /// through the indexer throws KeyNotFoundException, so an id that comes from a device
        /// should be looked up with TryGetValue. Because only the field reference is readonly, any
        /// code can still add or remove entries.
        /// </summary>
        public static readonly IDictionary<int, string> CPUTypeByHardwareId = new Dictionary<int, string>
        {
            { 35, "ST PC466" },
            { 47, "TMS320LF2407a" }
        };


        /// <summary>
        /// Pairs a type name with a UL flag, both fixed by the constructor. A default(LFCTypeInfo)
        /// value, or one made with new LFCTypeInfo(), has TypeName null and IsULApproved false, so
        /// code that reads TypeName cannot assume it is set.
        /// </summary>
        public struct LFCTypeInfo
        {
            private readonly string m_TypeName;
            private readonly bool m_IsULApproved;

            /// <summary>
            /// Both arguments are stored without checks. A null or empty type name is kept as it
            /// is.
            /// </summary>
            public LFCTypeInfo(string typeName, bool isULApproved)
            {
                m_TypeName = typeName;
                m_IsULApproved = isULApproved;
            }

            public string TypeName
            {
                get { return m_TypeName; }
            }

            public bool IsULApproved
            {
                get { return m_IsULApproved; }
            }
        }

        /// <summary>
        /// Describes one configuration data file by name, numeric id, flavour and whether it is an
        /// individual file. The class is public, but its constructor and every property are
        /// internal. Code in other assemblies can therefore hold and pass along the entries of
        /// ConfigFileInfo, but it cannot create entries or read their values.
        /// </summary>
        public class LFCDataFileInfo
        {
            private readonly string m_FileName;
            private readonly ushort m_FileId;
            private readonly FileFlavour m_Flavour;
            /// <summary>
            /// Holds the value of the constructor's individual argument. In ConfigFileInfo it is
            /// true only for ids 200 to 205.
            /// </summary>
            private readonly bool m_Individual;

            /// <summary>
            /// The name is not derived from the id. The caller must keep the two consistent, as
            /// ConfigFileInfo does by writing the id as eight zero-padded decimal digits, so that
            /// id 113 gets the name "00000113".
            /// </summary>
            internal LFCDataFileInfo(string fileName, ushort fileId, FileFlavour flavour, bool individual)
            {
                m_FileName = fileName;
                m_FileId = fileId;
                m_Flavour = flavour;
                m_Individual = individual;
            }
            internal string FileName
            {
                get { return m_FileName; }
            }

            /// <summary>
            /// As a ushort, the id can range from 0 to 65535. The entries in ConfigFileInfo use ids
            /// from 1 to 205.
            /// </summary>
            internal ushort FileId
            {
                get { return m_FileId; }
            }

            /// <summary>
            /// Returns one of the five FileFlavour values, set once by the constructor.
            /// </summary>
            internal FileFlavour Flavour
            {
                get { return m_Flavour; }
            }

            internal bool Individual
            {
                get { return m_Individual; }
            }
        }

        /// <summary>
        /// Maps a compressor name to its product family and nominal speed in rpm. The collection
        /// initializer calls Add for each entry, so a repeated key throws ArgumentException while
        /// the class is being initialized. This includes two packed strings that resolve to the
        /// same text, and the error surfaces as TypeInitializationException on first use. Key
        /// lookups are case-sensitive. Many keys share a value: both "Pitch 5120m3" and "Quatro CSH
        /// 5120m3" map to ("Pitch1", 5120). Because values repeat, a value cannot be traced back to
        /// a single key.
        /// </summary>
        public static readonly IDictionary<string, (string productName, int nominalRpm)> Compressors = new Dictionary<string, (string productName, int nominalRpm)>()
        {
            { "Pitch 5120m3", ("Pitch1", 5120 ) },
            { "Pitch 6400m3", ("Pitch1", 6400 ) },
            { "Pitch 8000m3", ("Pitch1", 8000 ) },
            { "Quatro CSH 5120m3",  ("Pitch1", 5120 ) },
            { "Quatro CSH 6400m3",  ("Pitch1", 6400 ) },
            { "Quatro CSH 8000m3",  ("Pitch1", 8000 ) },
            { "T-GI", ("T-GI", 5310 ) },
            { "T-GII", ("T-GI", 6400 ) },
            { StringResources.ReadPackedString(51007), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51038), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51069), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51100), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51133), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51166), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51199), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(51230), ("T-GI", 6400 ) },

            { StringResources.ReadPackedString(4272), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4303), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4334), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4365), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4398), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4431), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4464), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(4495), ("T-GI", 6400 ) },
            { StringResources.ReadPackedString(51261), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51292), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51323), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51354), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51387), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51420), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51453), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(51484), ("T-GI", 6400 ) },

            { StringResources.ReadPackedString(4002), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4035), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4068), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4101), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4136), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4171), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4206), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(4239), ("T-GI", 6400 ) },
            { StringResources.ReadPackedString(51515), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51548), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51581), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51614), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51649), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51684), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51719), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(51752), ("T-GI", 6400 ) },

            { StringResources.ReadPackedString(4526), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4559), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4592), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4625), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(4660), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(4695), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(4730), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(4763), ("T-GI", 6400 ) },
            { StringResources.ReadPackedString(51785), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51818), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51851), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51884), ("Pitch1", 5120 ) },
            { StringResources.ReadPackedString(51919), ("Pitch1", 6400 ) },
            { StringResources.ReadPackedString(51954), ("Pitch1", 8000 ) },
            { StringResources.ReadPackedString(51989), ("T-GI", 5310 ) },
            { StringResources.ReadPackedString(52022), ("T-GI", 6400 ) }
        };

        /// <summary>
        /// A value of true identifies a refrigerant or compressor type that shall be hidden. Used for example for types not yet released to market.
        /// </summary>
        public static readonly IDictionary<string, (string name, bool usedForSelectionMenu)> EnvelopeNameByEnvelopeFileIdent = new Dictionary<string, (string name, bool usedForSelectionMenu)>()
        {
            { StringResources.ReadPackedString(52055), (StringResources.ReadPackedString(52100), true) },
            { StringResources.ReadPackedString(52133), (StringResources.ReadPackedString(52178), true) },
            { StringResources.ReadPackedString(52211), (StringResources.ReadPackedString(52256), true) },
            { StringResources.ReadPackedString(52285), (StringResources.ReadPackedString(52330), true) },
            { StringResources.ReadPackedString(52359), (StringResources.ReadPackedString(52404), true) },
            { StringResources.ReadPackedString(52433), (StringResources.ReadPackedString(52478), true) },
            { StringResources.ReadPackedString(52507), (StringResources.ReadPackedString(52552), true) },
            { StringResources.ReadPackedString(52585), (StringResources.ReadPackedString(52630), true) },
            { StringResources.ReadPackedString(52663), (StringResources.ReadPackedString(52708), true) },
            { StringResources.ReadPackedString(52737), (StringResources.ReadPackedString(52782), true) },
            { StringResources.ReadPackedString(52811), (StringResources.ReadPackedString(52856), true) },
            { StringResources.ReadPackedString(52885), (StringResources.ReadPackedString(52930), true) },
            { StringResources.ReadPackedString(52959), (StringResources.ReadPackedString(53004), true) },
            { StringResources.ReadPackedString(53029), (StringResources.ReadPackedString(53074), true) },
            { StringResources.ReadPackedString(53107), (StringResources.ReadPackedString(53152), true) },
            { StringResources.ReadPackedString(53177), (StringResources.ReadPackedString(53222), true) },
            { StringResources.ReadPackedString(53255), (StringResources.ReadPackedString(53300), true) },
            { StringResources.ReadPackedString(53321), (StringResources.ReadPackedString(53366), true) },
            { StringResources.ReadPackedString(53395), (StringResources.ReadPackedString(53440), true) },
            { StringResources.ReadPackedString(53461), (StringResources.ReadPackedString(53506), true) },
            { StringResources.ReadPackedString(53535), (StringResources.ReadPackedString(53580), true) },
            { StringResources.ReadPackedString(53601), (StringResources.ReadPackedString(53646), true) },
            { StringResources.ReadPackedString(53675), (StringResources.ReadPackedString(53720), true) },
            { StringResources.ReadPackedString(53741), (StringResources.ReadPackedString(53786), true) },
            { StringResources.ReadPackedString(53815), (StringResources.ReadPackedString(53860), true) },
            { StringResources.ReadPackedString(53891), (StringResources.ReadPackedString(53936), true) },
            { StringResources.ReadPackedString(53963), (StringResources.ReadPackedString(54008), true) },
            { StringResources.ReadPackedString(54035), (StringResources.ReadPackedString(54080), true) },
            { StringResources.ReadPackedString(54103), (StringResources.ReadPackedString(54148), true) },
            { StringResources.ReadPackedString(54171), (StringResources.ReadPackedString(54216), true) },
            { StringResources.ReadPackedString(54239), (StringResources.ReadPackedString(54284), true) },
            { StringResources.ReadPackedString(54307), (StringResources.ReadPackedString(54352), true) },
            { StringResources.ReadPackedString(54385), (StringResources.ReadPackedString(54430), true) },
            { StringResources.ReadPackedString(54463), (StringResources.ReadPackedString(54508), true) },
            { StringResources.ReadPackedString(54537), (StringResources.ReadPackedString(54582), true) },
            { StringResources.ReadPackedString(54611), (StringResources.ReadPackedString(54656), true) },
            { StringResources.ReadPackedString(54685), (StringResources.ReadPackedString(54730), true) },
            { StringResources.ReadPackedString(54759), (StringResources.ReadPackedString(54804), true) },
            { StringResources.ReadPackedString(54831), (StringResources.ReadPackedString(54876), true) },
            { StringResources.ReadPackedString(54903), (StringResources.ReadPackedString(54948), true) },
            { StringResources.ReadPackedString(54971), (StringResources.ReadPackedString(55016), true) },
            { StringResources.ReadPackedString(55039), (StringResources.ReadPackedString(55084), true) },
            { StringResources.ReadPackedString(55107), (StringResources.ReadPackedString(55152), true) },
            { StringResources.ReadPackedString(55175), (StringResources.ReadPackedString(55220), true) },
            { StringResources.ReadPackedString(55253), (StringResources.ReadPackedString(55298), true) },
            { StringResources.ReadPackedString(55331), (StringResources.ReadPackedString(55376), true) },
            { StringResources.ReadPackedString(55405), (StringResources.ReadPackedString(55450), true) },
            { StringResources.ReadPackedString(55479), (StringResources.ReadPackedString(55524), true) },
            { StringResources.ReadPackedString(55553), (StringResources.ReadPackedString(55598), true) },

            { StringResources.ReadPackedString(55627), (StringResources.ReadPackedString(54730), false) },
            { StringResources.ReadPackedString(55672), (StringResources.ReadPackedString(54430), false) },
            { StringResources.ReadPackedString(55717), (StringResources.ReadPackedString(52100), false) },
            { StringResources.ReadPackedString(55762), (StringResources.ReadPackedString(52256), false) },
            { StringResources.ReadPackedString(55807), (StringResources.ReadPackedString(52330), false) },
            { StringResources.ReadPackedString(55852), (StringResources.ReadPackedString(52404), false) },
            { StringResources.ReadPackedString(55897), (StringResources.ReadPackedString(55944), false) },
            { StringResources.ReadPackedString(55967), (StringResources.ReadPackedString(55944), false) },
            { StringResources.ReadPackedString(56014), (StringResources.ReadPackedString(55944), false) },
            { StringResources.ReadPackedString(56061), (StringResources.ReadPackedString(53300), false) },
            { StringResources.ReadPackedString(56108), (StringResources.ReadPackedString(56155), false) },
            { StringResources.ReadPackedString(56180), (StringResources.ReadPackedString(53004), false) },
            { StringResources.ReadPackedString(56227), (StringResources.ReadPackedString(56274), false) },
            { StringResources.ReadPackedString(56303), (StringResources.ReadPackedString(56350), false) },
            { StringResources.ReadPackedString(56377), (StringResources.ReadPackedString(56424), false) },
            { StringResources.ReadPackedString(56457), (StringResources.ReadPackedString(56504), false) },
            { StringResources.ReadPackedString(56535), (StringResources.ReadPackedString(53580), false) },
            { StringResources.ReadPackedString(56582), (StringResources.ReadPackedString(56629), false) },
            { StringResources.ReadPackedString(56656), (StringResources.ReadPackedString(56703), false) },
            { StringResources.ReadPackedString(56734), (StringResources.ReadPackedString(56781), false) },
            { StringResources.ReadPackedString(56806), (StringResources.ReadPackedString(56853), false) },
            { StringResources.ReadPackedString(56874), (StringResources.ReadPackedString(56921), false) },
            { StringResources.ReadPackedString(56946), (StringResources.ReadPackedString(56993), false) },
            { StringResources.ReadPackedString(57014), (StringResources.ReadPackedString(57061), false) },
            { StringResources.ReadPackedString(57088), (StringResources.ReadPackedString(57135), false) },
            { StringResources.ReadPackedString(57166), (StringResources.ReadPackedString(57213), false) },
            { StringResources.ReadPackedString(57240), (StringResources.ReadPackedString(53300), false) },
            { StringResources.ReadPackedString(57287), (StringResources.ReadPackedString(53004), false) },
            { StringResources.ReadPackedString(57334), (StringResources.ReadPackedString(56350), false) },
            { StringResources.ReadPackedString(57381), (StringResources.ReadPackedString(56504), false) },
            { StringResources.ReadPackedString(57428), (StringResources.ReadPackedString(53580), false) },
            { StringResources.ReadPackedString(57475), (StringResources.ReadPackedString(56629), false) },
            { StringResources.ReadPackedString(57522), (StringResources.ReadPackedString(56703), false) },
            { StringResources.ReadPackedString(57569), (StringResources.ReadPackedString(56853), false) },
            { StringResources.ReadPackedString(57616), (StringResources.ReadPackedString(56921), false) },
            { StringResources.ReadPackedString(57663), (StringResources.ReadPackedString(56993), false) },
            { StringResources.ReadPackedString(57710), (StringResources.ReadPackedString(57061), false) },
            { StringResources.ReadPackedString(57757), (StringResources.ReadPackedString(57135), false) },
            { StringResources.ReadPackedString(57804), (StringResources.ReadPackedString(57213), false) },
            { StringResources.ReadPackedString(57851), (StringResources.ReadPackedString(56155), false) },
            { StringResources.ReadPackedString(57898), (StringResources.ReadPackedString(57945), false) },
            { StringResources.ReadPackedString(57974), (StringResources.ReadPackedString(58021), false) },
            { StringResources.ReadPackedString(58046), (StringResources.ReadPackedString(58093), false) },
            { StringResources.ReadPackedString(58118), (StringResources.ReadPackedString(58165), false) },
            { StringResources.ReadPackedString(58194), (StringResources.ReadPackedString(58241), false) }
        };


        
        /// <summary>
        /// Operating files name and Identification relation
        /// 
        /// operatingFile - Id 1
        /// operatingFileLFC - Id 3
        /// operatingFileLFCBoard - Id 7
        /// operatingFileLFCBootStrap - Id 8
        /// operatingFileLFCBoardIT580 - Id 9
        /// operatingFileLFCITRobots - Id 11
        /// operatingFileITRobotsBoard - Id 13
        /// operatingFileIndividual - Id 21
        /// operatingFileLFCIndividual - Id 22
        /// operatingFileLFCBoard64 - Id(IT483 = 0x0071, TMS = 0x0071) 113
        /// operatingFileLFCBoardIT483 - Id(IT483 = 0x0077, TMS = 0x0072) 115
        /// operatingFileLFCBoard132 - Id(IT483 = 0x0078, TMS = 0x0073) 118
        /// operatingFileLFCBoard268 - Id(IT483 = 0x0079, TMS = 0x0076) 121
        /// operatingFileIndividualB - Id 200
        /// operatingFileLFCIndividualB - Id 201
        /// operatingFileLFCBoard64IndividualB - Id 202
        /// operatingFileLFCBoardIT483IndividualB - Id 203
        /// operatingFileLFCBoard132IndividualB - Id 204
        /// operatingFileLFCBoard268IndividualB - Id 205
        /// </summary>
        public static readonly IList<LFCDataFileInfo> ConfigFileInfo = new List<LFCDataFileInfo>
        {
            new LFCDataFileInfo("00000001", 1, FileFlavour.Comp, false),
            new LFCDataFileInfo("00000003", 3, FileFlavour.Comp, false), 
            new LFCDataFileInfo("00000007", 7, FileFlavour.Comp, false), 
            new LFCDataFileInfo("00000008", 8, FileFlavour.Comp, false), 
            new LFCDataFileInfo("00000009", 9, FileFlavour.Comp, false), 
            new LFCDataFileInfo("00000011", 11, FileFlavour.Comp, false), 
            new LFCDataFileInfo("00000013", 13, FileFlavour.Comp, false),
            new LFCDataFileInfo("00000021", 21, FileFlavour.LFC, false), 
            new LFCDataFileInfo("00000022", 22, FileFlavour.LFC, false), 
            new LFCDataFileInfo("00000113", 113, FileFlavour.Board, false), 
            new LFCDataFileInfo("00000115", 115, FileFlavour.Board, false), 
            new LFCDataFileInfo("00000118", 118, FileFlavour.Board, false), 
            new LFCDataFileInfo("00000121", 121, FileFlavour.Board, false), 
            new LFCDataFileInfo("00000200", 200, FileFlavour.Comp, true), 
            new LFCDataFileInfo("00000201", 201, FileFlavour.LFC, true), 
            new LFCDataFileInfo("00000202", 202, FileFlavour.Board, true), 
            new LFCDataFileInfo("00000203", 203, FileFlavour.Board, true), 
            new LFCDataFileInfo("00000204", 204, FileFlavour.Board, true), 
            new LFCDataFileInfo("00000205", 205, FileFlavour.Board, true) 
        };

        /// <summary>
        /// Returns the compressor names available to the given customers. A null argument means no
        /// filtering and returns every key of Compressors. An empty sequence returns an empty list,
        /// because no customer contributes any key. The returned list is immutable and independent
        /// of Compressors.
        /// </summary>
        public static IImmutableList<string> GetSupportedCompressors(IEnumerable<string> customerNames)
        {
            // Null and empty are handled differently. Null returns every compressor; an empty
            // sequence is not caught here and yields an empty result.
            if (customerNames == null)
            {
                // ToImmutableList copies the keys at call time. Entries added to or removed from
                // Compressors afterwards do not change a list that has already been returned.
                return Compressors.Keys.ToImmutableList();
            }

            // Collects matches from all customers in sequence. A key selected by several customers
            // appears once for each of them until the Distinct call below.
            var retVal = new List<string>();
            foreach (var customerName in customerNames)
            {
                // Each customer name is checked against every key of Compressors. A null element,
                // or any name that is neither blank nor the special customer name, matches no key
                // and adds nothing.
                retVal.AddRange(Compressors.Keys.Where(compressorName => IsCompressorForCustomer(compressorName, customerName)));
            }
            // Distinct removes repeats that arise when more than one name selects the same key.
            // For example, with names "" and "  ", both go through the blank rule. If k keys pass,
            // 2k names are added here but only k are returned.
            return retVal.Distinct().ToImmutableList();
        }

        /// <summary>
        /// Returns true in only two cases: the customer is the special name and the compressor name
        /// starts with "Test", or the customer name is blank and the compressor name does not.
        /// Every other combination, including any null input, returns false.
        /// </summary>
        internal static bool IsCompressorForCustomer(string compressorName, string customerName)
        {
            // The null checks come first, so Trim is never called on a null customer name. They
            // also mean a null compressor name returns false in the blank-customer branch instead
            // of reaching StartsWith.
            if (compressorName == null || customerName == null) return false;
            // After Trim, a name made only of spaces or tabs becomes empty and is handled by the
            // blank branch below. Without the trim, such a name would fall through to the final
            // false.
            var normalizedCustomerName = customerName.Trim().ToLower();

            // Matching is case-insensitive and ignores surrounding whitespace, because the name is
            // trimmed and lower-cased first. For example, " Ixnemex " and "IXNEMEX" both take
            // this branch. Only compressor names that start with "Test" pass, and that prefix
            // check is case-sensitive.
            if (normalizedCustomerName == "ixnemex")
            {
                // An empty compressor name returns false here, because "" does not start with
                // "Test". For the same reason, an empty compressor name is accepted for a blank
                // customer.
                return compressorName.StartsWith("Test");
            }
            
            if (normalizedCustomerName.Length == 0)
            {
                // A blank or whitespace-only customer name gets every compressor that the
                // "Ixnemex" rule rejects, so the two sets never overlap. This calls back into the
                // method once, and the recursion ends because "Ixnemex" takes the branch above.
                return !IsCompressorForCustomer(compressorName, "Ixnemex");
            }

            // Every other non-blank customer name, for example "customer1", ends here.
            // GetSupportedCompressors therefore adds nothing for it. A new customer needs its own
            // branch placed before this return.
            return false;
        }
    }
}
