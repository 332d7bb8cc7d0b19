using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Has no fields of its own; only base fields pass through Copy, so Conditions do not survive
    /// this conversion.
    /// </summary>
    public class VisibilityMetaSurrogate : ItemMetaSurrogate
    {
        /// <summary>
        /// Null source yields null.
        /// </summary>
        public static implicit operator VisibilityMetaSurrogate(VisibilityMeta source)
        {
            if (source != null)
            {

                VisibilityMetaSurrogate dest = new VisibilityMetaSurrogate();
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        /// <summary>
        /// A null surrogate is not checked and throws.
        /// </summary>
        public static implicit operator VisibilityMeta(VisibilityMetaSurrogate surrogate)
        {
            VisibilityMeta dest = new VisibilityMeta();
            dest.Copy(surrogate);
            return dest;
        }



    }
}
