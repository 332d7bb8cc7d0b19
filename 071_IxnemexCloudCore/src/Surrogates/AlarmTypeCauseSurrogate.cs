using Ixnemex.Core.Models;
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate for <see cref="AlarmTypeCause" />.
    /// </summary>
    [ProtoContract]
    public class AlarmTypeCauseSurrogate
    {
        /// <summary>
        /// Gets or sets the cause identifier.
        /// </summary>
        /// <value>
        /// The cause identifier.
        /// </value>
        [ProtoMember(1)]
        public int CauseId { get; set; }

        /// <summary>
        /// Gets or sets the cause text.
        /// </summary>
        /// <value>
        /// The cause text.
        /// </value>
        [ProtoMember(2)]
        public string CauseText { get; set; }

        /// <summary>
        /// Gets or sets the diagnostics steps.
        /// </summary>
        /// <value>
        /// The diagnostics steps.
        /// </value>
        [ProtoMember(3)]
        public List<AlarmTypeDiagnosticsStep> DiagnosticsSteps { get; set; } = new List<AlarmTypeDiagnosticsStep>();

        /// <summary>
        /// Converts the source object to a new instance of <see cref="AlarmTypeCauseSurrogate" />.
        /// </summary>
        /// <param name="source">An instance of <see cref="AlarmTypeCause" />.</param>
        /// <returns></returns>
        public static implicit operator AlarmTypeCauseSurrogate(AlarmTypeCause source)
        {
            // A null cause stays null on the way out.
            if (source == null)
            {
                return null;
            }

            // DiagnosticsSteps is assigned by reference, so the surrogate and the model share one
            // list until serialization.
            var result = new AlarmTypeCauseSurrogate
            {
                CauseId           = source.CauseId,
                CauseText         = source.CauseText,
                DiagnosticsSteps  = source.DiagnosticsSteps
            };

            return result;
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="AlarmTypeCause" />.
        /// </summary>
        /// <param name="surrogate">An instance of <see cref="AlarmTypeCauseSurrogate" />.</param>
        /// <returns></returns>
        public static implicit operator AlarmTypeCause(AlarmTypeCauseSurrogate surrogate)
        {
            // The constructor sets only the identifier and text; the steps are appended after it
            // into the list the model already owns.
            var result = new AlarmTypeCause(surrogate.CauseId, surrogate.CauseText);

            // AddRange appends, so the model ends with its own initial steps followed by the
            // surrogate's; a null surrogate list throws here.
            result.DiagnosticsSteps.AddRange(surrogate.DiagnosticsSteps);

            return result;
        }
    }
}
