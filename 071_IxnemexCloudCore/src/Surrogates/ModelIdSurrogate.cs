using ProtoBuf;
using System.Runtime.Serialization;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate for ModelId
    /// </summary>
    [ProtoContract]
    public class ModelIdSurrogate
    {
        /// <summary>
        /// Copies the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        internal void Copy(Ixnemex.PageBuilder.Models.ModelId model)
        {
            // Copy reads model directly, so a null model throws; callers check for null first.
            Id = model.Id;
            Name = model.Name;
        }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier from ui package
        /// </value>
        [ProtoMember(1)]
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name from the ui package or generated automatically when the type field is
        /// missing from DSNM.
        /// </summary>
        [ProtoMember(2)]
        [DataMember(Name = "nm")]
        public string Name { get; set; }
    }
}
