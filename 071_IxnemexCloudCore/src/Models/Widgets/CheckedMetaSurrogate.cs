using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    /// <summary>
    /// Has no fields of its own, so Conditions are not passed through this surrogate.
    /// </summary>
    public class CheckedMetaSurrogate : ItemMetaSurrogate
    {
        /// <summary>
        /// Null source yields null.
        /// </summary>
        public static implicit operator CheckedMetaSurrogate(CheckedMeta source)
        {
            if (source != null)
            {

                CheckedMetaSurrogate dest = new CheckedMetaSurrogate();
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        /// <summary>
        /// A null surrogate is not checked and throws.
        /// </summary>
        public static implicit operator CheckedMeta(CheckedMetaSurrogate surrogate)
        {
            CheckedMeta dest = new CheckedMeta();
            dest.Copy(surrogate);
            return dest;
        }

    }
}
