/*
 * Converts ConditionMetaColor to and from a surrogate by copying Color and ParamProperty. Neither
 * direction calls Copy, so these two members are all that is transferred.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ConditionMetaColorSurrogate : ConditionMetaSurrogate
    {
        public string Color { get; set; }

        public static implicit operator ConditionMetaColorSurrogate(ConditionMetaColor source)
        {
            // A null source converts to null.
            if (source != null)
            {

                ConditionMetaColorSurrogate dest = new ConditionMetaColorSurrogate
                {
                    Color = source.Color,
                    ParamProperty = source.ParamProperty
                };

                return dest;
            }
            return null;
        }

        public static implicit operator ConditionMetaColor(ConditionMetaColorSurrogate surrogate)
        {
            // Without a null check, a null surrogate throws NullReferenceException.
            ConditionMetaColor dest = new ConditionMetaColor
            {
                Color = surrogate.Color,
                ParamProperty = surrogate.ParamProperty
            };
            return dest;
        }
    }
}
