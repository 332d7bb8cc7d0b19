/*
 * Combines several icon widgets into one group widget whose icon and count show how many members
 * currently display their group-on icon. The constructor casts every member to IconWidget,
 * subscribes to each member's property changes and runs the handler once, so the group state is
 * set before any member changes. Dispose removes the same subscriptions.
 */
using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class IconGroupWidget : Widget
    {
        private readonly IEnumerable<IconWidget> _widgets;

        public IconGroupWidget(IEnumerable<Widget> widgets) : base("GroupIconWidget", "GroupIconWidget", String.Empty)
        {
            this.Description = widgets.FirstOrDefault()?.Description ?? string.Empty;
            // Cast is deferred, so the members are re-enumerated and re-cast on every use, and a
            // member that is not an IconWidget throws InvalidCastException during the foreach
            // below.
            this._widgets = widgets.Cast<IconWidget>();
            foreach (var w in _widgets) {
                w.PropertyChanged += OnWidgetPropertyChanged;
            }
            OnWidgetPropertyChanged(null, new PropertyChangedEventArgs(nameof(this.Description)));
        }

        private void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Members count as "on" when their IconName equals their own GroupOnIconName. For
            // example, if two of three members match, GroupDeviceCount becomes 2 and IconName
            // takes the first match's group-on name.
            var w = _widgets.Where(ww => ww.IconName == ww.GroupOnIconName);
            if (w.Any())
            {
                
                this.GroupDeviceCount = w.Count();
                this.IconName = w.First().GroupOnIconName;
            } 
            else
            {
                this.GroupDeviceCount = 0;
                this.IconName = string.Empty;
            }
            // Visible is announced on every call, whichever branch ran.
            base.OnPropertyChanged(nameof(Visible));
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var w in _widgets)
            {
                w.PropertyChanged -= OnWidgetPropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
