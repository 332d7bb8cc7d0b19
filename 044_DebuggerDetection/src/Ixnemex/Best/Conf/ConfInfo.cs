/*
 * Exposes configuration secrets as SecureString properties, each reading a UTF-16 string at a
 * fixed byte offset in StringTable's decoded blob. Every getter passes that string through
 * ToSecureString, which picks characters using a start index and a step read from BlobReader's
 * blob, so the result depends on both decoded resources. The first property access runs both
 * static constructors, which load and decode the resources.
 */
using System.Security;
using DebuggerDetection;

namespace Ixnemex.Best.Conf
{
    /// <summary>
    /// Each offset is a byte position in StringTable's blob that must point at a length prefix. The
    /// offsets are not listed in ascending order; for example, 108 comes before 95.
    /// </summary>
    public static class ConfInfo
    {
        /// <summary>
        /// Each call builds a new SecureString that the caller owns; it is not made read-only.
        /// </summary>
        public static SecureString CustomerPasswordCscvCompressors
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(1));
            }
        }

        public static SecureString CustomerPasswordIxnemex
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(14));
            }
        }

        public static SecureString CustomerPasswordTordalio
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(29));
            }
        }

        public static SecureString CustomerPasswordVaripack
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(42));
            }
        }

        public static SecureString CustomerPasswordVaripack2
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(59));
            }
        }

        public static SecureString CustomerPasswordCMSW01
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(78));
            }
        }

        public static SecureString CustomerPasswordNewFeatures
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(108));
            }
        }

        public static SecureString CustomerPasswordLfc20x
        {
            get
            {
                // Offset 95 lies between 78 and 108, so this entry's place in the list differs
                // from its place in the blob.
                return ToSecureString(StringTable.ReadInternedString(95));
            }
        }

        public static SecureString CustomerPasswordDorvatia
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(131));
            }
        }

        public static SecureString CustomerPasswordDorvatia2
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(148));
            }
        }

        public static SecureString CustomerPasswordSelveZa
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(167));
            }
        }

        public static SecureString CustomerPasswordCTS602
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(186));
            }
        }

        public static SecureString CustomerPasswordLanvozo
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(243));
            }
        }

        public static SecureString CustomerPasswordLMC310
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(256));
            }
        }

        public static SecureString CustomerPasswordLMC311
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(269));
            }
        }

        public static SecureString CustomerPasswordLMC320
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(282));
            }
        }

        public static SecureString CustomerPasswordEBM310
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(295));
            }
        }

        public static SecureString CustomerPasswordEevGraphs
        {
            get
            {
                // Offsets 197 and 218 fall between 186 and 243, so these entries also sit out of
                // list order in the blob.
                return ToSecureString(StringTable.ReadInternedString(197));
            }
        }

        public static SecureString CustomerPasswordLFCDeveloperGraphs
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(218));
            }
        }

        public static SecureString CustomerPasswordEXact_AHUC
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(308));
            }
        }

        public static SecureString CustomerPasswordLegacyRefrigerants
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(319));
            }
        }

        public static SecureString CustomerPasswordCMRC02
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(340));
            }
        }

        public static SecureString ProjectFileHashKey
        {
            get
            {
                // Hash keys use the same path as the passwords; only the offset differs.
                return ToSecureString(StringTable.ReadInternedString(355));
            }
        }

        public static SecureString CustomerPasswordHashKey
        {
            get
            {
                return ToSecureString(StringTable.ReadInternedString(370));
            }
        }

        /// <summary>
        /// Copies plainString[i] for i = start, start + step, and so on while i is below the
        /// length. The start is read as an Int32 at byte 0 of BlobReader's blob and the step at
        /// byte 4. Example: start 0 with step 1 copies every character, while start 1 with step 2
        /// copies characters 1, 3 and 5 of a six-character string.
        /// </summary>
        private static SecureString ToSecureString(string plainString)
        {
            SecureString secureString = new SecureString();
            // The loop relies on a positive step to end. A start at or past the string's length
            // yields an empty SecureString.
            for (int i = BlobReader.ReadInt32(0); i < plainString.Length; i += BlobReader.ReadInt32(4))
            {
                secureString.AppendChar(plainString[i]);
            }
            return secureString;
        }
    }
}
