/*
 * Serializes, deserializes and clones the cloud models with protobuf-net through one private type
 * model, and also declares the DeviceStatus contract. The constructor registers surrogates on that
 * model before any call can use it. The async variants only run the synchronous methods on the
 * thread pool. Untyped deserialization reads into RedisObject, whose include tags select the
 * concrete subtype.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Cloud.Core.Surrogates;
using Ixnemex.Core.Models;
using ProtoBuf.Meta;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Ixnemex.Cloud.Core.Protobuf
{
    public class CoreModelsSerializer : ISerializer
    {
        /// <summary>
        /// Create gives a model separate from protobuf-net's default one, so the surrogates below
        /// apply only to this serializer.
        /// </summary>
        protected RuntimeTypeModel Model = RuntimeTypeModel.Create();

        public CoreModelsSerializer()
        {
            // Passing false skips default member discovery, and SetSurrogate makes the model write
            // and read each type through its surrogate class instead.
            Model.Add(typeof(DateTimeOffset), false).SetSurrogate(typeof(DateTimeOffsetSurrogate));
            Model.Add(typeof(Unit), false).SetSurrogate(typeof(UnitSurrogate));
            Model.Add(typeof(View), false).SetSurrogate(typeof(ViewSurrogate));
            Model.Add(typeof(OverviewView), false).SetSurrogate(typeof(OverviewViewSurrogate));
            Model.Add(typeof(ParameterGroup), false).SetSurrogate(typeof(ParameterGroupSurrogate));
            Model.Add(typeof(Parameter), false).SetSurrogate(typeof(ParameterSurrogate));
            Model.Add(typeof(ParameterNumeric), false).SetSurrogate(typeof(ParameterNumericSurrogate));
            Model.Add(typeof(ParameterText), false).SetSurrogate(typeof(ParameterTextSurrogate));
            Model.Add(typeof(EnumType), false).SetSurrogate(typeof(EnumTypeSurrogate));
            Model.Add(typeof(EnumValueNamePair), false).SetSurrogate(typeof(EnumValueNamePairSurrogate));
            Model.Add(typeof(Register), false).SetSurrogate(typeof(RegisterSurrogate));
            Model.Add(typeof(RegisterNumeric), false).SetSurrogate(typeof(RegisterNumericSurrogate));
            Model.Add(typeof(RegisterText), false).SetSurrogate(typeof(RegisterTextSurrogate));
            Model.Add(typeof(AlarmType), false).SetSurrogate(typeof(AlarmTypeSurrogate));
            Model.Add(typeof(AlarmTypeCause), false).SetSurrogate(typeof(AlarmTypeCauseSurrogate));
            Model.Add(typeof(AlarmTypeDiagnosticsStep), false).SetSurrogate(typeof(AlarmTypeDiagnosticsStepSurrogate));
            Model.Add(typeof(GenericAlarm), false).SetSurrogate(typeof(GenericAlarmSurrogate));
            Model.Add(typeof(Communication), false).SetSurrogate(typeof(CommunicationSurrogate));
            Model.Add(typeof(Command), false).SetSurrogate(typeof(CommandSurrogate));
            Model.Add(typeof(Tuple<long, double>), false).SetSurrogate(typeof(TupleSurrogate));
        }

        public ValueParam Serialize(object item)
        {
            using (var memoryStream = new MemoryStream())
            {
                Model.Serialize(memoryStream, item);
                // ToArray copies only the written bytes, and the array converts implicitly to the
                // ValueParam return type.
                return memoryStream.ToArray();
            }
        }

        public Task<ValueParam> SerializeAsync(object item)
        {
            // Task.Run only moves the synchronous work onto a thread pool thread; the stream work
            // itself stays synchronous.
            return Task.Run(() => Serialize(item));
        }

        public object Deserialize(ValueParam serializedObject)
        {
            // Reading as RedisObject lets the ProtoInclude tags on that base pick the concrete
            // type, so the data must have been written from a RedisObject subtype.
            return Deserialize<RedisObject>(serializedObject);
        }

        public Task<object> DeserializeAsync(ValueParam serializedObject)
        {
            return Task.Run(() => Deserialize(serializedObject));
        }

        public T Deserialize<T>(ValueParam serializedObject)
        {
            using (var memoryStream = new MemoryStream(serializedObject))
            {
                // Passing null as the existing value makes protobuf-net create a fresh instance
                // rather than merge into one.
                return (T)Model.Deserialize(memoryStream, null, typeof(T));
            }
        }

        public T Deserialize<T>(ValueParam serializedObject, int index, int count)
        {
            // Only count bytes starting at index are read; for example, index 4 and count 10
            // decode bytes 4 through 13 of the buffer.
            using (var memoryStream = new MemoryStream(serializedObject, index, count))
            {
                return (T)Model.Deserialize(memoryStream, null, typeof(T));
            }
        }

        public Task<T> DeserializeAsync<T>(ValueParam serializedObject)
        {
            return Task.Run(() => Deserialize<T>(serializedObject));
        }

        public T DeepClone<T>(T item)
        {
            // The item is round-tripped through this model, so surrogates apply and members
            // outside the contracts are not copied.
            return (T)Model.DeepClone(item);
        }
    }

    /// <summary>
    /// Holds a device's online flag plus error, retransmission and transmission counters, and is
    /// included in RedisObject under tag 104.
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class DeviceStatus : RedisObject
    {
        [ProtoBuf.ProtoMember(1)]
        public bool Online { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public uint NoErrors { get; set; }

        [ProtoBuf.ProtoMember(3)]
        public uint NoRetransmissions { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public uint NoTransmissions { get; set; }
    }
}
