/*
 * Converts WidgetMeta to and from a surrogate that carries Name, Template, Description and
 * ParamsNotify. Neither direction calls Copy, so these four members are all that is transferred.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class WidgetMetaSurrogate : ItemMetaSurrogate
    {
        public string Name { get; set; }
        public string Template { get; set; }
        public string Description { get; set; }

        public List<string> ParamsNotify = new List<string>();

        public static implicit operator WidgetMetaSurrogate(WidgetMeta source)
        {
            // A null WidgetMeta converts to null.
            if (source != null)
            {

                // ParamsNotify is assigned by reference, so the source and the surrogate share one
                // list.
                WidgetMetaSurrogate dest = new WidgetMetaSurrogate
                {
                    Name = source.Name,
                    Template = source.Template,
                    Description = source.Description,
                    ParamsNotify = source.ParamsNotify
                };

                return dest;
            }
            return null;
        }

        public static implicit operator WidgetMeta(WidgetMetaSurrogate surrogate)
        {
            // A null surrogate throws because its properties are read without a check; here too
            // the list is shared, not copied.
            WidgetMeta dest = new WidgetMeta
            {
                Name = surrogate.Name,
                Template = surrogate.Template,
                Description = surrogate.Description,
                ParamsNotify = surrogate.ParamsNotify
            };
            return dest;
        }
    }
}
