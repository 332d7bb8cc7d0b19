/*
 * Widget metadata listing the parameters whose changes the widget is notified of.
 */
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

namespace Ixnemex.PageBuilder.Models.Widgets
{
    [ProtoContract]
    public class WidgetMeta : ItemMeta
    {
        [ProtoMember(1)]
        public List<string> ParamsNotify = new List<string>();
        public override IEnumerable<string> ParamsReferenced()
        {
            // Base references come first, then notify parameters, with duplicates kept.
            return base.ParamsReferenced().Concat(ParamsNotify);
        }
    }
}
