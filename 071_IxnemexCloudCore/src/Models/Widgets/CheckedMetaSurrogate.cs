/*
 * Converts CheckedMeta to and from a surrogate with implicit operators in both directions, so
 * either type can be used where the other is expected.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Carries Conditions, shared with the source rather than copied; base fields pass through
    /// Copy.
    /// </summary>
    public class CheckedMetaSurrogate : ItemMetaSurrogate
    {
        /// <summary>
        /// In the conversion from CheckedMeta, this initializer's empty list is replaced by the
        /// source's list.
        /// </summary>
        public List<ConditionMeta> Conditions = new List<ConditionMeta>();

        public static implicit operator CheckedMetaSurrogate(CheckedMeta source)
        {
            // A null CheckedMeta becomes null.
            if (source != null)
            {

                CheckedMetaSurrogate dest = new CheckedMetaSurrogate
                {
                    Conditions = source.Conditions
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator CheckedMeta(CheckedMetaSurrogate surrogate)
        {
            // A null surrogate throws here, since there is no null check.
            CheckedMeta dest = new CheckedMeta
            {
                Conditions = surrogate.Conditions
            };
            dest.Copy(surrogate);
            return dest;
        }

    }
}
