/*
 * Converts PageMeta to and from a surrogate that has no fields of its own, so each direction only
 * creates the target and calls Copy with the other object.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class PageMetaSurrogate : ItemMetaSurrogate
    {
        public static implicit operator PageMetaSurrogate(PageMeta source)
        {
            if (source != null)
            {

                PageMetaSurrogate dest = new PageMetaSurrogate();
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator PageMeta(PageMetaSurrogate surrogate)
        {
            PageMeta dest = new PageMeta();
            dest.Copy(surrogate);
            return dest;
        }

    }
}
