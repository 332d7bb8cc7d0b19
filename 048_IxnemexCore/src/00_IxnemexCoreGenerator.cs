/*
 * Defines shared string constants, a version value that parses, prints, orders and tests equality
 * in two formats, a wrapper that runs actions through an optional SynchronizationContext, and an
 * immutable pair of register id and fallback value. A SoftwareVersion holds either four numbers or
 * major, minor and a revision letter. FromString chooses the form by the count of dot-separated
 * parts and returns null for any other shape or for unparsable numbers. ToString, CompareTo and
 * ordering then branch on IsOldICPFormat, which is true when a letter is set.
 */
using System;
using System.Threading;
namespace Ixnemex.Core {
    public class Constants {
        public const string ParamInfo = "ParamInfo";
        public const string DeviceFunctions = "DeviceFunctions";
        public static class SetupVariants {
            public const string Default = "Default";
        }
    }
}
namespace Ixnemex.Core.Utility {
    public class SoftwareVersion : IComparable<SoftwareVersion> {
        readonly int? _major;
        readonly int? _minor;
        readonly int? _buildNumber;
        readonly int? _buildTypeNumber;
        readonly char? _revisionLetter;
        public SoftwareVersion(int major, int minor, int buildNumber, int buildTypeNumber) {
            _major = major;
            _minor = minor;
            _buildNumber = buildNumber;
            _buildTypeNumber = buildTypeNumber;
        }
        public SoftwareVersion(int major, int minor, char revisionLetter) {
            _major = major;
            _minor = minor;
            // Storing the letter in lowercase makes "1.2.A" and "1.2.a" compare and test equal.
            _revisionLetter = char.ToLower(revisionLetter);
        }
        public int? Major => _major;
        public int? Minor => _minor;
        public int? BuildNumber => _buildNumber;
        public int? BuildTypeNumber => _buildTypeNumber;
        public char? RevisionLetter => _revisionLetter;
        /// <summary>
        /// Only the three-argument constructor sets a letter, so four-number versions report false
        /// here.
        /// </summary>
        public bool IsOldICPFormat => RevisionLetter.HasValue;
        public static SoftwareVersion FromString(string versionString) {
            int? major = null;
            int? minor = null;
            string[] comps = versionString.Split('.');
            major = null;
            minor = null;
            try {
                // With fewer than two parts, major and minor stay null, and the switch's default
                // returns null before .Value is read.
                if (comps.Length >= 2) {
                    major = Convert.ToInt32(comps[0].Trim());
                    minor = Convert.ToInt32(comps[1].Trim());
                }
                switch (comps.Length) {
                    case 4:
                    return new SoftwareVersion(major.Value, minor.Value, Convert.ToInt32(comps[2]), Convert.ToInt32(comps[3]));

                    case 3:
                     {
                        string rev = comps[2].Trim();
                        // The third part must be exactly one letter: "3.1.b" yields revision 'b',
                        // while "3.1.bc" or "3.1.7" yields null.
                        if (rev.Length != 1 || !char.IsLetter(rev[0])) {
                            return null;
                        }
                        return new SoftwareVersion(major.Value, minor.Value, rev[0]);
                    }

                    default:
                    return null;
                }
            } catch (FormatException) {
                return null;
            } catch (OverflowException) {
                return null;
            }
        }
        public override string ToString() {
            if (!Major.HasValue || !Minor.HasValue) {
                return null;
            }
            if (IsOldICPFormat) {
                return $"{Major}.{Minor}.{RevisionLetter}";
            }
            if (!BuildNumber.HasValue || !BuildTypeNumber.HasValue) {
                return null;
            }
            return $"{Major}.{Minor}.{BuildNumber}.{BuildTypeNumber}";
        }
        public override int GetHashCode() {
            // Hashes only fields that == also compares, so versions that are == always hash alike.
            return Major.GetHashCode() ^ Minor.GetHashCode() ^ IsOldICPFormat.GetHashCode() ^ BuildNumber.GetHashCode() ^ RevisionLetter.GetHashCode();
        }
        public override bool Equals(object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            // Both operands are typed SoftwareVersion here, so this uses the overloaded == rather
            // than reference equality.
            return ((SoftwareVersion)obj) == this;
        }
        public int CompareTo(SoftwareVersion other) {
            if (other == null) {
                return 1;
            }
            if (Major > other.Major) {
                return 1;
            }
            if (Major < other.Major) {
                return -1;
            }
            if (Minor > other.Minor) {
                return 1;
            }
            if (Minor < other.Minor) {
                return -1;
            }
            if (!IsOldICPFormat && other.IsOldICPFormat) {
                return 1;
            }
            if (IsOldICPFormat && !other.IsOldICPFormat) {
                return -1;
            }
            if (!IsOldICPFormat) {
                if (BuildNumber > other.BuildNumber) {
                    return 1;
                }
                if (BuildNumber < other.BuildNumber) {
                    return -1;
                }
                return 0;
            }
            // Casting to int? compares character codes, so 'a' ranks below 'b' because letters are
            // stored lowercase.
            if ((int?)RevisionLetter > (int?)other.RevisionLetter) {
                return 1;
            }
            if ((int?)RevisionLetter < (int?)other.RevisionLetter) {
                return -1;
            }
            return 0;
        }
        public static bool operator ==(SoftwareVersion a, SoftwareVersion b) {
            // Reference equality covers the same instance and two nulls, before the null checks
            // below.
            if ((object)a == (object)b) {
                return true;
            }
            if ((object)a == null || (object)b == null) {
                return false;
            }
            return a.Major == b.Major && a.Minor == b.Minor && a.BuildNumber == b.BuildNumber && a.BuildTypeNumber == b.BuildTypeNumber && ((int?)a.RevisionLetter) == ((int?)b.RevisionLetter);
        }
        public static bool operator !=(SoftwareVersion a, SoftwareVersion b) {
            return !(a == b);
        }
        public static bool operator <(SoftwareVersion e1, SoftwareVersion e2) {
            // A null right operand makes the left side greater, because CompareTo returns 1 for
            // null.
            return e1.CompareTo(e2) < 0;
        }
        public static bool operator >(SoftwareVersion e1, SoftwareVersion e2) {
            return e1.CompareTo(e2) > 0;
        }
    }
    public class SyncContext {
        readonly SynchronizationContext _ctx;
        public SyncContext(SynchronizationContext ctx) {
            _ctx = ctx;
        }
        public void InvokeOnSyncContext(Action action) {
            if (_ctx != null) {
                // Send blocks until the action has run on the context.
                _ctx.Send((_) => action.Invoke(), null);
            } else {
                action.Invoke();
            }
        }
        public void BeginInvokeOnSyncContext(Action action) {
            if (_ctx != null) {
                // Post queues the action and returns at once. Without a context, the action runs
                // inline on the caller's thread, so this call is then synchronous.
                _ctx.Post((_) => action.Invoke(), null);
            } else {
                action.Invoke();
            }
        }
    }
}
namespace Ixnemex.Core.SetupVariants {
    /// <summary>
    /// Pairs a register identifier with a string value and leaves both unchanged after
    /// construction.
    /// </summary>
    public class FallbackItem {
        readonly string _registerId;
        readonly string _fallbackValue;
        public FallbackItem(string registerId, string fallbackValue) {
            _registerId = registerId;
            _fallbackValue = fallbackValue;
        }
        public string RegisterId => _registerId;
        public string FallbackValue => _fallbackValue;
    }
}
