/*
 * Converts between WidgetMeta and its surrogate by assigning Name, Template, Description and
 * ParamsNotify directly.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class WidgetMetaSurrogate : ItemMetaSurrogate
    {
        public List<string> ParamsNotify = new List<string>();

        /// <summary>
        /// A null source gives a null surrogate. Both directions assign the ParamsNotify reference,
        /// so the two objects share the same list.
        /// </summary>
        public static implicit operator WidgetMetaSurrogate(WidgetMeta source)
        {
            return source == null
                ? null
                : new WidgetMetaSurrogate
                {
                    Name = source.Name,
                    Template = source.Template,
                    Description = source.Description,
                    ParamsNotify = source.ParamsNotify
                };
        }

        /// <summary>
        /// Reads the surrogate's properties directly, with no null branch.
        /// </summary>
        public static implicit operator WidgetMeta(WidgetMetaSurrogate surrogate)
        {
            return new WidgetMeta
            {
                Name = surrogate.Name,
                Template = surrogate.Template,
                Description = surrogate.Description,
                ParamsNotify = surrogate.ParamsNotify
            };
        }
    }
}
