/*
 * Builds a named, templated list container. Its Build wraps every item collected in the inherited
 * _itemMetas into a ContainerMeta and adds it to the parent builder.
 */
namespace Ixnemex.PageBuilder.Models.Widgets
{
    public class WidgetListBuilder<T> : Builder<T> where T : IBuilder
    {
        private readonly T _b;
        private readonly string _name;
        private readonly string _template;

        public WidgetListBuilder(T b, string name, string template)
        {
            _b = b;
            _name = name;
            _template = template;
        }

        public WidgetListItemBuilder<WidgetListBuilder<T>> AddWidgetListItem(string name = null, string template = null)
        {
            // Each list item builder gets this list as its parent, and name and template may be
            // null.
            return new WidgetListItemBuilder<WidgetListBuilder<T>>(this, name, template);
        }

        public T Build()
        {
            // The list and its items both become ContainerMeta, told apart only by nesting and by
            // their own name and template.
            ContainerMeta widgetListMeta = new ContainerMeta
            {
                Name = _name,
                Template = _template
            };
            widgetListMeta.AddItemMetas(_itemMetas);
            _b.Add(widgetListMeta);
            return _b;
        }
    }
}
