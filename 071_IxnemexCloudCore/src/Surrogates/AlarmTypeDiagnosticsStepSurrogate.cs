using Ixnemex.Core.Models;
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Surrogates
{
    /// <summary>
    /// Surrogate for <see cref="AlarmTypeDiagnosticsStep" />.
    /// </summary>
    [ProtoContract]
    public class AlarmTypeDiagnosticsStepSurrogate
    {
        /// <summary>
        /// Gets or sets the diagnostics step identifier.
        /// </summary>
        /// <value>
        /// The diagnostics step identifier.
        /// </value>
        [ProtoMember(1)]
        public int DiagnosticsStepId { get; set; }

        /// <summary>
        /// Gets or sets the diagnostics step text.
        /// </summary>
        /// <value>
        /// The diagnostics step text.
        /// </value>
        [ProtoMember(2)]
        public string DiagnosticsStepText { get; set; }

        /// <summary>
        /// Converts the source object to a new instance of <see cref="AlarmTypeDiagnosticsStepSurrogate" />.
        /// </summary>
        /// <param name="source">An instance of <see cref="AlarmTypeDiagnosticsStep" />.</param>
        /// <returns></returns>
        public static implicit operator AlarmTypeDiagnosticsStepSurrogate(AlarmTypeDiagnosticsStep source)
        {
            // A null step stays null, keeping absent entries absent on the wire.
            if (source == null)
            {
                return null;
            }

            var result = new AlarmTypeDiagnosticsStepSurrogate
            {
                DiagnosticsStepId            = source.DiagnosticsStepId,
                DiagnosticsStepText          = source.DiagnosticsStepText
            };

            return result;
        }

        /// <summary>
        /// Converts the source object to a new/updated instance of <see cref="AlarmTypeDiagnosticsStep" />.
        /// </summary>
        /// <param name="surrogate">An instance of <see cref="AlarmTypeDiagnosticsStepSurrogate" />.</param>
        /// <returns></returns>
        public static implicit operator AlarmTypeDiagnosticsStep(AlarmTypeDiagnosticsStepSurrogate surrogate)
        {
            // The reverse conversion has no null check, so protobuf-net must hand it a non-null
            // surrogate; a null one throws on member access.
            var result = new AlarmTypeDiagnosticsStep(surrogate.DiagnosticsStepId, surrogate.DiagnosticsStepText);

            return result;
        }
    }
}
