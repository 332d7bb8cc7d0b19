using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate of <see cref="EnumValueNamePair" />.
    /// </summary>
    [ProtoContract]
    public class EnumValueNamePairSurrogate
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [ProtoMember(1)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the user level write.
        /// </summary>
        /// <value>
        /// The user level write.
        /// </value>
        [ProtoMember(2)]
        public int UserLevelWrite { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [ProtoMember(3)]
        public double Value { get; set; }

        /// <summary>
        /// Added with SwRoadmap
        /// </summary>
        [ProtoMember(4)]
        public int FromGeneration { get; set; }

        /// <summary>
        /// Converts the source object to a new instance of <see cref="EnumValueNamePairSurrogate" />.
        /// </summary>
        /// <param name="source">The source.</param>
        public static implicit operator EnumValueNamePairSurrogate(EnumValueNamePair source)
        {
            // A null pair becomes a null surrogate, so arrays of pairs may hold null entries.
            if (source == null)
            {
                return null;
            }

            // All four fields map one-to-one; Value is a double so fractional enumeration values
            // survive.
            var result = new EnumValueNamePairSurrogate
            {
                Name            = source.Name,
                UserLevelWrite  = source.UserLevelWrite,
                Value           = source.Value,
                FromGeneration  = source.FromGeneration
            };

            return result;
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="EnumValueNamePair" />.
        /// </summary>
        /// <param name="surrogate">An instance of <see cref="EnumValueNamePairSurrogate" />.</param>
        /// <returns></returns>
        public static implicit operator EnumValueNamePair(EnumValueNamePairSurrogate surrogate)
        {
            // The constructor takes Value first, then Name, UserLevelWrite and FromGeneration,
            // unlike the field numbering 3, 1, 2, 4.
            var result = new EnumValueNamePair(surrogate.Value, surrogate.Name, surrogate.UserLevelWrite, surrogate.FromGeneration);

            return result;
        }
    }
}
