/*
 * Converts VisibilityMeta to and from a surrogate with implicit operators in both directions.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Carries Conditions, shared with the source rather than copied; base fields pass through
    /// Copy.
    /// </summary>
    public class VisibilityMetaSurrogate : ItemMetaSurrogate
    {
        /// <summary>
        /// The conversion from VisibilityMeta discards the empty list made by this initializer and
        /// puts the source's list in its place.
        /// </summary>
        public List<ConditionMeta> Conditions = new List<ConditionMeta>();

        public static implicit operator VisibilityMetaSurrogate(VisibilityMeta source)
        {
            // A null VisibilityMeta converts to null instead of throwing.
            if (source != null)
            {

                VisibilityMetaSurrogate dest = new VisibilityMetaSurrogate
                {
                    Conditions = source.Conditions
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator VisibilityMeta(VisibilityMetaSurrogate surrogate)
        {
            // A null surrogate reaches this initializer without a check and throws.
            VisibilityMeta dest = new VisibilityMeta
            {
                Conditions = surrogate.Conditions
            };
            dest.Copy(surrogate);
            return dest;
        }



    }
}
