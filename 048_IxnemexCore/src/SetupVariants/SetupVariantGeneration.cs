using System.Diagnostics;

namespace Ixnemex.Core.SetupVariants
{
    /// <summary>
    /// Struct detailing a feature with a given generation number.
    /// </summary>
    [DebuggerDisplay("{Feature}: {Generation}")]
    public struct SetupVariantGeneration : System.IComparable<SetupVariantGeneration>, System.IEquatable<SetupVariantGeneration>
    {
        private readonly string _feature;
        private readonly int    _generation;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupVariantGeneration"/>.
        /// </summary>
        /// <param name="feature">Name of feature.</param>
        /// <param name="generation">Generation of feature.</param>
        public SetupVariantGeneration(string feature, int generation)
        {
            // A null feature is normalized to empty, so null and empty features compare and hash
            // alike.
            _feature    = feature ?? string.Empty;
            _generation = generation;
        }

        /// <summary>
        /// Returns the name of the feature.
        /// </summary>
        public string Feature
        {
            // The null check still matters because default(SetupVariantGeneration) skips the
            // constructor and leaves _feature null.
            get { return _feature ?? string.Empty; }    
        }

        /// <summary>
        /// Returns the generation of the feature.
        /// </summary>
        public int Generation
        {
            get { return _generation; }
        }
        #region Equals, GetHashCode, IEquatable<SetupVariantGeneration>

        /// <summary>
        /// Returns an indicator indicating whether the object is a logically equal SetupVariantGeneration
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SetupVariantGeneration && Equals((SetupVariantGeneration)obj);
        }

        /// <summary>
        /// Returns a hash code value to be used in arrays and collections like Dictionary etc.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the same Feature and Generation that Equals compares, so equal values always
            // share a hash code.
            return (unchecked(17 * 31) + Feature.GetHashCode()) * 31 + Generation.GetHashCode();
        }

        /// <summary>
        /// Returns an indicator indicating whether the two SetupVariantGeneration objects are logically equal
        /// </summary>
        public bool Equals(SetupVariantGeneration other)
        {
            // Feature comparison is ordinal and case-sensitive, so "Abc" and "abc" are different
            // features.
            return Feature.Equals(other.Feature) && Generation.Equals(other.Generation);
        }

        #endregion
        #region IComparable<SetupVariantGeneration>

        /// <summary>
        /// Compares two setup variant generations by feature, then by generation
        /// </summary>
        public int CompareTo(SetupVariantGeneration other)
        {
            // Feature order comes first: ("A", 9) sorts before ("B", 1). String.CompareTo is
            // culture-sensitive, unlike Equals, so ordering follows the current culture.
            var compareFeature = Feature.CompareTo(other.Feature);
            // Generation only breaks ties within one feature, e.g. ("A", 1) < ("A", 2).
            return compareFeature != 0 ? compareFeature : Generation.CompareTo(other.Generation);
        }

        #endregion

        #region == !=
        /// <summary>
        /// "==" operator, indicating whether the two SetupVariantGeneration objects are logically equal
        /// </summary>
        public static bool operator ==(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// "!=" operator, indicating whether the two SetupVariantGeneration objects are NOT logically equal
        /// </summary>
        public static bool operator !=(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            // Defined through == so inequality always stays the exact negation of Equals.
            return !(left == right);
        }
        #endregion
        #region <= < > >=

        /// <summary>
        /// "lesser than" operator that returns an indicator whether left is 
        /// considered lower than right
        /// </summary>
        public static bool operator <(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// "lesser than or equal to" operator that returns an indicator whether left 
        /// is considered lower than or equal to right
        /// </summary>
        public static bool operator <=(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// "larger than" operator that returns an indicator whether left is 
        /// considered higher than right
        /// </summary>
        public static bool operator >(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// "larger than or equal to" operator that returns an indicator whether left 
        /// is considered higher than or equal to right
        /// </summary>
        public static bool operator >=(SetupVariantGeneration left, SetupVariantGeneration right)
        {
            return left.CompareTo(right) >= 0;
        }
        #endregion 
    }
}
