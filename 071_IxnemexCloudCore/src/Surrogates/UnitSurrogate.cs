/*
 * Converts Unit to and from a protobuf-net contract that adds no members of its own. It carries
 * only the Id and Name inherited from ModelIdSurrogate, and maps null to null on the way out.
 */
using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class UnitSurrogate : ModelIdSurrogate
    {
        #region Operators
        public static implicit operator UnitSurrogate(Unit source)
        {
            return source == null
                ? null
                : new UnitSurrogate
                {
                    Id = source.Id,
                    Name = source.Name
                };
        }

        public static implicit operator Unit(UnitSurrogate surrogate)
        {
            return new Unit(surrogate.Id, surrogate.Name);
        }
        #endregion
    }
}
