/*
 * Writes and reads logged data as protocol buffers through protobuf-net, with surrogate types
 * standing in for MemoryLoggedData, LoggedValueCollection and LoggedValue. The static constructor
 * registers those surrogates on the default runtime model and runs before any of the public
 * methods executes, so every call sees the mappings. On write, the implicit operators convert each
 * object into its surrogate; on read, they convert surrogates back, ending in a MemoryLoggedData.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using ProtoBuf;
using ProtoBuf.Meta;
using Ixnemex.Common.Extensions;

namespace Ixnemex.Datalog
{
    public static class LoggedDataProtobufSerializer
    {
        static LoggedDataProtobufSerializer()
        {
            RuntimeTypeModel.Default
                .Add(typeof(MemoryLoggedData), false)
                .SetSurrogate(typeof(LoggedDataSurrogate));
            RuntimeTypeModel.Default
                .Add(typeof(LoggedValueCollection), false)
                .SetSurrogate(typeof(LoggedValueCollectionSurrogate));
            RuntimeTypeModel.Default
                .Add(typeof(LoggedValue), false)
                .SetSurrogate(typeof(LoggedValueSurrogate));
        }

        public static void Serialize(Stream stream, ILoggedData loggedData)
        {
            Serializer.Serialize<ILoggedData>(stream, loggedData);
        }

        public static ILoggedData Deserialize(Stream stream)
        {
            // Reads always produce a MemoryLoggedData, whichever ILoggedData implementation was
            // written.
            return Serializer.Deserialize<MemoryLoggedData>(stream);
        }

        public static string GetProtobufContract()
        {
            // Returns the .proto schema text, in proto2 syntax, for the surrogate contract.
            return Serializer.GetProto<LoggedDataSurrogate>(ProtoSyntax.Proto2);
        }

        [ProtoContract]
        public class LoggedDataSurrogate
        {
            [ProtoMember(1)]
            public DateTime Start { get; set; }

            [ProtoMember(2)]
            public DateTime End { get; set; }

            [ProtoMember(3)]
            public IDictionary<string, LoggedValueCollection> Channels { get; set; }

            public static implicit operator LoggedDataSurrogate(MemoryLoggedData source)
            {
                if (source == null)
                    return null;

                return new LoggedDataSurrogate
                {
                    Start = source.WindowStartTime,
                    End = source.WindowEndTime,
                    Channels = source.Channels,
                };
            }

            /// <summary>
            /// The tick granularity is not stored in the stream, so every deserialized instance
            /// gets the fixed value passed here.
            /// </summary>
            public static implicit operator MemoryLoggedData(LoggedDataSurrogate surrogate)
            {
                return new MemoryLoggedData(
                    windowStartTime: surrogate.Start,
                    windowEndTime: surrogate.End,
                    tickGranularity: 1000L,
                    channels: surrogate.Channels
                );
            }
        }

        [ProtoContract]
        public struct LoggedValueCollectionSurrogate
        {
            [ProtoMember(1)]
            public List<LoggedValue> Values { get; set; }

            public static implicit operator LoggedValueCollectionSurrogate(LoggedValueCollection source)
            {
                // A null collection becomes a surrogate with null Values, which reads back as a
                // LoggedValueCollection built from null.
                if (source == null)
                    return new LoggedValueCollectionSurrogate();
                
                return new LoggedValueCollectionSurrogate { Values = source.Values };
            }

            public static implicit operator LoggedValueCollection(LoggedValueCollectionSurrogate surrogate)
            {
                return new LoggedValueCollection(surrogate.Values);
            }
        }

        [ProtoContract]
        public struct LoggedValueSurrogate
        {
            [ProtoMember(1)]
            public DateTime Time;

            [ProtoMember(2)]
            public double? NumericValue;

            [ProtoMember(3)]
            [DefaultValue(null)]
            public string TextValue;

            [ProtoMember(5)]
            public LoggedValueType LoggedValueType { get; set; }

            /// <summary>
            /// Only a double goes to NumericValue and only a string to TextValue; a value of any
            /// other type sets neither field. Position, AdditionalData and Tick are not written.
            /// </summary>
            public static implicit operator LoggedValueSurrogate(LoggedValue source)
            {
                return new LoggedValueSurrogate
                {
                    Time = source.Time,
                    NumericValue = source.Value is double ? (double?)source.Value : null,
                    TextValue = source.Value as string,
                    LoggedValueType = source.LoggedValueType
                };
            }

            public static implicit operator LoggedValue(LoggedValueSurrogate surrogate)
            {
                // NumericValue wins when set, otherwise the text is used, so a value written with
                // neither field reads back as null; the result has no Position, no AdditionalData
                // and Tick 0.
                return new LoggedValue(surrogate.Time, surrogate.NumericValue.HasValue ? (object)surrogate.NumericValue.Value : (object)surrogate.TextValue, surrogate.LoggedValueType, null, 0);
            }
        }
    }
}
