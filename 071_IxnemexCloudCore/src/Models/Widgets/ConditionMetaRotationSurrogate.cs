/*
 * Converts ConditionMetaRotation to and from a surrogate by copying Rotation and ParamProperty;
 * these two members are all that either conversion transfers.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ConditionMetaRotationSurrogate : ConditionMetaSurrogate
    {
        public float Rotation { get; set; }

        public static implicit operator ConditionMetaRotationSurrogate(ConditionMetaRotation source)
        {
            // Null in gives null out for this direction.
            if (source != null)
            {

                ConditionMetaRotationSurrogate dest = new ConditionMetaRotationSurrogate
                {
                    Rotation = source.Rotation,
                    ParamProperty = source.ParamProperty
                };

                return dest;
            }
            return null;
        }

        public static implicit operator ConditionMetaRotation(ConditionMetaRotationSurrogate surrogate)
        {
            // A null surrogate throws here, because its members are read without a check.
            ConditionMetaRotation dest = new ConditionMetaRotation
            {
                Rotation = surrogate.Rotation,
                ParamProperty = surrogate.ParamProperty
            };
            return dest;
        }

    }

}
