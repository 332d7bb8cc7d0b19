/*
 * Converts ParameterGroup models to and from a protobuf-net surrogate that carries the group's
 * collapse flag, help text and member parameter ids; the model side is built through its
 * constructor, not by property setters.
 */
using Ixnemex.Cloud.Core.Models;
using Ixnemex.Cloud.Core.Models.Views;
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    [ProtoContract]
    public class ParameterGroupSurrogate : ModelIdSurrogate
    {
        [ProtoMember(1)]
        public bool DefaultCollapsed { get; set; }

        [ProtoMember(2)]
        public string HelpText { get; set; }

        /// <summary>
        /// Starts as an empty array, so the property is non-null when the message holds no ids; the
        /// model conversion overwrites it with the model's ParameterIds.
        /// </summary>
        [ProtoMember(3)]
        public string[] ParameterIds { get; set; } = new string[0];

        public ParameterGroupSurrogate()
        { }

        public static implicit operator ParameterGroupSurrogate(ParameterGroup source)
        {
            if (source == null) { return null; }

            return new ParameterGroupSurrogate
            {
                Id = source.Id,
                Name = source.Name,
                DefaultCollapsed = source.DefaultCollapsed,
                HelpText = source.HelpText,
                ParameterIds = source.ParameterIds
            };
        }

        /// <summary>
        /// There is no null check, so the surrogate must be non-null.
        /// </summary>
        public static implicit operator ParameterGroup(ParameterGroupSurrogate surrogate)
        {
            // The wire value of DefaultCollapsed is passed as the last argument.
            return new ParameterGroup(surrogate.Id, surrogate.Name, surrogate.HelpText, surrogate.ParameterIds, surrogate.DefaultCollapsed);
        }
    }
}
