using ProtoBuf;
using System;
using System.Globalization;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate of <see cref="System.DateTimeOffset" />.
    /// </summary>
    [ProtoContract]
    public class DateTimeOffsetSurrogate
    {
        /// <summary>
        /// A fixed culture keeps formatting and parsing identical whatever the thread culture is on
        /// either side.
        /// </summary>
        private static readonly CultureInfo inv_culture = new CultureInfo("en-US");
 
        /// <summary>
        /// Gets or sets the date time string.
        /// </summary>
        /// <value>
        /// The date time string.
        /// </value>
        [ProtoMember(1)]
        public string DateTimeString { get; set; }

        /// <summary>
        /// Converts the source object to a new instance of <see cref="DateTimeOffsetSurrogate" />.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static implicit operator DateTimeOffsetSurrogate(DateTimeOffset value)
        {
            // The "o" round-trip format keeps ticks and offset, e.g.
            // 2020-01-02T03:04:05.0000000+02:00, so parsing yields an equal value.
            return new DateTimeOffsetSurrogate
            {
                DateTimeString = value.ToString("o", inv_culture)
            };
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="DateTimeOffset" />.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static implicit operator DateTimeOffset(DateTimeOffsetSurrogate value)
        {
            // A null surrogate or a null string throws here; the offset in the text is restored,
            // not converted to local time.
            return DateTimeOffset.Parse(value.DateTimeString, inv_culture);
        }
    }
}
