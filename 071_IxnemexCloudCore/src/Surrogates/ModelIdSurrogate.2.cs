/*
 * Base protobuf-net contract holding Id and Name for every surrogate; the ProtoInclude tags record
 * which derived surrogate was written, so reading restores that subtype.
 */
using Ixnemex.Core.Models;
using Newtonsoft.Json;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    [ProtoInclude(10, typeof(UnitSurrogate))]
    [ProtoInclude(11, typeof(ViewSurrogate))]
    [ProtoInclude(12, typeof(ParameterGroupSurrogate))]
    [ProtoInclude(13, typeof(ParameterSurrogate))]
    [ProtoInclude(14, typeof(RegisterSurrogate))]
    [ProtoInclude(15, typeof(CommunicationSurrogate))]
    [ProtoInclude(16, typeof(GenericAlarmSurrogate))]
    public class ModelIdSurrogate
    {
        [ProtoMember(1)]
        public string Id { get; set; }

        [ProtoMember(2)]
        public string Name { get; set; }

        public ModelIdSurrogate()
        { }

        /// <summary>
        /// ParameterSurrogate.Copy calls this first; the source must be non-null.
        /// </summary>
        public virtual void Copy(ModelId source)
        {
            Id = source.Id;
            Name = source.Name;
        }
    }
}
