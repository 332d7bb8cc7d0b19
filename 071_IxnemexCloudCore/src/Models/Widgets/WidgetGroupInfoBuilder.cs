/*
 * Builds a WidgetGroupInfoMeta whose icon name comes from CountOnIcon, adds it to the parent
 * builder and returns that parent.
 */
namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class WidgetGroupInfoBuilder<T> where T : IBuilder
    {
        private T _wb;
        internal string _countOnIconName;

        public WidgetGroupInfoBuilder(T builder)
        {
            this._wb = builder;
        }

        public T Build()
        {
            // No check is made: without CountOnIcon the name is null, and if CountOnIcon is called
            // more than once the last name is kept.
            var metaTag = new WidgetGroupInfoMeta { GroupInfoOnIconName = _countOnIconName };
            _wb.Add(metaTag);
            return _wb;
        }

        public WidgetGroupInfoBuilder<T> CountOnIcon(string iconName)
        {
            _countOnIconName = iconName;
            return this;
        }
    }
}
