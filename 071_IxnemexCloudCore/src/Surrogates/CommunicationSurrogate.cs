using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Message for comunication
    /// </summary>
    [ProtoContract]
    public class CommunicationSurrogate : ModelIdSurrogate
    {
        /// <summary>
        /// Performs an implicit conversion from <see cref="Ixnemex.Cloud.Core.Models.Communication" /> to <see cref="CommunicationSurrogate" />.
        /// </summary>
        /// <param name="source">The Message.</param>
        /// <returns>
        /// The resulting <see cref="CommunicationSurrogate" />.
        /// </returns>
        public static implicit operator CommunicationSurrogate(Ixnemex.Cloud.Core.Models.Communication source)
        {
            // A null communication maps to a null surrogate.
            CommunicationSurrogate result = null;
            if (source != null)
            {
                result = new CommunicationSurrogate();
                // Copy fills Id and Name from the model, inherited from ModelIdSurrogate at fields
                // 1 and 2.
                result.Copy(source);
            }
            return result;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="CommunicationSurrogate" /> to <see cref="Ixnemex.Cloud.Core.Models.Communication" />.
        /// </summary>
        /// <param name="surrogate">The surrogate.</param>
        /// <returns>
        /// The resulting <see cref="Ixnemex.Cloud.Core.Models.Communication" />.
        /// </returns>
        public static implicit operator Ixnemex.Cloud.Core.Models.Communication(CommunicationSurrogate surrogate)
        {
            // Only Id and Name are carried back, so any other Communication state is rebuilt by
            // its constructor.
            return new Ixnemex.Cloud.Core.Models.Communication(surrogate.Id, surrogate.Name);
        }
    }
}
