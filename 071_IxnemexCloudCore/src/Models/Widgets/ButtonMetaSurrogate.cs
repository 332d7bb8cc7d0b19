/*
 * Converts ButtonMeta to and from a surrogate that holds PageName and GroupName as plain fields,
 * then calls Copy with the other object for the rest.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ButtonMetaSurrogate : ItemMetaSurrogate
    {
        public string PageName;
        public string GroupName;

        public static implicit operator ButtonMetaSurrogate(ButtonMeta source)
        {
            // A null ButtonMeta yields a null surrogate.
            if (source != null)
            {

                ButtonMetaSurrogate dest = new ButtonMetaSurrogate
                {
                    PageName = source.PageName,
                    GroupName = source.GroupName
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator ButtonMeta(ButtonMetaSurrogate surrogate)
        {
            // A null surrogate is read without a check, so it throws here.
            ButtonMeta dest = new ButtonMeta
            {
                PageName = surrogate.PageName,
                GroupName = surrogate.GroupName
            };
            dest.Copy(surrogate);
            return dest;
        }

    }
}
