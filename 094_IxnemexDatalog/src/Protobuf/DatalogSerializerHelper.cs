/*
 * Converts logged channel data to and from a protobuf surrogate message. Serialize turns each
 * channel and its values into builder-made surrogates and writes them to a rewound memory stream;
 * Deserialize parses that message and rebuilds an in-memory logged data object. Each timestamp is
 * stored as a whole count of one unit, measured from a fixed offset. GetCoarsestTickScale picks
 * the unit, and ToTimeSpanScale and ScaleToTicks map it to and from the wire enum. A value travels
 * either as a double or as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Ixnemex.Common;
using Ixnemex.Common.Functional;

namespace Ixnemex.Datalog.Protobuf
{
    public static class DatalogSerializerHelper
    {
        /// <summary>
        /// Stored time values are counted from this point, so a stored value of 0 decodes to a
        /// DateTime whose Ticks equal 719162 whole days. Because the offset is a whole number of
        /// days, it divides evenly by every scale unit.
        /// </summary>
        private static readonly TimeSpan ProtobufDateTimeOffset = TimeSpan.FromDays(719162d);

        /// <summary>
        /// Reads one surrogate message from the current position of the stream. The window start,
        /// window end and each channel's values are decoded with the same time rules that Serialize
        /// uses.
        /// </summary>
        public static ILoggedData Deserialize(Stream stream)
        {
            var descriptor = DatalogSerializer.Descriptor;

            var surrogate = LoggedDataSurrogate.ParseFrom(stream);

            return new MemoryLoggedData(
                GetDateTime(surrogate.Start),
                GetDateTime(surrogate.End),
                1000L,
                GetChannels(surrogate.ChannelsList));
        }

        /// <summary>
        /// The caller owns the returned stream. It is rewound to position 0 so it can be read
        /// straight away or passed to Deserialize.
        /// </summary>
        public static Stream Serialize(ILoggedData loggedData)
        {
            var strean = new MemoryStream();
            LoggedDataSurrogate.CreateBuilder()
                .SetStart(GetSurrogate(loggedData.WindowStartTime))
                .SetEnd(GetSurrogate(loggedData.WindowEndTime))
                .AddRangeChannels(GetChannelSurrogates(loggedData.Channels))
                .Build()
                .WriteTo(strean);
            strean.Seek(0, SeekOrigin.Begin);

            return strean;
        }

        /// <summary>
        /// ToDictionary throws ArgumentException if two channel entries share a key, so a message
        /// with duplicate channel names cannot be loaded.
        /// </summary>
        private static IDictionary<string, LoggedValueCollection> GetChannels(IList<KeyValuePair_String_LoggedValueCollection> surrogate)
        {
            return surrogate.ToDictionary(
                element => element.Key,
                element => GetLoggedValues(element.ValueList));
        }

        private static LoggedValueCollection GetLoggedValues(IList<LoggedValueSurrogate> values)
        {
            return values
                .Select(valueSurrogate =>
                {
                    var dateTime = GetDateTime(valueSurrogate.Time);

                    // A value written as a double comes back as a boxed double. Any other value
                    // comes back as the string it was written as, so non-double types are not
                    // restored.
                    object value = valueSurrogate.HasNumericValue
                                       ? (object)valueSurrogate.NumericValue
                                       : valueSurrogate.TextValue;

                    // The logged value type is cast by its numeric value, so the wire enum and
                    // LoggedValueType must keep matching numbers.
                    var loggedvalue = new LoggedValue(dateTime, value, (LoggedValueType)valueSurrogate.LoggedValueType, (AdditionalData)null, 0L);
                    return loggedvalue;
                })
                .ToList()
                .Apply(list => new LoggedValueCollection(list));
        }

        private static IEnumerable<KeyValuePair_String_LoggedValueCollection> GetChannelSurrogates(IDictionary<string, LoggedValueCollection> channels)
        {
            // ToList builds all channel surrogates right away, before they are added to the
            // message builder.
            return channels
                .Select(channel => KeyValuePair_String_LoggedValueCollection.CreateBuilder()
                    .SetKey(channel.Key)
                    .AddRangeValue(GetLoggedValuesSurrogates(channel.Value))
                    .Build()
                ).ToList();

        }

        private static IEnumerable<LoggedValueSurrogate> GetLoggedValuesSurrogates(LoggedValueCollection values)
        {
            return values.Select(
                value =>
                {
                    var builder = LoggedValueSurrogate.CreateBuilder()
                        .SetTime(GetSurrogate(value.Time));

                    // Only a boxed double is written as numeric. An int, a decimal or a float goes
                    // through ToString and is read back as text. Value must not be null here,
                    // because ToString is called on it.
                    if (value.Value is double)
                    {
                        builder = builder.SetNumericValue((double)value.Value);
                    }
                    else
                    {
                        builder = builder.SetTextValue(value.Value.ToString());
                    }
                    builder = builder.SetLoggedValueType((LoggedValueSurrogate.Types.LoggedValueEnum)value.LoggedValueType);

                    return builder.Build();
                })
                .ToList();
        }

        private static DateTime GetDateTime(DateTimeSurrogate surrogate)
        {
            var scale = ScaleToTicks(surrogate.Scale);
            // Example: a Value of 2 with scale SECONDS gives 2 × 10,000,000 ticks plus the offset
            // ticks.
            return new DateTime(surrogate.Value * scale + ProtobufDateTimeOffset.Ticks, GetDateTimeKind(surrogate.Kind));
        }

        private static DateTimeSurrogate GetSurrogate(DateTime dateTime)
        {
            // The scale is chosen from the absolute ticks, but Value stores the ticks minus the
            // offset. Both have the same divisibility, since the offset is whole days, so the
            // division below is exact and the round trip loses nothing. Times before the offset
            // give a negative Value.
            var timespan = GetCoarsestTickScale(dateTime.Ticks);

            return DateTimeSurrogate.CreateBuilder()
                .SetScale(ToTimeSpanScale(timespan))
                .SetKind(GetSurrogate(dateTime.Kind))
                .SetValue((dateTime.Ticks - ProtobufDateTimeOffset.Ticks) / timespan)
                .Build();
        }

        private static DateTimeKind GetDateTimeKind(DateTimeSurrogate.Types.DateTimeKind kind)
        {
            // Any kind value not listed falls back to Unspecified instead of throwing.
            switch (kind)
            {
                case DateTimeSurrogate.Types.DateTimeKind.LOCAL:
                    return DateTimeKind.Local;
                case DateTimeSurrogate.Types.DateTimeKind.UTC:
                    return DateTimeKind.Utc;
                case DateTimeSurrogate.Types.DateTimeKind.UNSPECIFIED:
                default:
                    return DateTimeKind.Unspecified;
            }
        }

        private static DateTimeSurrogate.Types.DateTimeKind GetSurrogate(DateTimeKind kind)
        {
            switch (kind)
            {
                case DateTimeKind.Local:
                    return DateTimeSurrogate.Types.DateTimeKind.LOCAL;
                case DateTimeKind.Utc:
                    return DateTimeSurrogate.Types.DateTimeKind.UTC;
                case DateTimeKind.Unspecified:
                default:
                    return DateTimeSurrogate.Types.DateTimeKind.UNSPECIFIED;
            }
        }

        /// <summary>
        /// Returns the number of ticks in one unit of the given scale, and TICKS gives 1. It is the
        /// inverse of ToTimeSpanScale. MINMAX and any unlisted scale are rejected with
        /// ArgumentException.
        /// </summary>
        internal static long ScaleToTicks(DateTimeSurrogate.Types.TimeSpanScale timeSpanScale)
        {
            switch (timeSpanScale)
            {
                case DateTimeSurrogate.Types.TimeSpanScale.TICKS:
                    return TimeSpan.TicksPerMillisecond / TimeSpan.TicksPerMillisecond;
                case DateTimeSurrogate.Types.TimeSpanScale.MILLISECONDS:
                    return TimeSpan.TicksPerMillisecond;
                case DateTimeSurrogate.Types.TimeSpanScale.SECONDS:
                    return TimeSpan.TicksPerSecond;
                case DateTimeSurrogate.Types.TimeSpanScale.MINUTES:
                    return TimeSpan.TicksPerMinute;
                case DateTimeSurrogate.Types.TimeSpanScale.HOURS:
                    return TimeSpan.TicksPerHour;
                case DateTimeSurrogate.Types.TimeSpanScale.DAYS:
                    return TimeSpan.TicksPerDay;
                case DateTimeSurrogate.Types.TimeSpanScale.MINMAX:
                    throw new ArgumentException($"Timespan: {timeSpanScale}.");
                default:
                    throw new ArgumentException($"Timespan: {timeSpanScale}.");
            }
        }

        /// <summary>
        /// Tries units from largest to smallest and returns the first that divides span evenly. For
        /// example, 90 minutes (54,000,000,000 ticks) is not a whole number of hours but is a whole
        /// number of minutes, so the result is TicksPerMinute. A span of 0 returns TicksPerDay, and
        /// the fallback of 1 means plain ticks.
        /// </summary>
        internal static long GetCoarsestTickScale(long span)
        {
            if (span % TimeSpan.TicksPerDay == 0)
                return TimeSpan.TicksPerDay;
            if (span % TimeSpan.TicksPerHour == 0)
                return TimeSpan.TicksPerHour;
            if (span % TimeSpan.TicksPerMinute == 0)
                return TimeSpan.TicksPerMinute;
            if (span % TimeSpan.TicksPerSecond == 0)
                return TimeSpan.TicksPerSecond;
            if (span % TimeSpan.TicksPerMillisecond == 0)
                return TimeSpan.TicksPerMillisecond;
            return TimeSpan.TicksPerMillisecond / TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// Accepts only the six unit sizes that GetCoarsestTickScale can return. Any other tick
        /// count throws ArgumentException.
        /// </summary>
        internal static DateTimeSurrogate.Types.TimeSpanScale ToTimeSpanScale(long value)
        {
            switch (value)
            {
                case TimeSpan.TicksPerMillisecond / TimeSpan.TicksPerMillisecond:
                    return DateTimeSurrogate.Types.TimeSpanScale.TICKS;
                case TimeSpan.TicksPerMillisecond:
                    return DateTimeSurrogate.Types.TimeSpanScale.MILLISECONDS;
                case TimeSpan.TicksPerSecond:
                    return DateTimeSurrogate.Types.TimeSpanScale.SECONDS;
                case TimeSpan.TicksPerMinute:
                    return DateTimeSurrogate.Types.TimeSpanScale.MINUTES;
                case TimeSpan.TicksPerHour:
                    return DateTimeSurrogate.Types.TimeSpanScale.HOURS;
                case TimeSpan.TicksPerDay:
                    return DateTimeSurrogate.Types.TimeSpanScale.DAYS;
                default:
                    throw new ArgumentException($"Timespan: {value}.");
            }
        }
    }
}
