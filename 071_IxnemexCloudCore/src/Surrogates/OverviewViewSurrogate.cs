/*
 * Converts OverviewView models to and from a protobuf-net surrogate, adding Columns to the Id,
 * Name and Groups it inherits.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class OverviewViewSurrogate : ViewSurrogate
    {
        /// <summary>
        /// Number 1 does not clash with number 1 in the base classes, because protobuf-net writes
        /// each subtype's members in their own nested message.
        /// </summary>
        [ProtoMember(1)]
        public int Columns { get; set; }

        public OverviewViewSurrogate()
        { }

        public static implicit operator OverviewViewSurrogate(OverviewView source)
        {
            if (source == null) { return null; }
            return new OverviewViewSurrogate
            {
                 Id = source.Id,
                 Name = source.Name,
                 Groups = source.Groups,
                 Columns = source.Columns
            };
        }

        public static implicit operator OverviewView(OverviewViewSurrogate surrogate)
        {
            // There is no null check here; Id, Name and Groups go to the constructor.
            return new OverviewView(surrogate.Id, surrogate.Name, surrogate.Groups )
            {
                 Columns = surrogate.Columns
            };
        }
    }
}
