/*
 * Summarizes a set of widgets into one text that lists each distinct Text value with the number of
 * members showing it. It subscribes to every member and rebuilds when a member reports a
 * Description or Text change. It also builds once at construction. Dispose unsubscribes.
 */
using Ixnemex.PageBuilder.Models.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace Ixnemex.IoC.Core.Models.Widgets
{
    public class TextGroupWidget : Widget
    {
        private IEnumerable<Widget> _widgets;

        public TextGroupWidget(IEnumerable<Widget> widgets) : base("TextGroupWidget", "TextGroupWidget", String.Empty)
        {
            this._widgets = widgets;
            this.Description = widgets.FirstOrDefault()?.Description ?? string.Empty;
            foreach (var w in _widgets)
            {
                w.PropertyChanged += OnWidgetPropertyChanged;
            }
            OnWidgetPropertyChanged(null, new PropertyChangedEventArgs(nameof(this.Description)));
        }

        private void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Description and Text changes trigger a rebuild.
            if (e.PropertyName.Equals(nameof(this.Description)) || e.PropertyName.Equals(nameof(this.Text)))
            {
                // GroupBy keeps the order in which each text first appears. For example, texts
                // "On", "Off", "On" give "On: 2, Off: 1". An empty member set gives an empty
                // string.
                var groups = _widgets.GroupBy(w => w.Text);
                var sb = new StringBuilder();
                foreach (var g in groups)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append($"{g.Key}: {g.Count()}");
                }
                this.Text = sb.ToString();
            }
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
