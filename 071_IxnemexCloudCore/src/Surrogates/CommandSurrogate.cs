using Ixnemex.Cloud.Core.Models;
using ProtoBuf;
using System;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate of <see cref="Ixnemex.Cloud.Core.Models.Command" />
    /// </summary>
    [ProtoContract]
    public class CommandSurrogate
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [ProtoMember(1)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Obsolete("Not used anymore")]
        [ProtoMember(2)]
        public string[] Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [Obsolete("Not used anymore")]
        [ProtoMember(3)]
        public string[] Description { get; set; }

        /// <summary>
        /// Min required level (DeviceClaimType) to execute command.
        /// </summary>
        [ProtoMember(4)]
        public int MinDeviceClaimType { get; set; }

        /// <summary>
        /// Localization key or name of command.
        /// </summary>
        [ProtoMember(5)]
        public string NameOrKey { get; set; }

        /// <summary>
        /// Performs an implicit conversion from <see cref="Ixnemex.Cloud.Core.Models.Command" /> to <see cref="CommandSurrogate" />.
        /// </summary>
        /// <param name="source">The Message.</param>
        /// <returns>
        /// The resulting <see cref="CommandSurrogate" />.
        /// </returns>
        public static implicit operator CommandSurrogate(Ixnemex.Cloud.Core.Models.Command source)
        {
            // The result stays null unless a source is given, so a null command serializes as
            // nothing.
            CommandSurrogate result = null;
            if (source != null)
            {
                result = new CommandSurrogate();
                result.Id = source.Id;
                // The model's Name goes into NameOrKey at field 5; the obsolete Name and
                // Description arrays at fields 2 and 3 are never filled, so old readers see them
                // empty.
                result.NameOrKey = source.Name;
                // MinDeviceClaimType travels as a plain int at field 4, and the reverse conversion
                // passes it straight to the Command constructor.
                result.MinDeviceClaimType = source.MinDeviceClaimType;
            }
            return result;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="CommandSurrogate" /> to <see cref="Ixnemex.Cloud.Core.Models.Command" />.
        /// </summary>
        /// <param name="surrogate">The surrogate.</param>
        /// <returns>
        /// The resulting <see cref="Ixnemex.Cloud.Core.Models.Command" />.
        /// </returns>
        public static implicit operator Ixnemex.Cloud.Core.Models.Command(CommandSurrogate surrogate)
        {
            // Only Id, MinDeviceClaimType and NameOrKey are read back; the obsolete arrays are
            // ignored even if an old writer sent them.
            return new Ixnemex.Cloud.Core.Models.Command(surrogate.Id, surrogate.MinDeviceClaimType)
            {
                Name = surrogate.NameOrKey
            };
        }
    }
}
