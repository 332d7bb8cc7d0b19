/*
 * Converts WidgetGroupInfoMeta to and from a surrogate that holds GroupInfoOnIconName, and calls
 * Copy with the other object after that field is set.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class WidgetGroupInfoMetaSurrogate : ItemMetaSurrogate
    {
        public string GroupInfoOnIconName;

        public static implicit operator WidgetGroupInfoMetaSurrogate(WidgetGroupInfoMeta source)
        {
            // A null source gives a null surrogate.
            if (source != null)
            {

                WidgetGroupInfoMetaSurrogate dest = new WidgetGroupInfoMetaSurrogate
                {
                    GroupInfoOnIconName = source.GroupInfoOnIconName
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator WidgetGroupInfoMeta(WidgetGroupInfoMetaSurrogate surrogate)
        {
            // The surrogate is not checked for null, so null throws here.
            WidgetGroupInfoMeta dest = new WidgetGroupInfoMeta
            {
                GroupInfoOnIconName = surrogate.GroupInfoOnIconName,
            };
            dest.Copy(surrogate);
            return dest;
        }



    }
}
