using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate of <see cref="EnumType" />.
    /// </summary>
    [ProtoContract]
    public class EnumTypeSurrogate
    {
        /// <summary>
        /// Gets or sets the value names.
        /// </summary>
        /// <value>
        /// The value names.
        /// </value>
        [ProtoMember(1)]
        public EnumValueNamePair[] ValueNames { get; set; }

        /// <summary>
        /// Converts the source object to a new instance of <see cref="EnumTypeSurrogate" />.
        /// </summary>
        /// <param name="source">The source.</param>
        public static implicit operator EnumTypeSurrogate(EnumType source)
        {
            if (source == null)
            {
                return null;
            }

            // The array is shared, not copied, so changes to it after conversion show up in the
            // surrogate.
            var result = new EnumTypeSurrogate
            {
                ValueNames = source.ValueNames
            };

            return result;
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="EnumType" />.
        /// </summary>
        /// <param name="surrogate">An instance of <see cref="EnumTypeSurrogate" />.</param>
        /// <returns></returns>
        public static implicit operator EnumType(EnumTypeSurrogate surrogate)
        {
            // No null check: a null surrogate throws, and a null ValueNames array is passed to
            // EnumType as is.
            var result = new EnumType(surrogate.ValueNames);

            return result;
        }
    }
}
