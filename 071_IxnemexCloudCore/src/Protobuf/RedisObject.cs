/*
 * Forms the protobuf base for objects stored in Redis, lists each subtype with its include tag,
 * and defines equality by Id alone.
 */
using System;

namespace Ixnemex.Cloud.Core.Protobuf
{
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(100, typeof(Ixnemex.Cloud.Core.Models.Value))]
    [ProtoBuf.ProtoInclude(101, typeof(Ixnemex.Cloud.Core.Models.ValueCollection))]
    [ProtoBuf.ProtoInclude(103, typeof(Ixnemex.Cloud.Core.Models.GatewayStatus))]
    [ProtoBuf.ProtoInclude(104, typeof(DeviceStatus))]
    [ProtoBuf.ProtoInclude(105, typeof(Ixnemex.Cloud.Core.Models.GatewayStatusInfo))]
    [ProtoBuf.ProtoInclude(106, typeof(Ixnemex.Cloud.Core.Models.DeviceAlarmStatus))]
    public abstract class RedisObject
    {
        [ProtoBuf.ProtoMember(1)]
        [Attributes.RedisKey]
        public virtual string Id { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long TimeStamp { get; set; }

        public override bool Equals(object obj)
        {
            // Any two RedisObjects, even of different subtypes, are equal when their Id strings
            // match; a null or non-RedisObject argument goes to the reference comparison in
            // object.Equals.
            if ((obj as RedisObject) != null)
            {
                return (obj as RedisObject).Id == Id;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            // Id must be set before hashing, for example before use as a dictionary key, since its
            // GetHashCode is called directly.
            return Id.GetHashCode();
        }
    }
}
