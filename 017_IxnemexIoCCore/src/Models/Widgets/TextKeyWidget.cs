/*
 * Shows a fixed text key taken from the first TextMeta, set once in the constructor with no
 * parameter subscription. Construction throws ArgumentException when no TextMeta is present.
 */
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Linq;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class TextKeyWidget : WidgetVisibility
    {
        public TextKeyWidget(IDevice device, WidgetMeta meta, bool bindToUserValue = false) : base(device, meta, meta.ParamsNotify.FirstOrDefault(), bindToUserValue)
        {
            Visible = true;
            var item = meta.ItemMetas.Where(m => m is TextMeta).Cast<TextMeta>().FirstOrDefault();
            if(item == null)
            {
                throw new ArgumentException($"No Textmeta for widget Text");
            }

            Text = item.TextKey;
        }
    }
}
