using Ixnemex.Core.Models;
using Ixnemex.PageBuilder.Models.Widgets;
using System.Collections.Generic;

namespace Ixnemex.IoC.Core.Models
{
    /// <summary>
    /// Represents a container widget that groups other widgets.
    /// </summary>
    public class WidgetContainer : Widget, IWidgetContainer
    {
        /// <summary>
        /// List of child widgets contained within this container.
        /// </summary>
        public List<Widget> WidgetItems = new List<Widget>();

        /// <summary>
        /// Initializes a new instance of <see cref="WidgetContainer"/> from metadata.
        /// </summary>
        public WidgetContainer(ItemMeta containerMeta) : base(containerMeta.Name, containerMeta.Name, string.Empty)
        {
            // Children are not created from the item metadata here; this pass only takes
            // background settings, and WidgetItems stays empty until AddWidget is called.
            foreach (ItemMeta itemMeta in containerMeta.ItemMetas)
            {
                BackgroundSourceMeta backgroundSourceMeta = itemMeta as BackgroundSourceMeta;

                // With several background entries, the last one wins for both source name and
                // orientation.
                if (backgroundSourceMeta != null)
                {
                    BackgroundSourceName = backgroundSourceMeta.SourceName;

                    // Parsing is case-sensitive; an unknown or null value is ignored, leaving the
                    // orientation already in place, Center by default.
                    if (System.Enum.TryParse<VerticalOrientation>(backgroundSourceMeta.VerticalOrientation, out VerticalOrientation vertical))
                    {
                        VerticalOrientation = vertical;
                    }
                }
            }

            // Set after the loop, so no background entry can affect the template.
            Template = containerMeta.Template;
        }

        /// <summary>
        /// Adds a child widget to the container.
        /// </summary>
        /// <param name="widget">Widget to add.</param>
        public void AddWidget(Widget widget)
        {
            // No check for null or duplicates; the same widget can be added more than once and
            // will then appear more than once.
            WidgetItems.Add(widget);
        }

        /// <summary>
        /// Returns the collection of child widgets.
        /// </summary>
        /// <returns>IEnumerable of child widgets.</returns>
        public IEnumerable<Widget> GetWidgets()
        {
            // Returns the live list itself, so callers can see later additions and can cast it
            // back to change it.
            return WidgetItems;
        }
    }
}
