/*
 * Converts EditMeta to and from a surrogate that holds Template and ParameterName, and calls Copy
 * with the other object once those two are set.
 */
using ProtoBuf;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class EditMetaSurrogate : ItemMetaSurrogate
    {
        public string Template;
        public string ParameterName;

        public static implicit operator EditMetaSurrogate(EditMeta source)
        {
            // A null EditMeta converts to null.
            if (source != null)
            {

                EditMetaSurrogate dest = new EditMetaSurrogate
                {
                    Template = source.Template,
                    ParameterName = source.ParameterName
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator EditMeta(EditMetaSurrogate surrogate)
        {
            // There is no null check, so a null surrogate throws when its first member is read.
            EditMeta dest = new EditMeta
            {
                ParameterName = surrogate.ParameterName,
                Template = surrogate.Template
            };
            dest.Copy(surrogate);
            return dest;
        }



    }
}
