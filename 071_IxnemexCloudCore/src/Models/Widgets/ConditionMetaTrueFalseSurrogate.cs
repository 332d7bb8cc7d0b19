/*
 * Converts ConditionMetaTrueFalse to and from a surrogate, passing only TrueFalse and
 * ParamProperty across, with no Copy call in either direction.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ConditionMetaTrueFalseSurrogate : ConditionMetaSurrogate
    {
        public bool TrueFalse { get; set; }

        public static implicit operator ConditionMetaTrueFalseSurrogate(ConditionMetaTrueFalse source)
        {
            // A null source gives a null surrogate.
            if (source != null)
            {

                ConditionMetaTrueFalseSurrogate dest = new ConditionMetaTrueFalseSurrogate
                {
                    TrueFalse = source.TrueFalse,
                    ParamProperty = source.ParamProperty
                };

                return dest;
            }
            return null;
        }

        public static implicit operator ConditionMetaTrueFalse(ConditionMetaTrueFalseSurrogate surrogate)
        {
            // The reverse conversion reads the surrogate directly, so a null surrogate throws
            // NullReferenceException.
            ConditionMetaTrueFalse dest = new ConditionMetaTrueFalse
            {
                TrueFalse = surrogate.TrueFalse,
                ParamProperty = surrogate.ParamProperty
            };
            return dest;
        }
    }
}
