/*
 * Builds one entry of a widget list as a ContainerMeta. Widgets, background sources and actions
 * are created by sub-builders that get this entry as their parent. On Build, the collected
 * _itemMetas are wrapped and handed to the parent, usually the list builder.
 */
namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class WidgetListItemBuilder<T> : Builder<T> where T : IBuilder
    {
        private readonly T _b;
        private readonly string _name;
        private readonly string _template;

        public WidgetListItemBuilder(T b, string name, string template)
        {
            _b = b;
            // Null name or template is stored as an empty string, so the ContainerMeta built from
            // it never gets null for either.
            _name = name ?? string.Empty;
            _template = template ?? string.Empty;
        }

        public WidgetBuilder<WidgetListItemBuilder<T>> AddWidget(string name, string template, string description)
        {
            // The nested widget's Build returns this entry, so more widgets can be added before
            // the entry's own Build.
            return new WidgetBuilder<WidgetListItemBuilder<T>>(this, name, template, description);
        }

        public BackgroundSourceBuilder<WidgetListItemBuilder<T>> WithBackgroundSource(string sourceName,
            VerticalOrientation verticalOrientation = VerticalOrientation.Center)
        {
            return new BackgroundSourceBuilder<WidgetListItemBuilder<T>>(this, sourceName, verticalOrientation);
        }


        public ActionBuilder<WidgetListItemBuilder<T>> WithAction(Action action, string actionKey = null)
        {
            return new ActionBuilder<WidgetListItemBuilder<T>>(this, action, actionKey);
        }

        /// <summary>
        /// Builds even when no widget or other item was added, producing an empty container.
        /// </summary>
        public T Build()
        {
            ContainerMeta widgetListItemMeta = new ContainerMeta
            {
                Name = _name,
                Template = _template
            };
            widgetListItemMeta.AddItemMetas(_itemMetas);
            _b.Add(widgetListItemMeta);
            return _b;
        }
    }
}
